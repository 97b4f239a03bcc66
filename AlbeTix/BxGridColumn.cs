/*
 * Wraps one column of an SAP Business One UI grid and keeps a copy of its caption, type, width,
 * justification, editability, visibility, combo display and valid values in a
 * BxGridColUIProperties object. Until IsColumnOnGrid is set, the property setters only record
 * values. After that, each setter also writes to the live GridColumn, which is looked up by
 * UniqueID through the owning BxGrid on every access. The constructor registers the column with
 * its grid, SetupAddColumn adds the backing data column, and the two Restore methods copy the
 * stored settings back onto the live column.
 */
using System;
using System.Windows.Forms;
using SAPbouiCOM;
using BelvoTor;
using static AlbeTix.BxForm;

namespace AlbeTix
{

    public class BxGridColumn
    {
        /// <summary>
        /// Holds the last value assigned through each property, so settings survive while the
        /// column is not on the grid and can be reapplied by RestoreUIProperties.
        /// </summary>
        protected class BxGridColUIProperties
        {
            public string Caption;  // Caption
            public BoGridColumnType UIType;
            public BoLinkedObject LinkedObject;
            public int Width; // width psx
            public bool RightJustified;
            public bool Editable;
            public bool Visible;
            public int DataLength;
            public BoFieldsType DataType;
            public BoComboDisplayType ComboDisplayType;
        }
        /// <summary>
        /// Created in the constructor before any property is assigned, because every setter writes
        /// into it.
        /// </summary>
        protected BxGridColUIProperties myUIProperties;
        private BxChooseFromList myCFL;  // the CFL for this column
        public bool TriggerCFLEvents = false;   // default should not trigger CFL events
        private bool myIsDateColumn = false; // set to true if this is a date column

        /// <summary>
        /// Switches every property between stored-only mode and live mode; it is set by
        /// SetupAddColumn and RestoreUIPropertiesAfterSRF and never cleared here.
        /// </summary>
        protected bool IsColumnOnGrid;  // true if we add column to grid
        protected bool myComboNoTranslation = false;    // see ComboNoTranslation prop

        private BxValidValues myValidValues;    // valid values
        private string myUniqueID;   // the UniqueID for the column
        private BxGrid myGrid;

        public int ColNumber; // not currently used and not maintained by move column
        internal void SaveUIProperties()
        {
        }
        /// <summary>
        /// Marks the column as live without rewriting caption, width or the other settings; only a
        /// non-value combo display type and the valid values are pushed onto the column again.
        /// </summary>
        internal void RestoreUIPropertiesAfterSRF()
        {
            IsColumnOnGrid = true;
            if (this.myUIProperties != null)
            {
                // DisplayType is written only for combo columns whose stored display type is
                // something other than cdt_Value.
                if (this.myUIProperties.UIType == SAPbouiCOM.BoGridColumnType.gct_ComboBox &&
                    this.myUIProperties.ComboDisplayType != SAPbouiCOM.BoComboDisplayType.cdt_Value)
                {
                    ((SAPbouiCOM.ComboBoxColumn)(this.Column as SAPbouiCOM.IComboBoxColumn)).DisplayType = this.myUIProperties.ComboDisplayType;
                }
                // Reassigning through the setter reloads the combo entries onto the live column.
                if (this.myValidValues != null)
                    this.ValidValues = this.myValidValues;
            }
        }
        /// <summary>
        /// Writes the stored settings onto the live grid column, once the column is on the grid
        /// (after the columns are added, and after the data table is reloaded).
        /// </summary>
        internal void RestoreUIProperties()
        {
            // Without this check the setters below would dereference a null Column.
            if (!IsColumnOnGrid || this.Column == null)
                return;
            BxGridColUIProperties p = this.myUIProperties;
            this.Caption = p.Caption;
            // UIType is written before the combo settings, so the live column is already a combo
            // box when it is cast to IComboBoxColumn.
            this.UIType = p.UIType;
            this.Width = p.Width;
            this.RightJustified = p.RightJustified;
            this.Editable = p.Editable;
            this.Visible = p.Visible;
            if (p.UIType == SAPbouiCOM.BoGridColumnType.gct_ComboBox)
            {
                // Converts the stored enum to the boolean the property takes: cdt_Description
                // gives true, and any other value gives false and is written back as cdt_Value.
                this.ComboDisplayDescription = p.ComboDisplayType == SAPbouiCOM.BoComboDisplayType.cdt_Description;
                if (this.myValidValues != null)
                    this.ValidValues = this.myValidValues;
            }
        }
        public BxChooseFromList CFL
        {
            get { return myCFL; }
            set { myCFL = value; }
        }

        /// <summary>
        /// Looked up by UniqueID in the grid's data table on every access rather than cached.
        /// </summary>
        public DataColumn DataColumn
        {
            get { return this.Grid.FindDataColumn(this.myUniqueID); }
        }

        internal bool IsDateColumn()
        {
            return myIsDateColumn;
        }

        protected bool myModifiable = true;
        /// <summary>
        /// The constructor only stores settings, since IsColumnOnGrid is still false; the column
        /// becomes live when SetupAddColumn or RestoreUIPropertiesAfterSRF runs.
        /// </summary>
        internal BxGridColumn(BxGrid parent, string caption, string uid, BoGridColumnType uiType, BoFieldsType dataType, int dataLength,
            BoLinkedObject linkedObject)
        {
            myUniqueID = uid;

            myGrid = parent;
            myUIProperties = new BxGridColUIProperties();
            // Caption is set first because the default width below is computed from its length.
            this.Caption = caption;
            // if DataType is text and UIType is combo box - change data type to alphanumeric
            if (dataType == BoFieldsType.ft_Text && uiType == BoGridColumnType.gct_ComboBox)
            {
                // The converted type is what gets stored and what the justification check below
                // sees, so a text column shown as a combo box is not right-justified.
                dataType = BoFieldsType.ft_AlphaNumeric;
            }

            myUIProperties.DataLength = dataLength;
            myUIProperties.DataType = dataType;

            if (dataType == BoFieldsType.ft_Date)
                myIsDateColumn = true;
            this.UIType = uiType;

            // Numeric types and ft_Text are right-justified; any other type keeps the default
            // false.
            if ((dataType == BoFieldsType.ft_Float) ||
            (dataType == BoFieldsType.ft_Text) ||
            (dataType == BoFieldsType.ft_Integer) ||
            (dataType == BoFieldsType.ft_Percent) ||
            (dataType == BoFieldsType.ft_Quantity) ||
            (dataType == BoFieldsType.ft_Price) ||
           (dataType == BoFieldsType.ft_Sum) ||
           (dataType == BoFieldsType.ft_Measure))
                this.RightJustified = true;
            // Only a positive enum value is stored; zero or a negative value leaves LinkedObject
            // at its default.
            if ((int)linkedObject > 0)
                myUIProperties.LinkedObject = linkedObject;

            // check if the column already exists on the grid
            SAPbouiCOM.GridColumn col = myGrid.FindColumn(uid);
            // Default width is 8 per caption character: for example, "Amount" has 6 characters and
            // gives width 48. A column already on the grid keeps its own width, visibility and
            // editability instead.
            if (col == null)
            {
                this.Width = this.Caption.Length * 8;
                this.Visible = true;
                this.Editable = true;
            }
            else
            {
                // it is already on the grid, we take its definitions
                this.Width = col.Width;
                this.Visible = col.Visible;
                this.Editable = col.Editable;
            }

            // Registers the column with its grid only after every stored setting is filled in.
            myGrid._RegisterColumn(this);
        }
        /// <summary>
        /// The IsColumnOnGrid check makes any call after the first do nothing.
        /// </summary>
        public void SetupAddColumn()
        {
            // if not added - add it to grid
            if (!(this.IsColumnOnGrid))
            {
                // Adds the data column to the grid's data table using the stored type and length;
                // the flag then switches to live mode.
                myGrid._AddDataColumn(myUniqueID, myUIProperties.DataType, myUIProperties.DataLength);
                this.IsColumnOnGrid = true;
                // With the flag set, reassigning Width pushes the stored width onto the new live
                // column; the other settings wait for RestoreUIProperties.
                this.Width = myUIProperties.Width;
            }
        }

        /// <summary>
        /// Looked up on each access and not cached; live-mode members dereference the result
        /// directly.
        /// </summary>
        public SAPbouiCOM.GridColumn Column
        {
            get { return this.myGrid.FindColumn(this.myUniqueID); }
        }
        public string Caption
        {
            get
            {
                // In live mode the caption is read from the grid, so a change made directly on the
                // column is returned here.
                if (IsColumnOnGrid)
                    return this.Column.TitleObject.Caption;
                else
                    return myUIProperties.Caption;

            }
            set
            {
                if (IsColumnOnGrid)
                    this.Column.TitleObject.Caption = value;
                myUIProperties.Caption = value;
            }
        }
        public bool ComboNoTranslation
        {
            get
            { return myComboNoTranslation; }
            set
            { myComboNoTranslation = value; }

        }

        //---------------------------------------    ValidValues
        public BxValidValues ValidValues   //Valid Values for the column, currently only combo box-supported
        {
            get { return myValidValues; }
            // Assigning null clears the stored list but leaves the type and the entries on the
            // live column as they are.
            set
            {

                myValidValues = value;
                if (myValidValues != null)
                {
                    // A non-null list forces the column to combo box type first, since the entries
                    // are loaded through IComboBoxColumn.
                    if (UIType != SAPbouiCOM.BoGridColumnType.gct_ComboBox)
                        UIType = SAPbouiCOM.BoGridColumnType.gct_ComboBox;

                    if (IsColumnOnGrid)
                    {
                        try
                        {
                            // The form is frozen while the entries are loaded, and the finally
                            // block unfreezes it even if loading throws.
                            this.myGrid.ContainerForm.Freeze();
                            BxValidValuesUI.SetValidValues(myValidValues, this.Grid.App.DIApplication, (this.Column as SAPbouiCOM.IComboBoxColumn).ValidValues, myComboNoTranslation);

                        }
                        finally
                        {
                            this.myGrid.ContainerForm.UnFreeze();
                        }
                    }
                }
            }
        }
        //-------------------------------  end ValidValues

        public string UniqueID
        {
            get { return myUniqueID; }
        }
        public BxGrid Grid
        {
            get { return myGrid; }
        }
        /// <summary>
        /// returns the UI type
        /// </summary>
        public BoGridColumnType UIType
        {
            get { return myUIProperties.UIType; }
            set
            {
                // Every setter follows this pattern: write to the live column when on the grid,
                // then always update the stored copy.
                if (IsColumnOnGrid)
                    this.Column.Type = value;
                myUIProperties.UIType = value;
            }
        }
        public SAPbouiCOM.BoLinkedObject LinkedObject
        {
            get
            {
                return myUIProperties.LinkedObject;
            }
        }
        public bool ComboDisplayDescription
        {
            get
            {
                return this.myUIProperties.ComboDisplayType == SAPbouiCOM.BoComboDisplayType.cdt_Description;
            }
            set
            {
                if (this.IsColumnOnGrid)
                    (this.Column as SAPbouiCOM.IComboBoxColumn).DisplayType = value ? BoComboDisplayType.cdt_Description : BoComboDisplayType.cdt_Value;
                this.myUIProperties.ComboDisplayType = value ? BoComboDisplayType.cdt_Description : BoComboDisplayType.cdt_Value;

            }
        }
        public bool RightJustified
        {
            get { return this.myUIProperties.RightJustified; }
            set
            {
                if (IsColumnOnGrid)
                    this.Column.RightJustified = value;
                myUIProperties.RightJustified = value;
            }
        }

        public int Width
        {
            get
            {
                // Getters prefer the live column, so once the column is live, a width changed on
                // screen is the value returned.
                if (IsColumnOnGrid)
                    return this.Column.Width;
                else
                    return myUIProperties.Width;
            }
            set
            {
                if (IsColumnOnGrid)
                    this.Column.Width = value;
                myUIProperties.Width = value;
            }

        }

        public bool Visible
        {
            get
            {
                if (IsColumnOnGrid)
                    return this.Column.Visible;
                else
                    return myUIProperties.Visible;
            }
            set
            {
                if (IsColumnOnGrid)
                    this.Column.Visible = value;
                myUIProperties.Visible = value;
            }
        }
        public bool Editable
        {
            get
            {
                if (IsColumnOnGrid)
                    return this.Column.Editable;
                else
                    return myUIProperties.Editable;

            }
            set
            {
                if (IsColumnOnGrid)
                    this.Column.Editable = value;
                myUIProperties.Editable = value;
            }
        }


        public bool Modifiable  // Modifiable is either it is UI edi=table AND we chose Editable - we only use it to check if we need to write the value back to the table
        {
            get { return myModifiable; }
            set { myModifiable = value; }
        }
    }
}

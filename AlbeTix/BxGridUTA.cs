/*
 * Binds a grid's rows to user-table business objects. Columns are built from user-table field
 * definitions. Rows are filled from an object array or one object at a time, and edited cell
 * values are written back into the tracked objects by row index. Picks from a choose-from-list
 * write into the grid cell and mark the form as changed. The validation methods are empty virtual
 * hooks for derived grids to fill in.
 */
using SAPbouiCOM;
using SAPbobsCOM;
using System;
using System.Windows.Forms;
using static AlbeTix.BxForm;
    
namespace AlbeTix
{
    /// <summary>
    /// Implements BxValidatableUTAComponent through the empty virtual validation methods below, so
    /// the base class accepts every row unless a subclass overrides them.
    /// </summary>
    public class BxGridUTA : BxGrid, BxValidatableUTAComponent
	{
        /// <summary>
        /// Row-indexed list of objects: entry i is the object behind grid row i. LoadFromBOArray
        /// replaces it wholesale, LoadRowFromBO grows or overwrites it, and SaveToBOArray reads
        /// from it.
        /// </summary>
        protected BxUTObjectArray myUTObjects = new BxUTObjectArray();

        public BxGridUTA(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int rows, bool systemGrid, object instanceParam)
            : base(app, parent, layoutConditions, uid, rows, systemGrid, instanceParam)
        {
        }

        protected override void PreInitialize(object instanceParam)
        {
            base.PreInitialize(instanceParam);
        }

        #region CFL handling

        /// <summary>
        /// Handles only columns of this grid that have a CFL, and uses only the first picked
        /// element. Its return-field value is compared as a string with the current cell. The cell
        /// is written only if the two differ, so picking the same value again does not mark the
        /// form as changed.
        /// </summary>
        public override void OnCFLElementsPicked(BxUTObjectArray elements, CFLContext context, BxCFLFormUI cflForm)
        {
            if (this.Column(context.ItemUID) != null)
            {
                BxGridColumn col = this.Column(context.ItemUID);

                if (col.CFL != null && elements.Count > 0)
                {
                    string oldVal = col.DataColumn.Cells.Item(context.MatrixRow).Value.ToString();
                    string newVal = elements[0].GetUserFieldValue(col.CFL.Params.ReturnField.UIName).ToString();

                    if (oldVal != newVal)
                    {
                        col.DataColumn.Cells.Item(context.MatrixRow).Value = newVal;

                        // Only OK mode is switched to Update mode so the edit counts as unsaved.
                        // Add or Find mode is left as it is.
                        if ((SBOForm as SAPbouiCOM.Form).Mode == SAPbouiCOM.BoFormMode.fm_OK_MODE)
                        {
                            (SBOForm as SAPbouiCOM.Form).Mode = SAPbouiCOM.BoFormMode.fm_UPDATE_MODE;
                        }
                    }
                }
            }
        }

        #endregion

        #region UDT field specific functions

        /// <summary>
        /// These overloads chain together. This one passes a null caption, the next passes
        /// multiSelection false, and the full overload creates the column and then attaches a
        /// system choose-from-list to it.
        /// </summary>
        public BxGridColumnUTA AddColumnForUDTField(BxUserTableField field,
            BoLinkedObject linkedObject,
            string cflRequestedColumnAlias,
            BxFormUI.CFLCondition[] conditions)
        {
            return this.AddColumnForUDTField(field, linkedObject, null, cflRequestedColumnAlias, conditions);
        }

        public BxGridColumnUTA AddColumnForUDTField(BxUserTableField field,
            BoLinkedObject linkedObject,
            string caption,
            string cflRequestedColumnAlias,
            BxFormUI.CFLCondition[] conditions)
        {
            return AddColumnForUDTField(field, linkedObject, caption, cflRequestedColumnAlias, conditions, false);
        }

        public BxGridColumnUTA AddColumnForUDTField(BxUserTableField field,
            SAPbouiCOM.BoLinkedObject linkedObject,
            string caption,
            string cflRequestedColumnAlias,
            BxFormUI.CFLCondition[] conditions,
            bool multiSelection)
        {
            BxGridColumnUTA col = AddColumnForUDTField(field, linkedObject, caption);

            // The list ID joins the grid's UniqueID and the column's UniqueID. For example, a grid
            // "G1" and a column "C" give "G1C", so columns with the same ID in different grids get
            // separate lists.
            BxChooseFromList cfl = (BxForm.BxChooseFromList)ParentForm.AddSystemChooseFromList(
                UniqueID + col.UniqueID,
                (int)linkedObject, cflRequestedColumnAlias, conditions, multiSelection);

            col.CFL = cfl;

            return col;
        }

        public BxGridColumnUTA AddColumnForUDTField(BxUserTableField field, BoLinkedObject linkedObject)
        {
            return AddColumnForUDTField(field, linkedObject, null);
        }

        /// <summary>
        /// Maps the user field type to a grid data type. A date with the time subtype stays
        /// alphanumeric, memo becomes text, numeric becomes integer and float becomes float; any
        /// other type stays alphanumeric. Fields with valid values become a check box for BxYesNo
        /// and a combo box otherwise. All other fields are edit text.
        /// </summary>
        public BxGridColumnUTA AddColumnForUDTField(BxUserTableField field,
            BoLinkedObject linkedObject,
            string caption)
        {
            BoGridColumnType colType = BoGridColumnType.gct_EditText;
            BoFieldsType fieldType = BoFieldsType.ft_AlphaNumeric;

            switch (field.Type)
            {
                case BoFieldTypes.db_Date:
                    if (field.SubType == BoFldSubTypes.st_Time)
                    {
                        fieldType = BoFieldsType.ft_AlphaNumeric;
                    }
                    else
                    {
                        fieldType = BoFieldsType.ft_Date;
                    }

                    break;
                case BoFieldTypes.db_Memo:
                    fieldType = BoFieldsType.ft_Text;
                    break;
                case BoFieldTypes.db_Numeric:
                    fieldType = BoFieldsType.ft_Integer;
                    break;
                case BoFieldTypes.db_Float:
                    fieldType = BoFieldsType.ft_Float;
                    break;
            }

            if (field.ValidValues != null)
            {
                if (field.ValidValues is BelvoTor.BxYesNo)
                {
                    colType = BoGridColumnType.gct_CheckBox;
                }
                else
                {
                    colType = BoGridColumnType.gct_ComboBox;
                }
            }

            // A null caption falls back to the field's localized caption. An empty string is kept
            // as the caption.
            if (caption == null)
            {
                caption = field.GetLocalizedCaption(true);
            }

            return new BxGridColumnUTA(this,
                caption,
                field.UIName,
                colType,
                fieldType,
                field.Size, linkedObject, field);
        }

        /// <summary>
        /// The field-based accessors look up the column by field.UIName and delegate to the
        /// name-based base accessors. They rely on columns created from that same UIName.
        /// </summary>
        public string GetValueString(BxUserTableField field, int row)
        {
            return GetValueString(field.UIName, row);
        }

        public int GetValueInt(BxUserTableField field, int row)
        {
            return GetValueInt(field.UIName, row);
        }

        public double GetValueDouble(BxUserTableField field, int row)
        {
            return GetValueDouble(field.UIName, row);
        }

        public decimal GetValueDecimal(BxUserTableField field, int row)
        {
            return GetValueDecimal(field.UIName, row);
        }

        public DateTime GetValueDate(BxUserTableField field, int row)
        {
            return GetValueDate(field.UIName, row);
        }

        public bool GetValueBool(BxUserTableField field, int row)
        {
            return GetValueBool(field.UIName, row);
        }

        public void SetValueObject(BxUserTableField field, int row, object newValue)
        {
            base.SetValueObject(field.UIName, row, newValue);
        }

        #endregion

        #region multiRow data binding event support

        /// <summary>
        /// Will hold BOs according to row position of the grid, so when
        /// loading data from a BO, a clone of the array is stored internally
        /// to allow later saving of all data.
        /// </summary>
        public BxUTObjectArray UTObjects
        {
            get
            {
                return myUTObjects;
            }
        }

        /// <summary>
        /// Freezes the form while the whole array is written through a data-table round trip. The
        /// form is unfrozen in finally, so an exception does not leave it frozen.
        /// </summary>
        public virtual void LoadFromBOArray(BxUTObjectArray boArray)
        {
            SBOForm.Freeze(true);
            try
            {


                SBODataTable ds = GetDataTableData();

                boArray.SaveToSBODataTable(ds);

                SetDataTableData(ds);

                // Replaced before the OnLineDataLoaded loop, so per-row handlers already see grid
                // row i matched to myUTObjects[i].
                myUTObjects = boArray.CloneTyped();

                for (int i = 0; i < RowCount; ++i)
                {
                    OnLineDataLoaded(i);
                }

                AutoResizeColumnsAndSetRowHeadersWidth();
            }
            finally
            {
                SBOForm.Freeze(false);
            }
        }

        /// <summary>
        /// Writes one object's values into row rowOfs, but only for BxGridColumnUTA columns; other
        /// columns are left untouched.
        /// </summary>
        public virtual void LoadRowFromBO(int rowOfs, BxUTObject obj)
        {
            SBOForm.Freeze(true);
            try
            {


                for (int i = 0; i < ColumnCount; ++i)
                {
                    if (Column(i) is BxGridColumnUTA)
                    {
                        BxGridColumnUTA col = ((BxGridColumnUTA)Column(i));

                        // some special handling for BO time fields
                        // BOs returned from warehouse will return time fields
                        // as user friendly "HH:mm" but from 
                        // doctype tables as "HHmm". So first we will check if the field is a BO time
                        // field, if yes we will use the "HH:mm" format, otherwise the
                        // raw SAP format.
                        string s;

                        // Time fields are read through GetUserFieldTime and written in its display
                        // format. All other fields use the SAP-format string.
                        if (col.Field.Type == BoFieldTypes.db_Date
                            && col.Field.SubType == BoFldSubTypes.st_Time)
                        {
                            s = obj.GetUserFieldTime(col.Field.UIName).SBODisplayFormat;
                        }
                        else
                        {
                            s = obj.GetUserFieldValueSAPFormat(col.Field.UIName);
                        }

                        // A null value leaves the existing cell content in place instead of
                        // clearing it.
                        if (s != null)
                        {
                            _DataTable.SetValue(col.Column.UniqueID, rowOfs, s);
                        }

                        // This runs inside the column loop, so it repeats once per UTA column, and
                        // obj is not recorded when the grid has no UTA columns. If the list is
                        // short, obj is appended at the end: with Count 3 and rowOfs 3, it lands
                        // at index 3.
                        if (myUTObjects.Count <= rowOfs)
                        {
                            myUTObjects.Add(obj);
                        }
                        else
                        {
                            myUTObjects[rowOfs] = obj;
                        }
                    }
                }
            }
            finally
            {
                SBOForm.Freeze(false);
            }
        }

        /// <summary>
        /// Copies the raw data-table value of each UTA column in row rowOfs into obj in SAP format.
        /// Nothing changes on screen, so no freeze is needed.
        /// </summary>
        public virtual void SaveRowToBO(int rowOfs, BxUTObject obj)
        {
            for (int i = 0; i < ColumnCount; ++i)
            {
                if (Column(i) is BxGridColumnUTA)
                {
                    BxGridColumnUTA col = ((BxGridColumnUTA)Column(i));

                    object s = _DataTable.GetValue(col.Column.UniqueID, rowOfs);

                    obj.SetUserFieldValueSAPFormat(col.Field.UIName, s);
                }
            }
        }

        public virtual void SaveToBOArray(BxUTObjectArray arr, int numRows)
        {
            // arr is cleared first, so afterwards it holds only the objects gathered here.
            arr.Clear();

            // the BO objects are ready in myUTObjects, but we haven't stored form values
            // yet, so we will update them now
            for (int i = 0; i < numRows; i++)
            {
                // Rows with no tracked object are logged and skipped. arr can then hold fewer than
                // numRows entries, and later entries shift down: if row 2 of 4 is missing, arr
                // ends with 3 items.
                if (i >= myUTObjects.Count)
                {
                    App.DebugWriteLine("Err: myUTObjects doesn't contain index: " + i);
                }
                else
                {
                    SaveRowToBO(i, myUTObjects[i]);
                    arr.Add(myUTObjects[i]);
                }
            }
        }


        public void SaveToBOArray(BxUTObjectArray arr)
        {
            // Saves every row currently in the grid.
            SaveToBOArray(arr, RowCount);
        }


        /// <summary>
        /// Adds one row and loads bo into it. With 4 rows, RowCount becomes 5 after AppendRows, so
        /// the object goes into row index 4 and is recorded in myUTObjects.
        /// </summary>
        protected void AppendRowBO(BxUTObject bo)
        {
            AppendRows(1);
            LoadRowFromBO(this.RowCount - 1, bo);
        }

        #endregion

        #region UTA validations

        /// <summary>
        /// Validation hooks do nothing here, so every row, addition, update and removal passes
        /// unless a derived grid overrides them.
        /// </summary>
        public virtual void ValidateRowData(BxUTObject masterObject, int row)
        {
        }

        public virtual void ValidateRows(BxUTObject masterObject, bool forUpdate)
        {

        }

        public virtual void ValidateForAddition(BxUTObject masterObject, BxUTObject objToValidate, int offset)
        {
        }

        public virtual void ValidateForUpdate(BxUTObject masterObject, BxUTObject objToValidate, int offset)
        {
        }

        public virtual void ValidateRowRemoval(BxUTObject masterObject, BxUTObject objToValidate)
        {
        }

        #endregion /* UTA validations */
    }
}

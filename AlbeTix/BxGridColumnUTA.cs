using System.Collections.Generic;
using SAPbouiCOM;
using BelvoTor;

namespace AlbeTix
{
    /// <summary>
    /// a user table grid column
    /// </summary>
    public class BxGridColumnUTA : BxGridColumn
    {

        /// <summary>
        /// The column stores the field it was built from and reads its valid values only in the
        /// constructor.
        /// </summary>
        private BxUserTableField myField;


        /// <summary>
        /// The Field (user table ) that this column refers to 
        /// Not set here, Set by the child form configure grid, if needed
        /// </summary>
        public BxUserTableField Field
        {
            get { return myField; }
            // Setting the field later only stores it. The valid values are copied from the field
            // in the constructor alone, so a field assigned here does not change the column's
            // list.
            set { myField = value; }
        }



        /// <summary>
        /// The field must not be null, because its ValidValues is read straight away.
        /// </summary>
        internal BxGridColumnUTA(BxGrid parent, string caption, string uid, BoGridColumnType uiType, BoFieldsType dataType, int dataLength,
                    BoLinkedObject linkedObject, BxUserTableField field)
            : base(parent, caption, uid, uiType, dataType, dataLength, linkedObject)
        {
            myField = field;
            // The base constructor has already registered the column, so any valid values set here
            // are only cached until the column is placed on the grid.
            if (field.ValidValues != null)
            {
                // special treatment for Yes No to rows - for yy we want it to be a checkbox and not a combo box
                // although it is stored as Yy and Nn. Also, it is the only value that needs default value
                if (!(field.ValidValues is BxYesNo) || uiType != SAPbouiCOM.BoGridColumnType.gct_CheckBox)
                    this.ValidValues = field.ValidValues;
            }
        }

        /// <summary>
        /// loads all values to the valid values from the given collection
        /// </summary>
        public void LoadValidValuesFromUTObjectCollection(BxUTObjectArray objs)
        {
            // The cast below treats BxValidValues as a SortedList, so a duplicate value from the
            // collection throws. An empty collection produces an empty list that still turns the
            // column into a combo box.
            BxValidValues vv = new BxValidValues();
            foreach (BxUTObject o in objs)
            {
                string value = o.ValueStringForValidValues;
                string description = o.DescriptionStringForValidValues;
                ((System.Collections.SortedList)vv).Add(value, description);
            }
            // The list is assigned only after every entry is added, so a duplicate that throws
            // leaves the column's earlier ValidValues in place.
            this.ValidValues = vv;
        }
    }
}

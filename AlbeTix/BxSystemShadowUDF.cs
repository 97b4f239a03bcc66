/*
 * Keeps hidden, data-bound edit items on an SBO form so that code can write database fields by
 * table and field name. Callers register each field with Add, or by constructing a
 * DataColumnHandler, and then call AddItemsToForm once. That call injects one edit item per
 * registered field through a batch XML update and records each item's UID. The typed SetValue
 * methods format the value as an SBO string and all end in SetValueString, which writes through
 * the UDF form when one is open and otherwise through the cached edit item. Registration must come
 * before AddItemsToForm, since only that call gives the entries their item UIDs.
 */
using System;
using System.Linq;
using System.Data;
using BelvoTor;

namespace AlbeTix
{
    public class BxSystemShadowUDF
    {
        /// <summary>
        /// Per-field record held in myDataHandlers; AddItemsToForm fills ItemUID, and
        /// GetEdittextItem caches EditTextItem on the first lookup.
        /// </summary>
        protected class DataHandlerEntry
        {
            public string TableName;
            public string FieldName;
            public string ItemUID;
            public SAPbouiCOM.EditText EditTextItem;
            /// <summary>
            /// When this is non-null and a memo column, AddItemsToForm creates an extended edit
            /// item instead of a single-line one; the constructor leaves it null.
            /// </summary>
            public DataColumn Column;

            public DataHandlerEntry(
                string tableName,
                string fieldName)
            {
                this.TableName = tableName;
                this.FieldName = fieldName;
            }
        }

        protected BxFormUI myForm;
        /// <summary>
        /// Registered fields keyed by DHKey; AddItemsToForm lays out items in the order Values
        /// returns them, which decides their UIDs and vertical positions.
        /// </summary>
        protected BxDictionary<string, DataHandlerEntry> myDataHandlers;
        /// <summary>
        /// When true, AddItemsToForm creates the injected items visible; otherwise they are hidden.
        /// </summary>
        protected static bool DebugMode = false;

        public BxSystemShadowUDF(BxFormUI formUI)
        {
            myDataHandlers = new BxDictionary<string, DataHandlerEntry>();
            myForm = formUI;
        }

        /// <summary>
        /// Joins table and field with a dot, e.g. "Tab" and "Fld" give "Tab.Fld".
        /// </summary>
        protected string DHKey(
            string tableName,
            string fieldName)
        {
            return tableName + "." + fieldName;
        }

        /// <summary>
        /// Registers a field with no item yet; the entry only becomes writable after AddItemsToForm
        /// assigns its ItemUID.
        /// </summary>
        public void Add(string tableName, string fieldName)
        {
            myDataHandlers.Add(DHKey(tableName, fieldName), new DataHandlerEntry(tableName, fieldName));
        }

        /// <summary>
        /// Derives the names from the ADO.NET column through BxCoreUtility, so the key matches one
        /// built from the same names passed directly.
        /// </summary>
        public void Add(DataColumn column)
        {
            Add(BxCoreUtility.DBTableName(column.Table),
                BxCoreUtility.DBColumnName(column));
        }

        protected SAPbouiCOM.EditText GetEdittextItem(DataColumn column)
        {
            return GetEdittextItem(
                BxCoreUtility.DBTableName(column.Table),
                BxCoreUtility.DBColumnName(column));
        }

        /// <summary>
        /// Resolves the form item lazily: the first call looks up ItemUID on the form and caches
        /// the EditText, and later calls return the cache. Throws when the field was never
        /// registered or when the form has no item with that UID, e.g. before AddItemsToForm has
        /// run.
        /// </summary>
        protected SAPbouiCOM.EditText GetEdittextItem(string tableName, string fieldName)
        {
            string key = DHKey(tableName, fieldName);
            if (!myDataHandlers.ContainsKey(key))
                throw new System.Exception("Cannot find DataHandler for "
                    + tableName + ", " + fieldName);
            DataHandlerEntry dataHandler = myDataHandlers[key];
            if (dataHandler.EditTextItem == null)
            {
                var item = myForm.FindItem(dataHandler.ItemUID);
                if (item == null)
                    throw new Exception("Cannot find item: " + dataHandler.ItemUID);
                dataHandler.EditTextItem = (SAPbouiCOM.EditText)item.Specific;
            }
            return dataHandler.EditTextItem;
        }

        /// <summary>
        /// Reads the field from row 0 of the form's DB data source for that table.
        /// </summary>
        protected string GetFieldValueFromDBDS(string tableName, string fieldName)
        {
            return myForm.SBOFormDBDataSources.Item(tableName).GetValue(fieldName, 0);
        }

        /// <summary>
        /// Prefers the open UDF side form unless the field is listed in UIDsToDisableInUDFForm. If
        /// writing there throws, the exception is swallowed and the write falls back to the hidden
        /// edit item.
        /// </summary>
        internal void SetValueString(string tableName, string fieldName, string value)
        {
            if (myForm._UDFForm != null && !myForm.UIDsToDisableInUDFForm.Contains(fieldName))
            {
                try
                {
                    myForm.SetFieldValueInUDFForm(tableName, fieldName, value);
                    return;
                }
                catch (Exception) { }
            }

            SAPbouiCOM.EditText item = GetEdittextItem(tableName, fieldName);
            // Writes only when the trimmed stored value differs, so assigning the same value again
            // leaves the item untouched. Only the stored value is trimmed, so a new value with
            // trailing spaces is always written.
            if (GetFieldValueFromDBDS(tableName, fieldName).Trim() != value)
                item.Value = value;
        }

        internal void SetValueString(DataColumn column, string value)
        {
            SetValueString(BxCoreUtility.DBTableName(column.Table),
                BxCoreUtility.DBColumnName(column), value);
        }

        /// <summary>
        /// The flag is converted through BxYesNo.ToString before taking the shared string path.
        /// </summary>
        internal void SetValueBool(string tableName, string fieldName, bool value)
        {
            SetValueString(tableName, fieldName, BxYesNo.ToString(value));
        }

        internal void SetValueBool(DataColumn column, bool value)
        {
            SetValueBool(BxCoreUtility.DBTableName(column.Table),
                BxCoreUtility.DBColumnName(column), value);
        }

        /// <summary>
        /// Formats with the quantity number type of the SBO value formatter before passing the
        /// string to SetValueString.
        /// </summary>
        internal void SetValueDecimal(string tableName, string fieldName, decimal value)
        { 
            var valueFormater = myForm.App.ServiceManager.OpenBxSBOValueFormater();
            string stringSBOValue = valueFormater.DecimalToString(value, BxNumberType.nt_Quantity);
            SetValueString(tableName, fieldName, stringSBOValue);
        }

        internal void SetValueDecimal(DataColumn column, decimal value)
        {
            SetValueDecimal(BxCoreUtility.DBTableName(column.Table),
                BxCoreUtility.DBColumnName(column), value);
        }

        /// <summary>
        /// As in the int and date setters, a formatter is opened from the service manager on each
        /// call and its SBO string is handed to SetValueString.
        /// </summary>
        internal void SetValueInt(string tableName, string fieldName, int value)
        { 
            var valueFormater = myForm.App.ServiceManager.OpenBxSBOValueFormater();
            string stringSBOValue = valueFormater.IntToString(value);
            SetValueString(tableName, fieldName, stringSBOValue);
        }

        internal void SetValueInt(DataColumn column, int value)
        {
            SetValueInt(BxCoreUtility.DBTableName(column.Table),
                BxCoreUtility.DBColumnName(column), value);
        }

        internal void SetValueDate(string tableName, string fieldName, DateTime value)
        {
            var valueFormater = myForm.App.ServiceManager.OpenBxSBOValueFormater();
            string stringSBOValue = valueFormater.DateToString(value);
            SetValueString(tableName, fieldName, stringSBOValue);
        }

        internal void SetValueDate(DataColumn column, DateTime value)
        {
            SetValueDate(BxCoreUtility.DBTableName(column.Table),
                BxCoreUtility.DBColumnName(column), value);
        }

        /// <summary>
        /// BxTime already carries its SBO display string, so no formatter is opened.
        /// </summary>
        internal void SetValueTime(string tableName, string fieldName, BxTime value)
        {
            string stringSBOValue = value.SBODisplayFormat;
            SetValueString(tableName, fieldName, stringSBOValue);
        }

        internal void SetValueTime(DataColumn column, BxTime value)
        {
            SetValueTime(BxCoreUtility.DBTableName(column.Table),
                BxCoreUtility.DBColumnName(column), value);
        }

        /// <summary>
        /// Calls Update on the UDF side form, if one is open, after values have been written into
        /// it.
        /// </summary>
        public void RefreshUDFFormIfNeeded()
        {
            if (myForm._UDFForm != null)
                myForm._UDFForm.Update();
        }

        #region Create user durable data sources

        /// <summary>
        /// Builds a fixed prefix plus the index padded to four digits, e.g. 7 gives BXPFWD0007 and
        /// 123 gives BXPFWD0123.
        /// </summary>
        protected string CreateItemID(int idx)
        {
            return "BXPFWD" + idx.ToString("D4");
        }

        /// <summary>
        /// Binds one table/field pair to the parent: construction registers the field through Add,
        /// and each Set method forwards to the parent's matching SetValue method. Handlers must be
        /// created before the parent's AddItemsToForm, or their items will not exist.
        /// </summary>
        public class DataColumnHandler
        {
            protected BxSystemShadowUDF myParent;
            protected string myTableName;
            protected string myFieldName;

            public string TableName { get { return myTableName; } }
            public string FieldName { get { return myFieldName; } }

            public DataColumnHandler(BxSystemShadowUDF parent, DataColumn column)
            {
                myParent = parent;
                myTableName = BxCoreUtility.DBTableName(column.Table);
                myFieldName = BxCoreUtility.DBColumnName(column);
                myParent.Add(myTableName, myFieldName);
            }

            public DataColumnHandler(BxSystemShadowUDF parent, string tableName, string fieldName)
            {
                myParent = parent;
                myTableName = tableName;
                myFieldName = fieldName;
                myParent.Add(myTableName, myFieldName);
            }

            public void SetString(string value)
            {
                myParent.SetValueString(myTableName, myFieldName, value);
            }

            public void SetInt(int value)
            {
                myParent.SetValueInt(myTableName, myFieldName, value);
            }

            public void SetDecimal(decimal value)
            {
                myParent.SetValueDecimal(myTableName, myFieldName, value);
            }

            public void SetDate(DateTime value)
            {
                myParent.SetValueDate(myTableName, myFieldName, value);
            }

            public void SetTime(BxTime value)
            {
                myParent.SetValueTime(myTableName, myFieldName, value);
            }

            public void SetBool(bool value)
            {
                myParent.SetValueBool(myTableName, myFieldName, value);
            }
        }

        /// <summary>
        /// The typed subclasses expose only a write-only Value property that routes to the matching
        /// Set method, e.g. Value = 5 on the int variant calls SetInt(5).
        /// </summary>
        public class DataColumnHandlerInt : DataColumnHandler
        {
            public DataColumnHandlerInt(BxSystemShadowUDF parent, DataColumn column)
                : base(parent, column) { }
            public int Value { set { SetInt(value); } }
        }

        public class DataColumnHandlerString : DataColumnHandler
        {
            public DataColumnHandlerString(BxSystemShadowUDF parent, DataColumn column)
                : base(parent, column) { }
            public string Value { set { SetString(value); } }
        }

        public class DataColumnHandlerDecimal : DataColumnHandler
        {
            public DataColumnHandlerDecimal(BxSystemShadowUDF parent, DataColumn column)
                : base(parent, column) { }
            public decimal Value { set { SetDecimal(value); } }
        }
        public class DataColumnHandlerDate : DataColumnHandler
        {
            public DataColumnHandlerDate(BxSystemShadowUDF parent, DataColumn column)
                : base(parent, column) { }
            public DateTime Value { set { SetDate(value); } }
        }

        public class DataColumnHandlerBool : DataColumnHandler
        {
            public DataColumnHandlerBool(BxSystemShadowUDF parent, DataColumn column)
                : base(parent, column) { }
            public bool Value { set { SetBool(value); } }
        }

        /// <summary>
        /// Builds one batch XML update for this form that adds an edit item for every registered
        /// field, then loads it through the SBO application. Throws with the batch result text when
        /// that result reports anything other than an empty error list.
        /// </summary>
        public void AddItemsToForm()
        {

            string xmlFormat =
            "<?xml version=\"1.0\" ?>\n" +
            "<Application>\n" +
            " <forms>\n" +
            "  <action type=\"update\">\n" +
            "   <form FormType=\"" + myForm.SBOForm.TypeEx + "\" uid=\"" + myForm.SBOForm.UniqueID + "\">" +
            "    <items>" +
            "     <action type=\"add\">";

            // Here is to find an unused ID sequence
            int id = 1;
            // Probes in blocks of ten: if BXPFWD0001 exists it tries 0011, then 0021, and so on.
            // It stops at the first UID the form lacks, where the lookup throws, or once id
            // reaches 500. With 0001 and 0011 present, new items start at 0021.
            while(id < 500)
            {
                string itemID = CreateItemID(id);
                try
                {
                    var itm = myForm.SBOFormItems.Item(itemID);
                    id += 10;
                }
                catch (Exception)
                {
                    break;
                }
            }

            int visible = DebugMode ? 1 : 0;
            // Items stack down the form at left 250, starting at top 15 and moving 20 pixels per
            // field, so the first three sit at 15, 35 and 55.
            int firstTop = 15;

            foreach (var dataHandler in myDataHandlers.Values)
            {
                int itemType = (int)BxFormItemTypes.it_EDIT; // TYPE_EDIT
                int left = 250;
                int top = firstTop;
                firstTop += 20;

                // Consecutive handlers take consecutive UIDs from the found start, e.g. 0021,
                // 0022, 0023; GetEdittextItem later resolves these UIDs.
                dataHandler.ItemUID = CreateItemID(id);

                if (dataHandler.Column != null && BxCoreUtility.IsMemoColumn(dataHandler.Column))
                {
                    itemType = (int)BxFormItemTypes.it_EXTEDIT; // TYPE_MULTI_EDIT
                }

                // Each item is data-bound to the registered table and field alias, so the edit
                // item and the form's DB data source share the same value.
                xmlFormat +=
                "\t\t<item uid=\"" + dataHandler.ItemUID + "\" type=\"" + itemType + "\" left=\"" + left + "\" tab_order=\"0\" width=\"80\" top=\"" + top + "\" height=\"15\"  visible=\"" + visible + "\" enabled=\"1\" from_pane=\"0\" to_pane=\"0\" disp_desc=\"0\" right_just=\"0\" description=\"\" linkto=\"\" forecolor=\"-1\" backcolor=\"-1\" text_style=\"0\" font_size=\"-1\" supp_zeros=\"0\" AffectsFormMode=\"0\">\n" +
                "           <specific>\n" +
                "\t\t\t  <databind databound=\"1\" table=\"" + dataHandler.TableName + "\" alias=\"" + dataHandler.FieldName + "\"/>\n" +
                "\t\t\t</specific>\n" +
                "\t\t</item>\n";

                id ++;
            }

            xmlFormat +=
            "     </action>" +
            "    </items>" +
            "   </form>" +
            "  </action>" +
            " </forms>" +
            "</Application>";

            myForm.App.SBOApplication.LoadBatchActions(ref xmlFormat);

            // Read right after the load; an empty result, or one containing an empty errors
            // element, counts as success.
            var resultMessage = myForm.App.SBOApplication.GetLastBatchResults();
            if (!BxCoreUtility.IsEmpty(resultMessage) && !resultMessage.Contains("<errors/>"))
                throw new System.Exception(resultMessage);
        }

        #endregion


    }

}

/*
 * Binds an SAP Business One UI grid to ADO.NET data by giving each grid column the same unique ID
 * as a data column's normalized name, so values can be moved cell by cell or as a whole table.
 * Columns are created either from DataColumn definitions or, when UseUDF is on, from the
 * user-defined fields of a DI API user table; field names drop their two-character prefix to
 * become column IDs. CalculateDataColumnMappings must run before the load and save methods, which
 * walk the mappings it builds. Load and save go either through an XML snapshot of the grid's data
 * table (GetDataTableData, then SetDataTableData) or through direct cell access in the "New"
 * variants. User-defined field values travel to and from the database, or as object dictionaries,
 * keyed by full field name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using SAPbobsCOM;
using SAPbouiCOM;
using SylaTia;
using TxDataSets;
using BelvoTor;
using BxDALforADONET;
using BxDALforSBODIAPI;
using TxLocalization;
using DataTable = System.Data.DataTable;
using DataColumn = System.Data.DataColumn;
using ValidValue = SAPbobsCOM.ValidValue;
using Field = SAPbobsCOM.Field;

namespace AlbeTix
{
    /// <summary>
    /// A grid that is associated with a data table. The data-bound variant of the grid handles the disparity between the .NET
    /// table model and the SAP grid model by having the gris column names be the same as the data table's column names. This
    /// greately facilitates loading or saving data between a .NET TDataSet or DataTable and a grid.
    /// </summary>
    public class BxGridDA : BxGrid
    {
        /// <summary>
        /// User-defined fields of the user table, minus Code, Name and fields carrying the SAP
        /// database prefix. It stays null until AddUDFColumns runs with UseUDF on, and every UDF
        /// read or write walks it, so those methods need InitializeComponent to have run first.
        /// </summary>
        protected List<SAPbobsCOM.Field> myUDFFields;
        /// <summary>
        /// Column IDs that hold times as five-character text. Both AddUDFColumns and
        /// AddColumnForDataColumn fill it, and ItemEvent_Validate uses it to decide which cells get
        /// time parsing and formatting.
        /// </summary>
        protected List<string> myTimeColumnsUIDs = new List<string>();
        /// <summary>
        /// Grid columns created for user-defined fields. AddUDFColumns replaces the list on each
        /// call, even when UseUDF is off.
        /// </summary>
        protected List<BxGridColumn> myUDFColumns;
        /// <summary>
        /// Maps a grid column ID to the data column with the same normalized name.
        /// CalculateDataColumnMappings rebuilds it, and the copy and save methods iterate it.
        /// </summary>
        protected BelvoTor.BxDictionary<string, DataColumn> myDataColumnsByColumnUID;
        /// <summary>
        /// Reverse of myDataColumnsByColumnUID, filled in the same loop so that both always hold
        /// the same pairs.
        /// </summary>
        protected BelvoTor.BxDictionary<DataColumn, string> myColumnUIDsByDataColumn;
        /// <summary>
        /// One-based position of each column added through AddColumnForDataColumn, in the order of
        /// adding. Columns added any other way, such as UDF columns, get no entry.
        /// </summary>
        private Dictionary<string, int> ColNumbersByColUiD = new Dictionary<string, int>();

        /// <summary>
        /// Subclasses switch this on to have user-defined field columns built and handled. When it
        /// is off, every UDF method returns without doing anything, or returns an empty result.
        /// </summary>
        protected virtual bool UseUDF
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// User table that holds the user-defined fields. By default it is the table that owns
        /// UDFPrimaryKeyDataColumn.
        /// </summary>
        protected virtual DataTable UDFDataTable
        {
            get
            {
                return UDFPrimaryKeyDataColumn.Table;
            }
        }

        /// <summary>
        /// Key column used to find the UDF record for a grid row. Any subclass that turns UseUDF on
        /// must override it, because both the default UDFDataTable and the save and load calls read
        /// it.
        /// </summary>
        protected virtual DataColumn UDFPrimaryKeyDataColumn
        {
            get
            {
                throw new Exception("UDFPrimaryKeyDataColumn must be overridden.");
            }
        }

        /// <summary>
        /// Grid column that holds the key value for each row. Override it when the grid shows the
        /// key under a different data column than the one in the user table.
        /// </summary>
        protected virtual DataColumn UDFPrimaryKeyDataColumnInGrid
        {
            get
            {
                return UDFPrimaryKeyDataColumn;
            }
        }

        /// <summary>
        /// When this returns false, each UDF column is made read-only right after it is created.
        /// </summary>
        protected virtual bool AreUDFColumnsEditable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a fresh list each time, holding the full field names with their "U_" prefix and
        /// not the grid column IDs.
        /// </summary>
        protected List<string> UDFFieldNames
        {
            get
            {
                List<string> res = new List<string>();
                foreach (Field field in myUDFFields)
                {
                    res.Add((field as SAPbobsCOM.IField).Name);
                }

                return res;
            }
        }

        public BxGridDA(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, String uid, int rows, bool systemGrid, object instanceParam = null)
            : base(app, parent, layoutConditions, uid, rows, systemGrid, instanceParam)
        {
        }

        /// <summary>
        /// UDF columns are appended after the base initialization, so they follow any columns the
        /// base class adds.
        /// </summary>
        public override void InitializeComponent()
        {
            base.InitializeComponent();
            if (UseUDF)
            {
                AddUDFColumns();
            }
        }

        /// <summary>
        /// Fills the default value of each list-type user-defined field into the newly appended
        /// rows. Free-text fields, and list fields without a default, are left as the grid creates
        /// them.
        /// </summary>
        protected override void OnRowsAppended(int rowsAppended)
        {
            base.OnRowsAppended(rowsAppended);
            if (UseUDF)
            {
                // New rows sit at the end of the grid. For example, RowCount 10 with 3 appended
                // gives rows 7, 8 and 9.
                for (int rowNo = RowCount - rowsAppended; rowNo < RowCount; rowNo++)
                {
                    foreach (Field field in myUDFFields)
                    {
                        if ((field as SAPbobsCOM.IField).ValidValues.Count > 0 && !BxCoreUtility.IsEmpty((field as SAPbobsCOM.IField).DefaultValue))
                        {
                            // Substring(2) turns the field name into its column ID, the same way
                            // AddUDFColumns named the column.
                            SetValueString((field as SAPbobsCOM.IField).Name.Substring(2), rowNo, field.DefaultValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one grid column per user-defined field of the user table. The column type comes
        /// from the field's valid values, and the subtype and length come from the DI field type.
        /// It also records time columns and fills combo box values.
        /// </summary>
        protected virtual void AddUDFColumns()
        {
            myUDFColumns = new List<BxGridColumn>();
            if (UseUDF)
            {
                // The user table is looked up by the table name without its first character.
                UserTable userTable = App.DICompany.DIUserTable(BxCoreUtility.DBTableName(UDFDataTable).Substring(1));
                myUDFFields = new List<Field>();
                foreach (Field field in userTable.UserFields.Fields)
                {
                    // Fields whose names start with "U_" plus the configured SAP field prefix are
                    // skipped, as are Code and Name, so only the remaining user fields get
                    // columns.
                    if (!field.Name.StartsWith("U_" + App.ServiceManager.DatabaseManager.SAPDBFieldPrefix))
                    {
                        if (field.Name != "Code" && field.Name != "Name")
                        {
                            myUDFFields.Add(field);
                        }
                    }
                }

                foreach (Field field in myUDFFields)
                {
                    // The column ID is the name minus two characters, so a name of two characters
                    // or fewer would leave nothing to use.
                    if (field.Name.Length <= 2)
                    {
                        throw new Exception("Field name is too short: \"" + field.Name + "\"");
                    }

                    // For example, field "U_Color" becomes column "Color". Every other UDF method
                    // relies on this same mapping.
                    string columnUID = field.Name.Substring(2);
                    BxGridColumn newColumn;
                    BoGridColumnType newColumnType;
                    BoFieldsType newColumntSubtype;
                    int length = field.Size;

                    // Fields without valid values become free-text cells.
                    if ((field as SAPbobsCOM.IField).ValidValues.Count == 0)
                    {
                        newColumnType = BoGridColumnType.gct_EditText;
                    }
                    else
                    {
                        // Sorts the valid values into three groups. Only a list made up of exactly
                        // Y and N, with both present, becomes a check box. {Y,N} gives a check
                        // box, while {Y} or {Y,N,M} gives a combo box.
                        bool foundY = false;
                        bool foundN = false;
                        bool foundOther = false;
                        foreach (ValidValue vv in (field as SAPbobsCOM.IField).ValidValues)
                        {
                            if (vv.Value == "Y")
                            {
                                foundY = true;
                            }
                            else if (vv.Value == "N")
                            {
                                foundN = true;
                            }
                            else
                            {
                                foundOther = true;
                            }
                        }

                        if (foundY && foundN && !foundOther)
                        {
                            newColumnType = BoGridColumnType.gct_CheckBox;
                        }
                        else
                        {
                            newColumnType = BoGridColumnType.gct_ComboBox;
                        }
                    }

                    switch (field.Type)
                    {
                        case BoFieldTypes.db_Alpha:
                        case BoFieldTypes.db_Memo:
                            // Text fields of 254 characters or more use the text subtype; shorter
                            // ones are alphanumeric.
                            if (field.Size >= 254)
                            {
                                newColumntSubtype = BoFieldsType.ft_Text;
                            }
                            else
                            {
                                newColumntSubtype = BoFieldsType.ft_AlphaNumeric;
                            }
                            break;

                        case BoFieldTypes.db_Date:
                            // Time fields are shown as five-character text, so that
                            // ItemEvent_Validate can parse and reformat them. Their column ID is
                            // recorded in myTimeColumnsUIDs for that purpose.
                            if (field.SubType == BoFldSubTypes.st_Time)
                            {
                                newColumntSubtype = BoFieldsType.ft_AlphaNumeric;
                                length = 5;
                                myTimeColumnsUIDs.Add(columnUID);
                            }
                            else
                            {
                                newColumntSubtype = BoFieldsType.ft_Date;
                            }
                            break;

                        case BoFieldTypes.db_Float:
                            newColumntSubtype = BoFieldsType.ft_Float;
                            break;

                        case BoFieldTypes.db_Numeric:
                            newColumntSubtype = BoFieldsType.ft_Integer;
                            break;

                        // Any other DI field type gets no defined grid subtype.
                        default:
                            newColumntSubtype = BoFieldsType.ft_NotDefined;
                            break;
                    }
                    // The field description becomes the column caption. The length is the field
                    // size, except for time columns, where it is 5.
                    newColumn = AddColumn(field.Description, columnUID, newColumnType, newColumntSubtype, length, BoLinkedObject.lf_None);
                    if (!AreUDFColumnsEditable)
                    {
                        newColumn.Editable = false;
                    }

                    // Combo box columns get the field's valid values copied in order, with
                    // untranslated descriptions so the stored values show as they are.
                    if (newColumnType == BoGridColumnType.gct_ComboBox)
                    {
                        newColumn.ValidValues = new BxValidValues();
                        newColumn.ComboNoTranslation = true;
                        for (int i = 0; i < (field as SAPbobsCOM.IField).ValidValues.Count; i++)
                        {
                            ValidValue vv = (field as SAPbobsCOM.IField).ValidValues.Item(i);
                            newColumn.ValidValues.Add(vv.Value, vv.Description);
                        }
                    }

                    myUDFColumns.Add(newColumn);
                }
            }
        }

        /// <summary>
        /// Packs one row's UDF values into a record keyed by full field name, with Code taken from
        /// the key column in the grid. Values are read as raw objects without time conversion.
        /// </summary>
        protected virtual BxUserTableCustomRow ReadUDFColumnsFromGridRow(int row)
        {
            string code = GetValueString(UDFPrimaryKeyDataColumnInGrid, row);
            BxUserTableCustomRow udfSet = new BxUserTableCustomRow();
            udfSet.Code = code;
            foreach (Field field in myUDFFields)
            {
                string columnID = field.Name.Substring(2);
                object value = _GetValue(columnID, row);
                udfSet.FieldsValues.Add(field.Name, value);
            }
            return udfSet;
        }

        /// <summary>
        /// Short form that returns SQL-formatted strings.
        /// </summary>
        protected virtual BxDictionary<string, string> ReadDataFromGrid(int row)
        {
            return ReadDataFromGrid(row, true);
        }

        /// <summary>
        /// Reads one row's UDF values into strings keyed by full field name. Time values are
        /// converted to the SBO internal integer form. Empty values of list-type fields are left
        /// out, so they don't overwrite stored values. Free-text fields are always included.
        /// </summary>
        protected virtual BxDictionary<string, string> ReadDataFromGrid(int row, bool returnSqlValue)
        {
            BxDictionary<string, string> data = new BxDictionary<string, string>();

            foreach (Field field in myUDFFields)
            {
                string columnID = field.Name.Substring(2);
                object value = _GetValue(columnID, row);

                // Time cells hold display text, so they are parsed back into a BxTime and stored
                // as its integer form.
                if (field.Type == BoFieldTypes.db_Date && field.SubType == BoFldSubTypes.st_Time)
                {
                    BxTime timeValue = new BxTime(value.ToString());
                    value = timeValue.SBOInternalFormatInteger;
                }

                // Keeps free-text fields even when empty, but drops empty combo or check box
                // values.
                if ((field as SAPbobsCOM.IField).ValidValues.Count == 0 || !BxCoreUtility.IsEmpty(value))
                {
                    // returnSqlValue chooses between SQL literal formatting and plain string
                    // conversion.
                    data.Add(field.Name, returnSqlValue ? BxCoreUtility.ToSQLString(value) : BxCoreUtility.ToString(value));
                }
            }

            return data;
        }

        /// <summary>
        /// Same filtering and time conversion as ReadDataFromGrid, but the values stay objects.
        /// ReadUDFData uses it, and LoadObjectDataToGrid is its counterpart.
        /// </summary>
        protected virtual BxDictionary<string, object> ReadObjectDataFromGrid(int row)
        {
            BxDictionary<string, object> data = new BxDictionary<string, object>();

            foreach (Field field in myUDFFields)
            {
                string columnID = field.Name.Substring(2);
                object value = _GetValue(columnID, row);

                if (field.Type == BoFieldTypes.db_Date && field.SubType == BoFldSubTypes.st_Time)
                {
                    BxTime timeValue = new BxTime(value.ToString());
                    value = timeValue.SBOInternalFormatInteger;
                }

                if ((field as SAPbobsCOM.IField).ValidValues.Count == 0 || !BxCoreUtility.IsEmpty(value))
                {
                    data.Add(field.Name, value);
                }
            }

            return data;
        }

        /// <summary>
        /// Writes one row's UDFs to the user table under the code found in that row's key column.
        /// The values are SQL-formatted strings from ReadDataFromGrid.
        /// </summary>
        protected virtual void SaveUDFDataToDatabase(int row)
        {
            if (UseUDF)
            {
                BxDictionary<string, string> data = ReadDataFromGrid(row);
                string code = GetValueString(UDFPrimaryKeyDataColumnInGrid, row);

                App.UpdateFieldsForTxUDFForm(UDFDataTable, UDFPrimaryKeyDataColumn, code, data);
            }
        }

        /// <summary>
        /// Reads one row's UDFs from the user table by the row's key and writes them into the grid.
        /// Nothing is read when the table has no usable user fields.
        /// </summary>
        protected virtual void LoadUDFDataFromDatabase(int row)
        {
            if (UseUDF)
            {
                string code = GetValueString(UDFPrimaryKeyDataColumnInGrid, row);

                List<string> fieldsToRead = new List<string>();
                // Code is requested along with the fields. LoadDataToGrid then skips it, so the
                // key cell is not overwritten.
                fieldsToRead.Add("Code");
                foreach (Field field in myUDFFields)
                {
                    fieldsToRead.Add(field.Name);
                }
                if (myUDFFields.Count > 0)
                {
                    BxDictionary<string, string> udfSet = App.ReadFieldsForTxUDFForm(UDFDataTable, UDFPrimaryKeyDataColumn, code, fieldsToRead);
                    LoadDataToGrid(row, udfSet);
                }
            }
        }

        /// <summary>
        /// Writes string values into one row, with keys that are field names with or without their
        /// "U_" or "T_" prefix. Non-empty values are set directly. Empty values reset the cell to
        /// the empty form of its column and field type, so data from an earlier record doesn't
        /// remain.
        /// </summary>
        protected void LoadDataToGrid(int row, BxDictionary<string, string> fieldsValues)
        {
            // first ge the info about the fields
            BxDictionary<string, KeyValuePair<BoFieldTypes, BoFldSubTypes>> fieldsInfo = new BxDictionary<string, KeyValuePair<BoFieldTypes, BoFldSubTypes>>();
            // Code is listed with a text type so that looking it up in the map works like any
            // other field.
            fieldsInfo.Add("Code", new KeyValuePair<BoFieldTypes, BoFldSubTypes>(BoFieldTypes.db_Alpha, BoFldSubTypes.st_None));
            foreach (Field field in myUDFFields)
            {
                fieldsInfo.Add(field.Name, new KeyValuePair<BoFieldTypes, BoFldSubTypes>(field.Type, field.SubType));
            }

            // now process values
            foreach (string fieldID in fieldsValues.Keys)
            {
                if (fieldID != "Code")
                {
                    string value = fieldsValues[fieldID];

                    string columnID = fieldID;
                    // Strips the two-character prefix to get the column ID. For example, "U_Color"
                    // and "T_Color" both map to "Color".
                    if (columnID.StartsWith("U_") || columnID.StartsWith("T_"))
                    {
                        columnID = columnID.Substring(2);
                    }

                    if (!BxCoreUtility.IsEmpty(value))
                    {
                        SetValueString(columnID, row, value);
                    }
                    else
                    {
                        // the value is empty, we need to see the column type and set an empty value in the column
                        GridColumn gridCol = FindColumn(columnID);
                        BoGridColumnType colType = gridCol.Type;
                        switch (colType)
                        {
                            // For edit text cells, the empty value depends on the DI field type:
                            // an empty string for text and dates, a default BxTime for times, 0
                            // for integers and 0.0 for decimals.
                            case BoGridColumnType.gct_EditText:

                                KeyValuePair<BoFieldTypes, BoFldSubTypes> fieldInformation = fieldsInfo[fieldID];
                                switch (fieldInformation.Key)
                                {
                                    case BoFieldTypes.db_Alpha:
                                    case BoFieldTypes.db_Memo:
                                        {
                                            SetValueString(columnID, row, "");
                                            break;
                                        }

                                    case BoFieldTypes.db_Date:
                                        {
                                            fieldInformation = fieldsInfo[fieldID];
                                            if (fieldInformation.Value == BoFldSubTypes.st_Time)
                                            {
                                                SetValueTime(columnID, row, new BxTime());
                                            }
                                            else
                                            {
                                                SetValueString(columnID, row, "");
                                            }
                                            break;
                                        }

                                    case BoFieldTypes.db_Numeric:
                                        {
                                            SetValueInt(columnID, row, 0);
                                            break;
                                        }

                                    case BoFieldTypes.db_Float:
                                        {
                                            SetValueDecimal(columnID, row, 0.0M);
                                            break;
                                        }
                                }
                                break;

                            // A combo box can only show an empty value if "" is one of its valid
                            // values. When looking up "" throws, an empty entry is added first.
                            case BoGridColumnType.gct_ComboBox:

                                ComboBoxColumn cbGridCol = gridCol as ComboBoxColumn;
                                try
                                {
                                    var vv = cbGridCol.ValidValues.Item("");
                                }
                                catch (Exception)
                                {
                                    cbGridCol.ValidValues.Add("", "");
                                }
                                SetValueString(columnID, row, "");
                                break;

                            // An empty check box value means unchecked.
                            case BoGridColumnType.gct_CheckBox:

                                SetValueBool(columnID, row, false);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes object values into one row, using the same key handling as LoadDataToGrid. Empty
        /// values are skipped, so those cells keep what they had.
        /// </summary>
        protected void LoadObjectDataToGrid(int row, BxDictionary<string, object> fieldsValues)
        {
            // first ge the info about the fields
            BxDictionary<string, KeyValuePair<BoFieldTypes, BoFldSubTypes>> fieldsInfo = new BxDictionary<string, KeyValuePair<BoFieldTypes, BoFldSubTypes>>();
            fieldsInfo.Add("Code", new KeyValuePair<BoFieldTypes, BoFldSubTypes>(BoFieldTypes.db_Alpha, BoFldSubTypes.st_None));
            foreach (Field field in myUDFFields)
            {
                fieldsInfo.Add(field.Name, new KeyValuePair<BoFieldTypes, BoFldSubTypes>(field.Type, field.SubType));
            }

            // now process values
            foreach (string fieldID in fieldsValues.Keys)
            {
                if (fieldID != "Code")
                {
                    object value = fieldsValues[fieldID];

                    string columnID = fieldID;
                    if (columnID.StartsWith("U_") || columnID.StartsWith("T_"))
                    {
                        columnID = columnID.Substring(2);
                    }

                    if (!BxCoreUtility.IsEmpty(value))
                    {
                        SetValueObject(columnID, row, value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a separate object built by running the grid data table's XML through
        /// XmlSerializer, or null when the grid has no data table. Changes to it reach the grid
        /// only through SetDataTableData.
        /// </summary>
        public SBODataTableDA GetDataTableData()
        {
            if (_DataTable != null)
            {
                XmlSerializer ser = new XmlSerializer(typeof(SBODataTableDA));
                StringReader reader = new StringReader(_DataTable.GetAsXML());
                return (SBODataTableDA)ser.Deserialize(reader);
            }

            return null;
        }

        /// <summary>
        /// Adds one column for each data column, in the table's column order, with no linked
        /// object.
        /// </summary>
        public void AddColumnsFromDataTable(DataTable dt)
        {
            foreach (DataColumn dc in dt.Columns)
            {
                AddColumnForDataColumn(dc, BoLinkedObject.lf_None);
            }
        }

        public BxGridColumn AddColumnForDataColumn(DataColumn dc, BoLinkedObject linkedObject)
        {
            return AddColumnForDataColumn(dc, linkedObject, null);
        }

        public BxGridColumn AddColumnForDataColumn(DataColumn dc, BoLinkedObject linkedObject, string caption)
        {
            return AddColumnForDataColumn(dc, linkedObject, false, caption, null);
        }

        /// <summary>
        /// Returns the one-based position recorded when the column was added. An ID that never went
        /// through AddColumnForDataColumn throws KeyNotFoundException.
        /// </summary>
        public int GetColumnNumber(string colUID)
        {
            return ColNumbersByColUiD[colUID];
        }

        /// <summary>
        /// Builds a grid column from a DataColumn. The DI type and subtype of the data column pick
        /// the grid subtype, unless forceAlphaNumericType keeps it alphanumeric text. Valid values
        /// turn the column into a check box or combo box. The column's unique ID is the normalized
        /// column name, which is what lets the DataColumn overloads and CalculateDataColumnMappings
        /// find it again.
        /// </summary>
        public BxGridColumn AddColumnForDataColumn(DataColumn dc, BoLinkedObject linkedObject, bool forceAlphaNumericType, string caption, BxValidValues vv = null)
        {
            BoGridColumnType columnType = BoGridColumnType.gct_EditText;
            BoFieldsType columnSubtype = BoFieldsType.ft_AlphaNumeric;

            if (!forceAlphaNumericType)
            {
                switch (BxUtility.GetSBODITypeForDataColumnType(dc))
                {
                    case BoFieldTypes.db_Memo:
                        {
                            columnSubtype = BoFieldsType.ft_Text;
                            break;
                        }

                    case BoFieldTypes.db_Date:
                        {
                            // As with UDFs, time data columns are shown as alphanumeric text and
                            // recorded for validation in ItemEvent_Validate.
                            if (BxUtility.GetSBODISubTypeForDataColumnType(dc) == BoFldSubTypes.st_Time)
                            {
                                columnSubtype = BoFieldsType.ft_AlphaNumeric;
                                myTimeColumnsUIDs.Add(BxCoreUtility.GetNormalizedColumnName(dc));
                            }
                            else
                            {
                                columnSubtype = BoFieldsType.ft_Date;
                            }
                            break;
                        }

                    case BoFieldTypes.db_Float:
                        {
                            // Decimal columns take the grid subtype that matches their DI subtype
                            // (sum, price, rate, quantity, percentage or measure). Any other
                            // subtype is shown as a plain float.
                            switch (BxUtility.GetSBODISubTypeForDataColumnType(dc))
                            {
                                case BoFldSubTypes.st_Sum:
                                    {
                                        columnSubtype = BoFieldsType.ft_Sum;
                                        break;
                                    }

                                case BoFldSubTypes.st_Price:
                                    {
                                        columnSubtype = BoFieldsType.ft_Price;
                                        break;
                                    }

                                case BoFldSubTypes.st_Rate:
                                    {
                                        columnSubtype = BoFieldsType.ft_Rate;
                                        break;
                                    }

                                case BoFldSubTypes.st_Quantity:
                                    {
                                        columnSubtype = BoFieldsType.ft_Quantity;
                                        break;
                                    }

                                case BoFldSubTypes.st_Percentage:
                                    {
                                        columnSubtype = BoFieldsType.ft_Percent;
                                        break;
                                    }

                                case BoFldSubTypes.st_Measurement:
                                    {
                                        columnSubtype = BoFieldsType.ft_Measure;
                                        break;
                                    }

                                default:
                                    {
                                        columnSubtype = BoFieldsType.ft_Float;
                                        break;
                                    }
                            }
                            break;
                        }

                    case BoFieldTypes.db_Numeric:
                        {
                            columnSubtype = BoFieldsType.ft_Integer;
                            break;
                        }
                }
            }

            // When the caller passes no valid values, they are taken from the data column. A
            // BxYesNo set makes a check box, and any other set makes a combo box.
            if (vv == null)
            {
                vv = BxCoreUtility.ValidValues(dc);
            }
            if (vv != null)
            {
                if (vv is BxYesNo)
                {
                    columnType = BoGridColumnType.gct_CheckBox;
                }
                else
                {
                    columnType = BoGridColumnType.gct_ComboBox;
                }
            }

            // The maximum length becomes the column length. A column with no positive maximum
            // length stops the build with an exception.
            int length = BxCoreUtility.GetDataColumnMaxLength(dc);
            if (length <= 0)
            {
                throw new Exception(dc.ColumnName + " column's maxlength <= 0");
            }

            if (caption == null)
            {
                caption = BxResourceManagerSet.Me.GetDataColumnCaption(dc, true);
            }

            string columnUID = BxCoreUtility.GetNormalizedColumnName(dc);
            BxGridColumn newColumn = AddColumn(caption, columnUID, columnType, columnSubtype, length, linkedObject);
            // Only combo boxes receive the valid values; check boxes don't need a list.
            if (vv != null)
            {
                if (columnType == BoGridColumnType.gct_ComboBox)
                {
                    newColumn.ValidValues = vv;
                }
            }
            // Dictionary.Add throws if the same column ID is added twice. Count + 1 after the
            // earlier entries gives one-based numbering, so the first column gets 1 and the third
            // gets 3.
            ColNumbersByColUiD.Add(columnUID, ColNumbersByColUiD.Count + 1);
            newColumn.ColNumber = ColNumbersByColUiD.Count;
            return newColumn;
        }

        public BxGridColumn AddColumnForDataColumn(DataColumn dc, BoLinkedObject linkedObject, String cflRequestedColumnAlias, BxFormUI.CFLCondition[] conditions)
        {
            return AddColumnForDataColumn(dc, linkedObject, cflRequestedColumnAlias, conditions, false);
        }

        public BxGridColumn AddColumnForDataColumn(DataColumn dc, BoLinkedObject linkedObject, String cflRequestedColumnAlias, BxFormUI.CFLCondition[] conditions, bool multiSelection)
        {
            return AddColumnForDataColumn(dc, linkedObject, cflRequestedColumnAlias, conditions, null, multiSelection);
        }

        public BxGridColumn AddColumnForDataColumn(DataColumn dc, BoLinkedObject linkedObject, String cflRequestedColumnAlias, BxFormUI.CFLCondition[] conditions, string caption)
        {
            return AddColumnForDataColumn(dc, linkedObject, cflRequestedColumnAlias, conditions, caption, false);
        }

        /// <summary>
        /// Adds a column forced to alphanumeric type and attaches a choose-from-list for the linked
        /// object type. The list's ID joins the grid ID and the column ID; for example, grid "grd1"
        /// and column "ItemCode" give "grd1ItemCode".
        /// </summary>
        public BxGridColumn AddColumnForDataColumn(DataColumn dc, BoLinkedObject linkedObject, String cflRequestedColumnAlias, BxFormUI.CFLCondition[] conditions, string caption, bool multiSelection)
        {
            BxGridColumn gridColumn = AddColumnForDataColumn(dc, linkedObject, true, caption, null);

            BxForm.BxChooseFromList cfl = (BxForm.BxChooseFromList)ParentForm.AddSystemChooseFromList(UniqueID + gridColumn.UniqueID, (int)linkedObject, cflRequestedColumnAlias, conditions, multiSelection);
            gridColumn.CFL = cfl;
            return gridColumn;
        }

        /// <summary>
        /// The DataColumn getters and setters below each turn the column into its normalized name
        /// and call the column-ID version. The (row, column) overloads only swap the argument
        /// order.
        /// </summary>
        public string GetValueString(DataColumn col, int row)
        {
            return GetValueString(BxCoreUtility.GetNormalizedColumnName(col), row);
        }

        public int GetValueInt(DataColumn col, int row)
        {
            return GetValueInt(BxCoreUtility.GetNormalizedColumnName(col), row);
        }

        public double GetValueDouble(DataColumn col, int row)
        {
            return GetValueDouble(BxCoreUtility.GetNormalizedColumnName(col), row);
        }

        public decimal GetValueDecimal(DataColumn col, int row)
        {
            return GetValueDecimal(BxCoreUtility.GetNormalizedColumnName(col), row);
        }

        public DateTime GetValueDate(DataColumn col, int row)
        {
            return GetValueDate(BxCoreUtility.GetNormalizedColumnName(col), row);
        }

        public BxTime GetValueTime(DataColumn col, int row)
        {
            return GetValueTime(BxCoreUtility.GetNormalizedColumnName(col), row);
        }

        public bool GetValueBool(DataColumn col, int row)
        {
            return GetValueBool(BxCoreUtility.GetNormalizedColumnName(col), row);
        }

        public void SetValueObject(int row, DataColumn col, object newValue)
        {
            SetValueObject(col, row, newValue);
        }

        public void SetValueObject(DataColumn col, int row, object newValue)
        {
            SetValueObject(BxCoreUtility.GetNormalizedColumnName(col), row, newValue);
        }

        public void SetValueString(int row, DataColumn col, string newValue)
        {
            SetValueString(col, row, newValue);
        }

        public void SetValueString(DataColumn col, int row, string newValue)
        {
            SetValueString(BxCoreUtility.GetNormalizedColumnName(col), row, newValue);
        }

        public void SetValueDecimal(int row, DataColumn col, decimal newValue)
        {
            SetValueDecimal(col, row, newValue);
        }

        public void SetValueDecimal(DataColumn col, int row, decimal newValue)
        {
            SetValueDecimal(BxCoreUtility.GetNormalizedColumnName(col), row, newValue);
        }

        public void SetValueDouble(int row, DataColumn col, double newValue)
        {
            SetValueDouble(col, row, newValue);
        }

        public void SetValueDouble(DataColumn col, int row, double newValue)
        {
            SetValueDouble(BxCoreUtility.GetNormalizedColumnName(col), row, newValue);
        }

        public void SetValueInt(int row, DataColumn col, int newValue)
        {
            SetValueInt(col, row, newValue);
        }

        public void SetValueInt(DataColumn col, int row, int newValue)
        {
            SetValueInt(BxCoreUtility.GetNormalizedColumnName(col), row, newValue);
        }

        public void SetValueDate(int row, DataColumn col, DateTime newValue)
        {
            SetValueDate(col, row, newValue);
        }

        public void SetValueDate(DataColumn col, int row, DateTime newValue)
        {
            SetValueDate(BxCoreUtility.GetNormalizedColumnName(col), row, newValue);
        }

        public void SetValueTime(int row, DataColumn col, BxTime newValue)
        {
            SetValueTime(col, row, newValue);
        }

        public void SetValueTime(DataColumn col, int row, BxTime newValue)
        {
            SetValueTime(BxCoreUtility.GetNormalizedColumnName(col), row, newValue);
        }

        public void SetValueBool(int row, DataColumn col, bool newValue)
        {
            SetValueBool(col, row, newValue);
        }

        public void SetValueBool(DataColumn col, int row, bool newValue)
        {
            SetValueBool(BxCoreUtility.GetNormalizedColumnName(col), row, newValue);
        }

        /// <summary>
        /// Copies the mapped columns of one source row into row rowNumber of the detached snapshot,
        /// not into the live grid. A column is copied only when the source table has a column of
        /// that name and the grid has the column.
        /// </summary>
        protected virtual void CopyFromDataRow(DataRow row, int rowNumber, SBODataTableDA dt, bool setDefaultIfDBNull)
        {
            foreach (string key in myDataColumnsByColumnUID.Keys)
            {
                DataColumn dc = myDataColumnsByColumnUID[key];
                if (row.Table.Columns.Contains(dc.ColumnName) && myColumnHash.ContainsKey(key))
                {
                    string stringValue = BxCoreUtility.GetDSStringValueForDataRow(row, dc, setDefaultIfDBNull);
                    dt.SetValueString(rowNumber, dc, stringValue);
                }
            }
        }

        /// <summary>
        /// Same selection as CopyFromDataRow, but each value is written straight into the grid
        /// cell.
        /// </summary>
        protected virtual void CopyFromDataRowNew(DataRow row, int rowNumber, bool setDefaultIfDBNull)
        {
            foreach (string key in myDataColumnsByColumnUID.Keys)
            {
                DataColumn dc = myDataColumnsByColumnUID[key];
                if (row.Table.Columns.Contains(dc.ColumnName) && myColumnHash.ContainsKey(key))
                {
                    string stringValue = BxCoreUtility.GetDSStringValueForDataRow(row, dc, setDefaultIfDBNull);
                    SetValueString(rowNumber, dc, stringValue);
                }
            }
        }

        protected virtual void LoadFromDataTable(DataTable table, bool doFreeze)
        {
            LoadFromDataTable(table, doFreeze, false);
        }

        /// <summary>
        /// Fills the grid from a DataTable in one batch. It counts accepted rows so InitRows can
        /// size the grid, fills a snapshot of the grid's data table, then applies it with
        /// SetDataTableData. The form is unfrozen in finally even when loading throws.
        /// </summary>
        protected virtual void LoadFromDataTable(DataTable table, bool doFreeze, bool setDefaultIfDBNull)
        {
            try
            {
                if (doFreeze)
                {
                    ContainerForm.Freeze();
                }

                int rows = 0;
                if (table != null && table.Rows != null)
                {
                    // The first pass only counts. For example, with 5 rows where row 2 is
                    // rejected, InitRows(4) is called and grid rows 0 to 3 receive table rows 0,
                    // 1, 3 and 4.
                    foreach (DataRow row in table.Rows)
                    {
                        if (CanLoadRowFromDataTable(row))
                        {
                            rows++;
                        }
                    }
                }
                InitRows(rows);

                SBODataTableDA newDataTable = GetDataTableData();
                int j = 0;

                if (table != null && table.Rows != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        foreach (DataColumn column in table.Columns)
                        {
                            // DBNull in float or numeric columns is replaced by zero in the
                            // caller's table itself, for every row, including rows that are later
                            // skipped.
                            if (row[column] == System.DBNull.Value)
                            {

                                switch (BxCoreUtility.GetDataColumnTypeString(column))
                                {
                                    case "BXDBFLOAT": row[column] = 0.0M; break;
                                    case "BXDBNUM": row[column] = 0; break;
                                }
                            }
                        }
                        if (CanLoadRowFromDataTable(row))
                        {
                            CopyFromDataRow(row, j, newDataTable, setDefaultIfDBNull);
                            // j counts only copied rows, so rejected table rows leave no gaps in
                            // the grid.
                            j++;
                        }
                    }
                }

                // The filled snapshot is written back in one call, after all rows have been copied
                // into it.
                SetDataTableData(newDataTable);
                AutoResizeColumnsAndSetRowHeadersWidth();
            }
            finally
            {
                if (doFreeze)
                {
                    ContainerForm.UnFreeze();
                }
            }
        }

        protected virtual void LoadFromDataTableNew(DataTable table, bool doFreeze)
        {
            LoadFromDataTableNew(table, doFreeze, false);
        }

        /// <summary>
        /// Same row counting, DBNull handling and freezing as LoadFromDataTable, but values are
        /// written cell by cell into the grid with no snapshot.
        /// </summary>
        protected virtual void LoadFromDataTableNew(DataTable table, bool doFreeze, bool setDefaultIfDBNull)
        {
            try
            {
                if (doFreeze)
                {
                    ContainerForm.Freeze();
                }

                int rows = 0;
                if (table != null && table.Rows != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        if (CanLoadRowFromDataTable(row))
                        {
                            rows++;
                        }
                    }
                }
                InitRows(rows);

                int j = 0;

                if (table != null && table.Rows != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        foreach (DataColumn column in table.Columns)
                        {
                            if (row[column] == System.DBNull.Value)
                            {

                                switch (BxCoreUtility.GetDataColumnTypeString(column))
                                {
                                    case "BXDBFLOAT": row[column] = 0.0M; break;
                                    case "BXDBNUM": row[column] = 0; break;
                                }
                            }
                        }
                        if (CanLoadRowFromDataTable(row))
                        {
                            CopyFromDataRowNew(row, j, setDefaultIfDBNull);
                            j++;
                        }
                    }
                }

                AutoResizeColumnsAndSetRowHeadersWidth();
            }
            finally
            {
                if (doFreeze)
                {
                    ContainerForm.UnFreeze();
                }
            }
        }

        /// <summary>
        /// Rebuilds the DataTable from the grid. The table is cleared first, then one new row is
        /// built for each accepted grid row from a snapshot of the grid data. Each row passes a
        /// second check before OnSaveRowToDataTable adds it.
        /// </summary>
        protected virtual void SaveToDataTable(DataTable table, bool dummyCodeAndName)
        {
            SBODataTableDA dataTableDA = GetDataTableData();
            table.Rows.Clear();
            int rowNumbers = RowCount;
            for (int i = 0; i < rowNumbers; i++)
            {
                if (CanSaveRowToDataTable(table, i))
                {
                    DataRow newRow = table.NewRow();
                    foreach (string colUID in myDataColumnsByColumnUID.Keys)
                    {
                        DataColumn dc = myDataColumnsByColumnUID[colUID];
                        // Only columns present in both the target table and the grid are filled.
                        // Other columns keep the defaults of NewRow.
                        if (newRow.Table.Columns.Contains(dc.ColumnName) && myColumnHash.ContainsKey(colUID))
                        {
                            string stringValue = dataTableDA.GetValueString(i, dc);
                            BxCoreUtility.SetValueForDSString(newRow, dc, stringValue);
                        }
                    }
                    if (dummyCodeAndName)
                    {
                        // Fills Code and Name with the grid row index as a string; row 0 gets "0".
                        // The table must have both columns, because the DataRow indexer throws for
                        // a missing column name.
                        newRow["Code"] = newRow["Name"] = i.ToString();
                    }

                    // NewRow doesn't attach the row to the table, so a row rejected here is simply
                    // dropped.
                    if (CanSaveFilledRowToDataTable(newRow, i))
                    {
                        OnSaveRowToDataTable(table, newRow, i);
                    }
                }
            }
        }

        /// <summary>
        /// Same as SaveToDataTable, but values are read straight from the grid cells instead of
        /// from a snapshot.
        /// </summary>
        protected virtual void SaveToDataTableNew(DataTable table, bool dummyCodeAndName)
        {
            table.Rows.Clear();
            int rowNumbers = RowCount;
            for (int i = 0; i < rowNumbers; i++)
            {
                if (CanSaveRowToDataTable(table, i))
                {
                    DataRow newRow = table.NewRow();
                    foreach (string colUID in myDataColumnsByColumnUID.Keys)
                    {
                        DataColumn dc = myDataColumnsByColumnUID[colUID];
                        if (newRow.Table.Columns.Contains(dc.ColumnName) && myColumnHash.ContainsKey(colUID))
                        {
                            string stringValue = GetValueString(dc, i);
                            BxCoreUtility.SetValueForDSString(newRow, dc, stringValue);
                        }
                    }
                    if (dummyCodeAndName)
                    {
                        newRow["Code"] = newRow["Name"] = i.ToString();
                    }

                    if (CanSaveFilledRowToDataTable(newRow, i))
                    {
                        OnSaveRowToDataTable(table, newRow, i);
                    }
                }
            }
        }

        /// <summary>
        /// Override point for the load methods; by default every row is loaded.
        /// </summary>
        protected virtual bool CanLoadRowFromDataTable(DataRow row)
        {
            return true;
        }

        /// <summary>
        /// Checked before a grid row is turned into a DataRow; by default every row passes.
        /// </summary>
        protected virtual bool CanSaveRowToDataTable(DataTable table, int i)
        {
            return true;
        }

        /// <summary>
        /// Checked after the DataRow has been filled, so the test can look at its values.
        /// </summary>
        protected virtual bool CanSaveFilledRowToDataTable(DataRow row, int i)
        {
            return true;
        }

        /// <summary>
        /// Adds the row to the table. Overrides that change it decide where and whether the row is
        /// stored.
        /// </summary>
        protected virtual void OnSaveRowToDataTable(DataTable table, DataRow row, int i)
        {
            table.Rows.Add(row);
        }

        /// <summary>
        /// Pairs each grid column with the data column whose normalized name equals its column ID,
        /// in both directions. Grid columns with no match, such as UDF columns, stay unmapped.
        /// Earlier mappings are discarded.
        /// </summary>
        protected virtual void CalculateDataColumnMappings(DataTable mainTable)
        {
            myDataColumnsByColumnUID = new BxDictionary<string, DataColumn>();
            myColumnUIDsByDataColumn = new BxDictionary<DataColumn, string>();
            int len = AsGridColumns.Count;
            for (int i = 0; i < len; i++)
            {
                string colUID = AsGridColumns.Item(i).UniqueID;
                foreach (DataColumn dc in mainTable.Columns)
                {
                    string normalizedColumnName = BxCoreUtility.GetNormalizedColumnName(dc);

                    if (colUID == normalizedColumnName)
                    {
                        myDataColumnsByColumnUID.Add(colUID, dc);
                        myColumnUIDsByDataColumn.Add(dc, colUID);
                    }
                }
            }
        }

        public BxGridColumn Column(DataColumn col)
        {
            return Column(BxCoreUtility.GetNormalizedColumnName(col));
        }

        /// <summary>
        /// Before the validate action on a time column, "*" is replaced by the current time from
        /// App. Text that isn't a valid time is reported and rejected by setting bubbleEvent to
        /// false. Valid text is rewritten into its display format. The base handler runs afterwards
        /// in every case.
        /// </summary>
        public override void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (eventData.BeforeAction)
            {
                BxGridColumn column = Column(eventData.ColUID);
                if (column != null)
                {
                    if (myTimeColumnsUIDs.Contains(eventData.ColUID))
                    {
                        string value = GetValueString(eventData.ColUID, eventData.Row);
                        if (value == "*")
                        {
                            DateTime dtNow = App.GetDateTimeNow();
                            BxTime timeNow = new BxTime(dtNow.Hour, dtNow.Minute);
                            SetValueTime(eventData.ColUID, eventData.Row, timeNow);
                        }
                        else
                        {
                            if (!BxCoreUtility.IsValidTime(value))
                            {
                                App.ShowErrorText(F.InvalidTimeFormatFormat(value));
                                bubbleEvent.Value = false;
                            }
                            else
                            {
                                BxTime formattedTimeValue = new BxTime(value);
                                // The cell is rewritten only when its text differs from the
                                // display format, which avoids setting a value that would stay the
                                // same.
                                if (value != formattedTimeValue.SBODisplayFormat)
                                {
                                    SetValueTime(eventData.ColUID, eventData.Row, formattedTimeValue);
                                }
                            }
                        }
                    }
                }
            }

            base.ItemEvent_Validate(eventData, bubbleEvent);
        }

        /// <summary>
        /// Saves the UDFs of every grid row, one database update per row, in row order.
        /// </summary>
        public virtual void SaveUDFDataToDB()
        {
            if (UseUDF)
            {
                int rows = RowCount;
                for (int i = 0; i < rows; i++)
                {
                    SaveUDFDataToDatabase(i);
                }
            }
        }

        /// <summary>
        /// Reloads the UDFs of every row while the form is frozen, and unfreezes it even if a read
        /// fails.
        /// </summary>
        protected virtual void LoadUDFDataFromDB()
        {
            if (UseUDF)
            {
                try
                {
                    ContainerForm.Freeze();
                    int rows = RowCount;
                    for (int i = 0; i < rows; i++)
                    {
                        LoadUDFDataFromDatabase(i);
                    }
                }
                finally
                {
                    ContainerForm.UnFreeze();
                }
            }
        }

        /// <summary>
        /// Returns one dictionary per grid row, in row order, for later use with LoadData. The list
        /// is empty when UseUDF is off.
        /// </summary>
        public virtual List<BxDictionary<string, object>> ReadUDFData()
        {
            List<BxDictionary<string, object>> res = new List<BxDictionary<string, object>>();

            if (UseUDF)
            {
                int rows = RowCount;
                for (int i = 0; i < rows; i++)
                {
                    res.Add(ReadObjectDataFromGrid(i));
                }
            }

            return res;
        }

        /// <summary>
        /// Writes element i of the list into grid row i, the same order ReadUDFData produces.
        /// SetOnlyNonEmptyValuesWithSetValue is switched on for the load and reset in finally,
        /// together with the form freeze.
        /// </summary>
        public virtual void LoadData(List<BxDictionary<string, object>> fieldsValues)
        {
            if (UseUDF)
            {
                try
                {
                    SetOnlyNonEmptyValuesWithSetValue = true;
                    ContainerForm.Freeze();
                    int rows = fieldsValues.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        LoadObjectDataToGrid(i, fieldsValues[i]);
                    }
                }
                finally
                {
                    SetOnlyNonEmptyValuesWithSetValue = false;
                    ContainerForm.UnFreeze();
                }
            }
        }
    }
}

// Plain stand-in for the host's DI API (SAPbobsCOM), not the real one: the metadata objects that
// make user tables ("@" + name, with Code and Name and the system columns of their type), user
// fields (columns U_<name>, rows of CUFD and UFD1), user keys (indexes, rows of OUKD and UKD1) and
// user-defined objects (rows of OUDO and UDO1, numbering in ONNM) in the company database, and
// the user table object that reads and writes a user table's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml;

namespace SAPbobsCOM
{
    /// <summary>
    /// The lines of a metadata collection: one line is always current, and Add starts a new one
    /// unless the current line is still empty. Empty lines are not saved.
    /// </summary>
    internal class MetadataLines
    {
        private readonly List<Dictionary<string, object>> myLines = new List<Dictionary<string, object>> { new Dictionary<string, object>() };
        private int myCurrent;

        internal int Count
        {
            get { return myLines[myLines.Count - 1].Count == 0 ? myLines.Count - 1 : myLines.Count; }
        }

        internal void Add()
        {
            if (myLines[myCurrent].Count == 0) return;
            myLines.Add(new Dictionary<string, object>());
            myCurrent = myLines.Count - 1;
        }

        internal void SetCurrentLine(int lineNum)
        {
            if (lineNum < 0 || lineNum >= myLines.Count) throw new ArgumentOutOfRangeException("lineNum");
            myCurrent = lineNum;
        }

        internal object this[string name]
        {
            get
            {
                object value;
                return myLines[myCurrent].TryGetValue(name, out value) ? value : null;
            }
            set { myLines[myCurrent][name] = value; }
        }

        internal T Get<T>(string name)
        {
            object value = this[name];
            return value == null ? default(T) : (T)value;
        }

        internal IEnumerable<Dictionary<string, object>> Used
        {
            get { return myLines.FindAll(line => line.Count > 0); }
        }

        internal void Load(IEnumerable<Dictionary<string, object>> lines)
        {
            myLines.Clear();
            myLines.AddRange(lines);
            myLines.Add(new Dictionary<string, object>());
            myCurrent = 0;
        }
    }

    public class UserTablesMD
    {
        private readonly Company myCompany;

        /// <summary>
        /// Nothing here keeps count of live metadata objects. The DI API refuses to work with a
        /// metadata object while another one has not been released. Code that runs against this
        /// class can therefore still fail against the DI API.
        /// </summary>
        internal UserTablesMD(Company company)
        {
            myCompany = company;
        }

        public string TableName { get; set; }
        public string TableDescription { get; set; }
        public BoUTBTableType TableType { get; set; }

        public bool GetByKey(string TableName)
        {
            DataTable found = myCompany.Query("SELECT \"TableName\", \"Descr\", \"ObjectType\" FROM \"OUTB\" WHERE \"TableName\" = ?", TableName.TrimStart('@'));
            if (found.Rows.Count == 0) return false;
            this.TableName = (string)found.Rows[0][0];
            TableDescription = Convert.ToString(found.Rows[0][1]);
            TableType = (BoUTBTableType)Convert.ToInt32(found.Rows[0][2]);
            return true;
        }

        public int Add()
        {
            if (string.IsNullOrEmpty(TableName)) return myCompany.Fail(Company.ErrInvalid, "No table name");
            string name = TableName.TrimStart('@');
            return myCompany.Run(() =>
            {
                if (myCompany.Scalar("SELECT 1 FROM \"OUTB\" WHERE \"TableName\" = ?", name) != null || myCompany.TableExists("@" + name))
                    return myCompany.Fail(Company.ErrInvalid, "Table @" + name + " already exists");
                myCompany.Execute("CREATE TABLE " + Company.Quote("@" + name) + " (" + SystemColumns(TableType) + ")");
                object number = myCompany.Scalar("SELECT MAX(\"TblNum\") + 1 FROM \"OUTB\"");
                myCompany.Execute("INSERT INTO \"OUTB\" (\"TableName\", \"Descr\", \"TblNum\", \"ObjectType\") VALUES (?, ?, ?, ?)",
                    name, TableDescription, number ?? 1, (int)TableType);
                return myCompany.Ok(name);
            });
        }

        public int Remove()
        {
            if (string.IsNullOrEmpty(TableName)) return myCompany.Fail(Company.ErrInvalid, "No table name");
            string name = TableName.TrimStart('@');
            return myCompany.Run(() =>
            {
                if (myCompany.Scalar("SELECT 1 FROM \"OUTB\" WHERE \"TableName\" = ?", name) == null)
                    return myCompany.Fail(Company.ErrNotFound, "Table @" + name + " not found");
                myCompany.Execute("DROP TABLE IF EXISTS " + Company.Quote("@" + name));
                myCompany.Execute("DELETE FROM \"OUTB\" WHERE \"TableName\" = ?", name);
                foreach (string table in new[] { "CUFD", "UFD1" })
                    myCompany.Execute("DELETE FROM " + Company.Quote(table) + " WHERE \"TableID\" = ?", "@" + name);
                foreach (string table in new[] { "OUKD", "UKD1" })
                    myCompany.Execute("DELETE FROM " + Company.Quote(table) + " WHERE \"TableName\" = ?", "@" + name);
                return myCompany.Ok();
            });
        }

        /// <summary>
        /// Code and Name, and the system columns a table of its type has.
        /// </summary>
        private static string SystemColumns(BoUTBTableType type)
        {
            const string log = ", \"Object\" varchar(20), \"LogInst\" integer";
            const string stamps = ", \"UserSign\" integer, \"Transfered\" char(1) DEFAULT 'N', \"CreateDate\" timestamp, \"CreateTime\" smallint,"
                + " \"UpdateDate\" timestamp, \"UpdateTime\" smallint, \"DataSource\" char(1) DEFAULT 'I'";
            switch (type)
            {
                case BoUTBTableType.bott_MasterData:
                    return "\"Code\" varchar(50) PRIMARY KEY, \"Name\" varchar(100), \"DocEntry\" integer, \"Canceled\" char(1) DEFAULT 'N'" + log + stamps;
                case BoUTBTableType.bott_MasterDataLines:
                    return "\"Code\" varchar(50), \"LineId\" integer" + log + ", PRIMARY KEY (\"Code\", \"LineId\")";
                case BoUTBTableType.bott_Document:
                    return "\"DocEntry\" integer PRIMARY KEY, \"DocNum\" integer, \"Period\" integer DEFAULT 0, \"Instance\" smallint DEFAULT 0, \"Series\" integer DEFAULT -1,"
                        + " \"Handwrtten\" char(1) DEFAULT 'N', \"Canceled\" char(1) DEFAULT 'N', \"Status\" char(1) DEFAULT 'O', \"Remark\" text" + log + stamps;
                case BoUTBTableType.bott_DocumentLines:
                    return "\"DocEntry\" integer, \"LineId\" integer, \"VisOrder\" integer" + log + ", PRIMARY KEY (\"DocEntry\", \"LineId\")";
                default:
                    return "\"Code\" varchar(50) PRIMARY KEY, \"Name\" varchar(100)";
            }
        }

        /// <summary>
        /// The database name of a table given as DI names it: a user table by its name with or
        /// without "@", any other table by its own name.
        /// </summary>
        internal static string DbTableName(Company company, string tableName)
        {
            if (tableName.StartsWith("@")) return tableName;
            return company.Scalar("SELECT 1 FROM \"OUTB\" WHERE \"TableName\" = ?", tableName) != null ? "@" + tableName : tableName;
        }
    }

    public class ValidValuesMD
    {
        internal readonly MetadataLines Lines = new MetadataLines();

        public string Value
        {
            get { return Lines.Get<string>("Value"); }
            set { Lines["Value"] = value; }
        }

        public string Description
        {
            get { return Lines.Get<string>("Description"); }
            set { Lines["Description"] = value; }
        }

        public int Count
        {
            get { return Lines.Count; }
        }

        public void Add()
        {
            Lines.Add();
        }

        public void SetCurrentLine(int LineNum)
        {
            Lines.SetCurrentLine(LineNum);
        }
    }

    public class UserFieldsMD
    {
        private readonly Company myCompany;

        internal UserFieldsMD(Company company)
        {
            myCompany = company;
            ValidValues = new ValidValuesMD();
        }

        public string TableName { get; set; }
        public string Name { get; set; }
        public BoFieldTypes Type { get; set; }
        public BoFldSubTypes SubType { get; set; }
        public int Size { get; set; }
        public int EditSize { get; set; }
        public string Description { get; set; }
        public string LinkedTable { get; set; }
        public string DefaultValue { get; set; }
        public BoYesNoEnum Mandatory { get; set; }
        public int FieldID { get; private set; }
        public ValidValuesMD ValidValues { get; private set; }

        public bool GetByKey(string TableName, int FieldID)
        {
            DataTable found = myCompany.Query("SELECT \"AliasID\", \"Descr\", \"TypeID\", \"EditType\", \"SizeID\", \"EditSize\", \"Dflt\", \"NotNull\", \"RTable\""
                + " FROM \"CUFD\" WHERE \"TableID\" = ? AND \"FieldID\" = ?", UserTablesMD.DbTableName(myCompany, TableName), FieldID);
            if (found.Rows.Count == 0) return false;
            DataRow row = found.Rows[0];
            this.TableName = UserTablesMD.DbTableName(myCompany, TableName);
            this.FieldID = FieldID;
            Name = (string)row["AliasID"];
            Description = Convert.ToString(row["Descr"]);
            BoFieldTypes type;
            BoFldSubTypes subType;
            FromTypeCodes(Convert.ToString(row["TypeID"]), Convert.ToString(row["EditType"]), out type, out subType);
            Type = type;
            SubType = subType;
            Size = Convert.ToInt32(row["SizeID"]);
            EditSize = Convert.ToInt32(row["EditSize"]);
            DefaultValue = row["Dflt"] as string;
            Mandatory = (row["NotNull"] as string) == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            LinkedTable = row["RTable"] as string;
            var lines = new List<Dictionary<string, object>>();
            foreach (ValidValue value in ReadValidValues(myCompany, this.TableName, FieldID))
                lines.Add(new Dictionary<string, object> { { "Value", value.Value }, { "Description", value.Description } });
            ValidValues.Lines.Load(lines);
            return true;
        }

        public int Add()
        {
            if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(Name)) return myCompany.Fail(Company.ErrInvalid, "No table or field name");
            return myCompany.Run(() =>
            {
                string table = UserTablesMD.DbTableName(myCompany, TableName);
                if (!myCompany.TableExists(table)) return myCompany.Fail(Company.ErrNotFound, "Table " + table + " not found");
                if (myCompany.Scalar("SELECT 1 FROM \"CUFD\" WHERE \"TableID\" = ? AND \"AliasID\" = ?", table, Name) != null)
                    return myCompany.Fail(Company.ErrInvalid, "Field " + Name + " already exists in " + table);
                int size = Size > 0 ? Size : EditSize > 0 ? EditSize : 10;
                string typeId, editType;
                ToTypeCodes(Type, SubType, out typeId, out editType);
                myCompany.Execute("ALTER TABLE " + Company.Quote(table) + " ADD " + Company.Quote("U_" + Name) + " " + ColumnType(typeId, editType, size));
                FieldID = Convert.ToInt32(myCompany.Scalar("SELECT COALESCE(MAX(\"FieldID\") + 1, 0) FROM \"CUFD\" WHERE \"TableID\" = ?", table));
                myCompany.Execute("INSERT INTO \"CUFD\" (\"TableID\", \"FieldID\", \"AliasID\", \"Descr\", \"TypeID\", \"EditType\", \"SizeID\", \"EditSize\","
                    + " \"Dflt\", \"NotNull\", \"RTable\") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    table, FieldID, Name, Description, typeId, editType, size, EditSize > 0 ? EditSize : size, DefaultValue,
                    Mandatory == BoYesNoEnum.tYES ? "Y" : "N", LinkedTable);
                TableName = table;
                SaveValidValues(table);
                return myCompany.Ok(table + "\t" + FieldID);
            });
        }

        /// <summary>
        /// Saves the field's description, sizes, default, link and valid values; a larger size
        /// widens the column.
        /// </summary>
        public int Update()
        {
            if (string.IsNullOrEmpty(TableName)) return myCompany.Fail(Company.ErrInvalid, "No field loaded");
            return myCompany.Run(() =>
            {
                string typeId, editType;
                ToTypeCodes(Type, SubType, out typeId, out editType);
                if (typeId == "A")
                    myCompany.Execute("ALTER TABLE " + Company.Quote(TableName) + " ALTER COLUMN " + Company.Quote("U_" + Name) + " TYPE " + ColumnType(typeId, editType, Size));
                myCompany.Execute("UPDATE \"CUFD\" SET \"Descr\" = ?, \"SizeID\" = ?, \"EditSize\" = ?, \"Dflt\" = ?, \"NotNull\" = ?, \"RTable\" = ?"
                    + " WHERE \"TableID\" = ? AND \"FieldID\" = ?",
                    Description, Size, EditSize, DefaultValue, Mandatory == BoYesNoEnum.tYES ? "Y" : "N", LinkedTable, TableName, FieldID);
                myCompany.Execute("DELETE FROM \"UFD1\" WHERE \"TableID\" = ? AND \"FieldID\" = ?", TableName, FieldID);
                SaveValidValues(TableName);
                return myCompany.Ok();
            });
        }

        public int Remove()
        {
            if (string.IsNullOrEmpty(TableName)) return myCompany.Fail(Company.ErrInvalid, "No field loaded");
            return myCompany.Run(() =>
            {
                myCompany.Execute("ALTER TABLE " + Company.Quote(TableName) + " DROP COLUMN IF EXISTS " + Company.Quote("U_" + Name));
                myCompany.Execute("DELETE FROM \"CUFD\" WHERE \"TableID\" = ? AND \"FieldID\" = ?", TableName, FieldID);
                myCompany.Execute("DELETE FROM \"UFD1\" WHERE \"TableID\" = ? AND \"FieldID\" = ?", TableName, FieldID);
                return myCompany.Ok();
            });
        }

        private void SaveValidValues(string table)
        {
            int index = 0;
            foreach (Dictionary<string, object> line in ValidValues.Lines.Used)
            {
                object value;
                if (!line.TryGetValue("Value", out value) || string.IsNullOrEmpty((string)value)) continue;
                object description;
                line.TryGetValue("Description", out description);
                myCompany.Execute("INSERT INTO \"UFD1\" (\"TableID\", \"FieldID\", \"IndexID\", \"FldValue\", \"Descr\") VALUES (?, ?, ?, ?, ?)",
                    table, FieldID, index++, value, description);
            }
        }

        internal static List<ValidValue> ReadValidValues(Company company, string table, int fieldId)
        {
            var values = new List<ValidValue>();
            foreach (DataRow row in company.Query("SELECT \"FldValue\", \"Descr\" FROM \"UFD1\" WHERE \"TableID\" = ? AND \"FieldID\" = ? ORDER BY \"IndexID\"",
                table, fieldId).Rows)
                values.Add(new ValidValue(Convert.ToString(row[0]), Convert.ToString(row[1])));
            return values;
        }

        // CUFD's TypeID and EditType as the add-on's own setup scripts write them: A alpha,
        // M memo, N numeric (with T a time, kept as HHMM), D date, B float.
        private static readonly string[] SubTypeCodes = { null, "?", "#", "T", "R", "S", "P", "Q", "%", "M", "B", "I" };

        internal static void ToTypeCodes(BoFieldTypes type, BoFldSubTypes subType, out string typeId, out string editType)
        {
            editType = SubTypeCodes[(int)subType];
            switch (type)
            {
                case BoFieldTypes.db_Memo: typeId = "M"; break;
                case BoFieldTypes.db_Numeric: typeId = "N"; break;
                case BoFieldTypes.db_Date: typeId = subType == BoFldSubTypes.st_Time ? "N" : "D"; break;
                case BoFieldTypes.db_Float: typeId = "B"; break;
                default: typeId = "A"; break;
            }
        }

        internal static void FromTypeCodes(string typeId, string editType, out BoFieldTypes type, out BoFldSubTypes subType)
        {
            int code = Array.IndexOf(SubTypeCodes, editType == "" ? null : editType);
            subType = code < 0 ? BoFldSubTypes.st_None : (BoFldSubTypes)code;
            switch (typeId)
            {
                case "M": type = BoFieldTypes.db_Memo; break;
                case "N": type = BoFieldTypes.db_Numeric; break;
                case "D": type = BoFieldTypes.db_Date; break;
                case "B": type = BoFieldTypes.db_Float; break;
                default: type = BoFieldTypes.db_Alpha; break;
            }
        }

        private static string ColumnType(string typeId, string editType, int size)
        {
            switch (typeId)
            {
                case "M": return "text";
                case "N": return editType == "T" ? "smallint" : "integer";
                case "D": return "timestamp";
                case "B": return "numeric(19,6)";
                default: return "varchar(" + size + ")";
            }
        }
    }

    public class UserKeysMD_Elements
    {
        internal readonly MetadataLines Lines = new MetadataLines();

        public string ColumnAlias
        {
            get { return Lines.Get<string>("ColumnAlias"); }
            set { Lines["ColumnAlias"] = value; }
        }

        public void Add()
        {
            Lines.Add();
        }
    }

    public class UserKeysMD
    {
        private readonly Company myCompany;
        private int myKeyId = -1;

        internal UserKeysMD(Company company)
        {
            myCompany = company;
            Elements = new UserKeysMD_Elements();
        }

        public string TableName { get; set; }
        public string KeyName { get; set; }
        public BoYesNoEnum Unique { get; set; }
        public UserKeysMD_Elements Elements { get; private set; }

        public bool GetByKey(string TableName, int KeyID)
        {
            string table = UserTablesMD.DbTableName(myCompany, TableName);
            DataTable found = myCompany.Query("SELECT \"KeyName\", \"UniqueKey\" FROM \"OUKD\" WHERE \"TableName\" = ? AND \"KeyId\" = ?", table, KeyID);
            if (found.Rows.Count == 0) return false;
            this.TableName = table;
            myKeyId = KeyID;
            KeyName = (string)found.Rows[0][0];
            Unique = (found.Rows[0][1] as string) == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            var lines = new List<Dictionary<string, object>>();
            foreach (DataRow row in myCompany.Query("SELECT \"ColAlias\" FROM \"UKD1\" WHERE \"TableName\" = ? AND \"KeyId\" = ?", table, KeyID).Rows)
                lines.Add(new Dictionary<string, object> { { "ColumnAlias", row[0] } });
            Elements.Lines.Load(lines);
            return true;
        }

        public int Add()
        {
            if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(KeyName)) return myCompany.Fail(Company.ErrInvalid, "No table or key name");
            return myCompany.Run(() =>
            {
                string table = UserTablesMD.DbTableName(myCompany, TableName);
                var columns = new List<string>();
                foreach (Dictionary<string, object> line in Elements.Lines.Used)
                    columns.Add(Company.Quote("U_" + line["ColumnAlias"]));
                if (columns.Count == 0) return myCompany.Fail(Company.ErrInvalid, "Key " + KeyName + " has no columns");
                int keyId = Convert.ToInt32(myCompany.Scalar("SELECT COALESCE(MAX(\"KeyId\") + 1, 1) FROM \"OUKD\" WHERE \"TableName\" = ?", table));
                myCompany.Execute("CREATE " + (Unique == BoYesNoEnum.tYES ? "UNIQUE " : "") + "INDEX " + Company.Quote(IndexName(table, KeyName))
                    + " ON " + Company.Quote(table) + " (" + string.Join(", ", columns) + ")");
                myCompany.Execute("INSERT INTO \"OUKD\" (\"TableName\", \"KeyId\", \"KeyName\", \"UniqueKey\") VALUES (?, ?, ?, ?)",
                    table, keyId, KeyName, Unique == BoYesNoEnum.tYES ? "Y" : "N");
                foreach (Dictionary<string, object> line in Elements.Lines.Used)
                    myCompany.Execute("INSERT INTO \"UKD1\" (\"TableName\", \"KeyId\", \"ColAlias\") VALUES (?, ?, ?)", table, keyId, line["ColumnAlias"]);
                myKeyId = keyId;
                return myCompany.Ok(table + "\t" + keyId);
            });
        }

        public int Remove()
        {
            if (myKeyId < 0) return myCompany.Fail(Company.ErrInvalid, "No key loaded");
            return myCompany.Run(() =>
            {
                myCompany.Execute("DROP INDEX IF EXISTS " + Company.Quote(IndexName(TableName, KeyName)));
                myCompany.Execute("DELETE FROM \"OUKD\" WHERE \"TableName\" = ? AND \"KeyId\" = ?", TableName, myKeyId);
                myCompany.Execute("DELETE FROM \"UKD1\" WHERE \"TableName\" = ? AND \"KeyId\" = ?", TableName, myKeyId);
                return myCompany.Ok();
            });
        }

        private static string IndexName(string table, string keyName)
        {
            return table + "_" + keyName;
        }
    }

    public class UserObjectMD_ChildTables
    {
        internal readonly MetadataLines Lines = new MetadataLines();

        public string TableName
        {
            get { return Lines.Get<string>("TableName"); }
            set { Lines["TableName"] = value; }
        }

        public int Count
        {
            get { return Lines.Count; }
        }

        public void Add()
        {
            Lines.Add();
        }

        public void SetCurrentLine(int LineNum)
        {
            Lines.SetCurrentLine(LineNum);
        }
    }

    /// <summary>
    /// The columns of the object's default form; kept with the object, not saved.
    /// </summary>
    public class UserObjectMD_FormColumns
    {
        internal readonly MetadataLines Lines = new MetadataLines();

        public string FormColumnAlias
        {
            get { return Lines.Get<string>("FormColumnAlias"); }
            set { Lines["FormColumnAlias"] = value; }
        }

        public string FormColumnDescription
        {
            get { return Lines.Get<string>("FormColumnDescription"); }
            set { Lines["FormColumnDescription"] = value; }
        }

        public BoYesNoEnum Editable
        {
            get { return Lines.Get<BoYesNoEnum>("Editable"); }
            set { Lines["Editable"] = value; }
        }

        public void Add()
        {
            Lines.Add();
        }
    }

    /// <summary>
    /// The columns of the object's find form; kept with the object, not saved.
    /// </summary>
    public class UserObjectMD_FindColumns
    {
        internal readonly MetadataLines Lines = new MetadataLines();

        public string ColumnAlias
        {
            get { return Lines.Get<string>("ColumnAlias"); }
            set { Lines["ColumnAlias"] = value; }
        }

        public string ColumnDescription
        {
            get { return Lines.Get<string>("ColumnDescription"); }
            set { Lines["ColumnDescription"] = value; }
        }

        public void Add()
        {
            Lines.Add();
        }
    }

    /// <summary>
    /// The child columns of the object's enhanced form; kept with the object, not saved.
    /// </summary>
    public class UserObjectMD_EnhancedFormColumns
    {
        internal readonly MetadataLines Lines = new MetadataLines();

        public string ColumnAlias
        {
            get { return Lines.Get<string>("ColumnAlias"); }
            set { Lines["ColumnAlias"] = value; }
        }

        public string ColumnDescription
        {
            get { return Lines.Get<string>("ColumnDescription"); }
            set { Lines["ColumnDescription"] = value; }
        }

        public BoYesNoEnum Editable
        {
            get { return Lines.Get<BoYesNoEnum>("Editable"); }
            set { Lines["Editable"] = value; }
        }

        public BoYesNoEnum ColumnIsUsed
        {
            get { return Lines.Get<BoYesNoEnum>("ColumnIsUsed"); }
            set { Lines["ColumnIsUsed"] = value; }
        }

        public int ChildNumber
        {
            get { return Lines.Get<int>("ChildNumber"); }
            set { Lines["ChildNumber"] = value; }
        }

        public int ColumnNumber
        {
            get { return Lines.Get<int>("ColumnNumber"); }
            set { Lines["ColumnNumber"] = value; }
        }

        public void Add()
        {
            Lines.Add();
        }
    }

    /// <summary>
    /// A user-defined object: its code, main table, type and child tables are saved (OUDO, UDO1)
    /// and its numbering starts in ONNM; the form and menu settings stay with the object.
    /// </summary>
    public class UserObjectsMD
    {
        private readonly Company myCompany;

        internal UserObjectsMD(Company company)
        {
            myCompany = company;
            ChildTables = new UserObjectMD_ChildTables();
            FormColumns = new UserObjectMD_FormColumns();
            FindColumns = new UserObjectMD_FindColumns();
            EnhancedFormColumns = new UserObjectMD_EnhancedFormColumns();
        }

        public string Code { get; set; }
        public string Name { get; set; }
        public string TableName { get; set; }
        public string LogTableName { get; set; }
        public BoUDOObjType ObjectType { get; set; }
        public BoYesNoEnum ManageSeries { get; set; }
        public BoYesNoEnum CanCancel { get; set; }
        public BoYesNoEnum CanClose { get; set; }
        public BoYesNoEnum CanCreateDefaultForm { get; set; }
        public BoYesNoEnum CanDelete { get; set; }
        public BoYesNoEnum CanFind { get; set; }
        public BoYesNoEnum CanYearTransfer { get; set; }
        public BoYesNoEnum CanLog { get; set; }
        public BoYesNoEnum EnableEnhancedForm { get; set; }
        public BoYesNoEnum RebuildEnhancedForm { get; set; }
        public BoYesNoEnum MenuItem { get; set; }
        public int FatherMenuID { get; set; }
        public string MenuUID { get; set; }
        public string MenuCaption { get; set; }
        public int Position { get; set; }
        public UserObjectMD_ChildTables ChildTables { get; private set; }
        public UserObjectMD_FormColumns FormColumns { get; private set; }
        public UserObjectMD_FindColumns FindColumns { get; private set; }
        public UserObjectMD_EnhancedFormColumns EnhancedFormColumns { get; private set; }

        public bool GetByKey(string Code)
        {
            DataTable found = myCompany.Query("SELECT \"Name\", \"TableName\", \"LogTable\", \"TYPE\", \"MngSeries\" FROM \"OUDO\" WHERE \"Code\" = ?", Code);
            if (found.Rows.Count == 0) return false;
            DataRow row = found.Rows[0];
            this.Code = Code;
            Name = Convert.ToString(row[0]);
            TableName = Convert.ToString(row[1]);
            LogTableName = row[2] as string;
            ObjectType = (BoUDOObjType)Convert.ToInt32(row[3]);
            ManageSeries = (row[4] as string) == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            var lines = new List<Dictionary<string, object>>();
            foreach (DataRow child in myCompany.Query("SELECT \"TableName\" FROM \"UDO1\" WHERE \"Code\" = ? ORDER BY \"SonNum\"", Code).Rows)
                lines.Add(new Dictionary<string, object> { { "TableName", child[0] } });
            ChildTables.Lines.Load(lines);
            return true;
        }

        public int Add()
        {
            if (string.IsNullOrEmpty(Code) || string.IsNullOrEmpty(TableName)) return myCompany.Fail(Company.ErrInvalid, "No code or table name");
            return myCompany.Run(() =>
            {
                if (myCompany.Scalar("SELECT 1 FROM \"OUDO\" WHERE \"Code\" = ?", Code) != null)
                    return myCompany.Fail(Company.ErrInvalid, "Object " + Code + " already exists");
                if (myCompany.Scalar("SELECT 1 FROM \"OUTB\" WHERE \"TableName\" = ?", TableName) == null)
                    return myCompany.Fail(Company.ErrNotFound, "Table @" + TableName + " not found");
                myCompany.Execute("INSERT INTO \"OUDO\" (\"Code\", \"Name\", \"TableName\", \"LogTable\", \"TYPE\", \"MngSeries\") VALUES (?, ?, ?, ?, ?, ?)",
                    Code, Name, TableName, LogTableName, (int)ObjectType, ManageSeries == BoYesNoEnum.tYES ? "Y" : "N");
                SaveChildTables();
                if (myCompany.Scalar("SELECT 1 FROM \"ONNM\" WHERE \"ObjectCode\" = ?", Code) == null)
                    myCompany.Execute("INSERT INTO \"ONNM\" (\"ObjectCode\", \"AutoKey\") VALUES (?, ?)", Code, 1);
                return myCompany.Ok(Code);
            });
        }

        public int Update()
        {
            return myCompany.Run(() =>
            {
                if (myCompany.Execute("UPDATE \"OUDO\" SET \"Name\" = ?, \"TableName\" = ?, \"LogTable\" = ?, \"TYPE\" = ?, \"MngSeries\" = ? WHERE \"Code\" = ?",
                    Name, TableName, LogTableName, (int)ObjectType, ManageSeries == BoYesNoEnum.tYES ? "Y" : "N", Code) == 0)
                    return myCompany.Fail(Company.ErrNotFound, "Object " + Code + " not found");
                myCompany.Execute("DELETE FROM \"UDO1\" WHERE \"Code\" = ?", Code);
                SaveChildTables();
                return myCompany.Ok();
            });
        }

        public int Remove()
        {
            return myCompany.Run(() =>
            {
                if (myCompany.Execute("DELETE FROM \"OUDO\" WHERE \"Code\" = ?", Code ?? "") == 0)
                    return myCompany.Fail(Company.ErrNotFound, "Object " + Code + " not found");
                myCompany.Execute("DELETE FROM \"UDO1\" WHERE \"Code\" = ?", Code);
                myCompany.Execute("DELETE FROM \"ONNM\" WHERE \"ObjectCode\" = ?", Code);
                return myCompany.Ok();
            });
        }

        private void SaveChildTables()
        {
            int number = 1;
            foreach (Dictionary<string, object> line in ChildTables.Lines.Used)
                myCompany.Execute("INSERT INTO \"UDO1\" (\"Code\", \"SonNum\", \"TableName\") VALUES (?, ?, ?)", Code, number++, line["TableName"]);
        }
    }

    public class UserTables
    {
        private readonly Company myCompany;

        internal UserTables(Company company)
        {
            myCompany = company;
        }

        /// <summary>
        /// The user table by its name without "@".
        /// </summary>
        public UserTable Item(object Index)
        {
            string name = Convert.ToString(Index).TrimStart('@');
            if (myCompany.Scalar("SELECT 1 FROM \"OUTB\" WHERE \"TableName\" = ?", name) == null)
                throw new ArgumentException("No user table " + name);
            return new UserTable(myCompany, name);
        }
    }

    public class UserFields
    {
        internal UserFields(Fields fields)
        {
            Fields = fields;
        }

        public Fields Fields { get; private set; }
    }

    /// <summary>
    /// One row of a user table: Code, Name and its user fields.
    /// </summary>
    public class UserTable
    {
        private readonly Company myCompany;
        private readonly List<Field> myFields = new List<Field>();

        internal UserTable(Company company, string name)
        {
            myCompany = company;
            TableName = name;
            foreach (DataRow row in company.Query("SELECT \"FieldID\", \"AliasID\", \"Descr\", \"TypeID\", \"EditType\", \"SizeID\", \"Dflt\", \"NotNull\", \"RTable\""
                + " FROM \"CUFD\" WHERE \"TableID\" = ? ORDER BY \"FieldID\"", DbName).Rows)
            {
                BoFieldTypes type;
                BoFldSubTypes subType;
                UserFieldsMD.FromTypeCodes(Convert.ToString(row["TypeID"]), Convert.ToString(row["EditType"]), out type, out subType);
                myFields.Add(new Field("U_" + row["AliasID"], type, subType, Convert.ToInt32(row["SizeID"]), Convert.ToString(row["Descr"]),
                    row["RTable"] as string, row["Dflt"] as string, (row["NotNull"] as string) == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO,
                    UserFieldsMD.ReadValidValues(company, DbName, Convert.ToInt32(row["FieldID"]))));
            }
            UserFields = new UserFields(new Fields(myFields));
        }

        public string TableName { get; private set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public UserFields UserFields { get; private set; }

        private string DbName
        {
            get { return "@" + TableName; }
        }

        public bool GetByKey(string Code)
        {
            DataTable found = myCompany.Query("SELECT * FROM " + Company.Quote(DbName) + " WHERE \"Code\" = ?", Code);
            if (found.Rows.Count == 0) return false;
            DataRow row = found.Rows[0];
            this.Code = Convert.ToString(row["Code"]);
            Name = Convert.ToString(row["Name"]);
            foreach (Field field in myFields)
                field.ColumnValue = row[field.Name];
            return true;
        }

        public int Add()
        {
            if (string.IsNullOrEmpty(Code)) return myCompany.Fail(Company.ErrInvalid, "No code");
            var columns = new List<string> { "\"Code\"", "\"Name\"" };
            var values = new List<object> { Code, Name };
            foreach (Field field in myFields)
            {
                columns.Add(Company.Quote(field.Name));
                values.Add(field.ColumnValue);
            }
            return myCompany.Run(() =>
            {
                myCompany.Execute("INSERT INTO " + Company.Quote(DbName) + " (" + string.Join(", ", columns) + ") VALUES ("
                    + string.Join(", ", columns.ConvertAll(c => "?")) + ")", values.ToArray());
                return myCompany.Ok(Code);
            });
        }

        public int Update()
        {
            var assignments = new List<string> { "\"Name\" = ?" };
            var values = new List<object> { Name };
            foreach (Field field in myFields)
            {
                assignments.Add(Company.Quote(field.Name) + " = ?");
                values.Add(field.ColumnValue);
            }
            values.Add(Code);
            return myCompany.Run(() =>
            {
                if (myCompany.Execute("UPDATE " + Company.Quote(DbName) + " SET " + string.Join(", ", assignments) + " WHERE \"Code\" = ?", values.ToArray()) == 0)
                    return myCompany.Fail(Company.ErrNotFound, "No row " + Code + " in " + DbName);
                return myCompany.Ok();
            });
        }

        public int Remove()
        {
            return myCompany.Run(() =>
            {
                if (myCompany.Execute("DELETE FROM " + Company.Quote(DbName) + " WHERE \"Code\" = ?", Code ?? "") == 0)
                    return myCompany.Fail(Company.ErrNotFound, "No row " + Code + " in " + DbName);
                return myCompany.Ok();
            });
        }

        /// <summary>
        /// The row as XML: BOM/BO/{table}/row with Code, Name and the user fields, dates as yyyyMMdd.
        /// </summary>
        public string GetAsXML()
        {
            var text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("BOM");
                writer.WriteStartElement("BO");
                writer.WriteStartElement(TableName);
                writer.WriteStartElement("row");
                writer.WriteElementString("Code", Code ?? "");
                writer.WriteElementString("Name", Name ?? "");
                foreach (Field field in myFields)
                    writer.WriteElementString(field.Name, field.ColumnValue is DateTime ? ((DateTime)field.ColumnValue).ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                        : Convert.ToString(field.ColumnValue, CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }
    }
}

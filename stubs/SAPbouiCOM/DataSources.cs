// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: the data sources of
// a form (user data sources, DB data sources, data tables), conditions and choose from lists, kept
// in memory. DBDataSource.Query, DataTable.ExecuteQuery and a choose from list (the records it offers)
// read their rows from the company database: PostgreSQL reached through ODBC with the driver the
// code's HANA path names (HDBODBC, registered for psqlODBC), at the settings PGHOST, PGPORT,
// PGDATABASE, PGUSER and PGPASSWORD (else 127.0.0.1, 5432, sbodemo, postgres, postgres), as the DI
// API stand-in does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace SAPbouiCOM
{
    public class DataSource
    {
        internal DataSource()
        {
            UserDataSources = new UserDataSources();
            DBDataSources = new DBDataSources();
            DataTables = new DataTables();
        }

        public UserDataSources UserDataSources { get; private set; }
        public DBDataSources DBDataSources { get; private set; }
        public DataTables DataTables { get; private set; }
    }

    public class UserDataSources : IEnumerable
    {
        private readonly List<UserDataSource> mySources = new List<UserDataSource>();

        public int Count
        {
            get { return mySources.Count; }
        }

        /// <summary>A user data source by its UID or its position.</summary>
        public UserDataSource Item(object Index)
        {
            return Named.Item(mySources, Index, s => s.UID, "User data source");
        }

        public UserDataSource Add(string UID, BoDataType DataType, int Length = 10)
        {
            if (mySources.Exists(s => s.UID == UID))
            {
                throw new COMException("User data source " + UID + " already exists.");
            }
            var added = new UserDataSource(UID, DataType, Length);
            mySources.Add(added);
            return added;
        }

        public IEnumerator GetEnumerator()
        {
            return mySources.GetEnumerator();
        }
    }

    public class UserDataSource
    {
        private string myValue = "";

        internal UserDataSource(string uid, BoDataType dataType, int length)
        {
            UID = uid;
            DataType = dataType;
            Length = length;
        }

        public string UID { get; private set; }
        public BoDataType DataType { get; private set; }
        public int Length { get; private set; }

        public string ValueEx
        {
            get { return myValue; }
            set { myValue = value ?? ""; }
        }
    }

    public class DBDataSources
    {
        private readonly List<DBDataSource> mySources = new List<DBDataSource>();

        public int Count
        {
            get { return mySources.Count; }
        }

        /// <summary>A DB data source by its table name or its position.</summary>
        public DBDataSource Item(object Index)
        {
            return Named.Item(mySources, Index, s => s.TableName, "DB data source");
        }

        /// <summary>Whether the form has a DB data source of the table (a form of a user-defined object has those of its tables).</summary>
        internal bool Has(string tableName)
        {
            return mySources.Exists(s => s.TableName == tableName);
        }

        public DBDataSource Add(string TableName)
        {
            var added = new DBDataSource(TableName);
            mySources.Add(added);
            return added;
        }
    }

    /// <summary>Records of a table of the company database: none until a query reads them.</summary>
    public class DBDataSource
    {
        private readonly List<Dictionary<string, string>> myRecords = new List<Dictionary<string, string>>();
        private List<KeyValuePair<string, Type>> myColumns;

        internal DBDataSource(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; private set; }
        public int Offset { get; set; }

        public int Size
        {
            get { return myRecords.Count; }
        }

        /// <summary>The columns of the table.</summary>
        public Fields Fields
        {
            get { return new Fields(Columns.Select(c => c.Key).ToList()); }
        }

        public string GetValue(object Index, int RecordNumber)
        {
            string value;
            return myRecords[RecordNumber].TryGetValue(FieldName(Index), out value) ? value : "";
        }

        public void SetValue(object Index, int RecordNumber, string NewVal)
        {
            myRecords[RecordNumber][FieldName(Index)] = NewVal ?? "";
        }

        /// <summary>Puts an empty record at the position (at the end when past it).</summary>
        public void InsertRecord(int RecordNumber)
        {
            myRecords.Insert(Math.Min(Math.Max(RecordNumber, 0), myRecords.Count), new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase));
        }

        public void RemoveRecord(int RecordNumber)
        {
            myRecords.RemoveAt(RecordNumber);
        }

        public void Clear()
        {
            myRecords.Clear();
            Offset = 0;
        }

        /// <summary>Reads the table's records that meet the conditions (all without conditions) from the company database.</summary>
        public void Query(Conditions Conditions = null)
        {
            var values = new List<object>();
            Fill(CompanyDb.Read("SELECT * FROM \"" + TableName + "\"" + Where(Conditions, values), values));
        }

        /// <summary>The WHERE clause of the conditions on the table (none without conditions), adding their values.</summary>
        internal string Where(Conditions Conditions, List<object> values)
        {
            var sql = new StringBuilder();
            if (Conditions != null && Conditions.Count > 0)
            {
                sql.Append(" WHERE ");
                for (int i = 0; i < Conditions.Count; i++)
                {
                    Condition c = Conditions.Item(i);
                    sql.Append('(', c.BracketOpenNum).Append("\"" + c.Alias + "\" " + Operator(c.Operation) + " ?").Append(')', c.BracketCloseNum);
                    if (i < Conditions.Count - 1)
                    {
                        sql.Append(c.Relationship == BoConditionRelationship.cr_OR ? " OR " : " AND ");
                    }
                    values.Add(CompanyDb.FromClientValue(c.CondVal, ColumnType(c.Alias)));
                }
            }
            return sql.ToString();
        }

        /// <summary>The records read from the company database, from the first on.</summary>
        internal void Fill(System.Data.DataTable read)
        {
            myRecords.Clear();
            foreach (System.Data.DataRow row in read.Rows)
            {
                var record = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (System.Data.DataColumn col in read.Columns)
                {
                    record[col.ColumnName] = CompanyDb.ToClientValue(row[col]);
                }
                myRecords.Add(record);
            }
            Offset = 0;
        }

        // the table's columns with their types, read from the company database once
        private List<KeyValuePair<string, Type>> Columns
        {
            get
            {
                if (myColumns == null)
                {
                    System.Data.DataTable empty = CompanyDb.Read("SELECT * FROM \"" + TableName + "\" WHERE 1 = 0", new object[0]);
                    myColumns = empty.Columns.Cast<System.Data.DataColumn>().Select(c => new KeyValuePair<string, Type>(c.ColumnName, c.DataType)).ToList();
                }
                return myColumns;
            }
        }

        /// <summary>The type of the table's column (text when it has none of the name).</summary>
        internal Type ColumnType(string name)
        {
            return Columns.Where(col => string.Equals(col.Key, name, StringComparison.OrdinalIgnoreCase)).Select(col => col.Value).FirstOrDefault() ?? typeof(string);
        }

        private string FieldName(object index)
        {
            return index is int ? Columns[(int)index].Key : (string)index;
        }

        private static string Operator(BoConditionOperation operation)
        {
            switch (operation)
            {
                case BoConditionOperation.co_GREATER_THAN: return ">";
                case BoConditionOperation.co_LESS_THAN: return "<";
                case BoConditionOperation.co_GREATER_EQUAL: return ">=";
                case BoConditionOperation.co_LESS_EQUAL: return "<=";
                case BoConditionOperation.co_NOT_EQUAL: return "<>";
                case BoConditionOperation.co_LIKE: return "LIKE";
                case BoConditionOperation.co_NOT_LIKE: return "NOT LIKE";
                default: return "=";
            }
        }
    }

    public class Fields : IEnumerable
    {
        private readonly List<Field> myFields;

        internal Fields(List<string> names)
        {
            myFields = names.Select(n => new Field(n)).ToList();
        }

        public int Count
        {
            get { return myFields.Count; }
        }

        public Field Item(object Index)
        {
            return Named.Item(myFields, Index, f => f.Name, "Field");
        }

        public IEnumerator GetEnumerator()
        {
            return myFields.GetEnumerator();
        }
    }

    public class Field
    {
        internal Field(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class DataTables : IEnumerable
    {
        private readonly List<DataTable> myTables = new List<DataTable>();

        public int Count
        {
            get { return myTables.Count; }
        }

        /// <summary>A data table by its UID or its position.</summary>
        public DataTable Item(object Index)
        {
            return Named.Item(myTables, Index, t => t.UniqueID, "Data table");
        }

        public DataTable Add(string UID)
        {
            if (myTables.Exists(t => t.UniqueID == UID))
            {
                throw new COMException("Data table " + UID + " already exists.");
            }
            var added = new DataTable(UID);
            myTables.Add(added);
            return added;
        }

        public IEnumerator GetEnumerator()
        {
            return myTables.GetEnumerator();
        }
    }

    /// <summary>A table of values in memory, filled by code or by a query of the company database.</summary>
    public class DataTable
    {
        internal readonly List<Dictionary<string, object>> RowValues = new List<Dictionary<string, object>>();

        internal DataTable(string uid)
        {
            UniqueID = uid;
            Columns = new DataColumns(this);
            Rows = new DataRows(this);
        }

        public string UniqueID { get; private set; }
        public DataColumns Columns { get; private set; }
        public DataRows Rows { get; private set; }

        public object GetValue(object Column, int rowIndex)
        {
            DataColumn col = Columns.Item(Column);
            object value;
            return RowValues[rowIndex].TryGetValue(col.Uid, out value) ? value : col.Empty;
        }

        public void SetValue(object Column, int rowIndex, object Value)
        {
            DataColumn col = Columns.Item(Column);
            RowValues[rowIndex][col.Uid] = col.Convert(Value);
        }

        /// <summary>Leaves the table without columns and rows.</summary>
        public void Clear()
        {
            RowValues.Clear();
            Columns.RemoveAll();
        }

        /// <summary>The columns and rows that the query gives back from the company database.</summary>
        public void ExecuteQuery(string Query)
        {
            Fill(CompanyDb.Read(Query, new object[0]));
        }

        /// <summary>The columns and rows read from the company database.</summary>
        internal void Fill(System.Data.DataTable read)
        {
            Clear();
            foreach (System.Data.DataColumn c in read.Columns)
            {
                Columns.Add(c.ColumnName, CompanyDb.FieldsType(c.DataType), c.MaxLength > 0 ? c.MaxLength : 0);
            }
            foreach (System.Data.DataRow r in read.Rows)
            {
                var values = new Dictionary<string, object>();
                foreach (System.Data.DataColumn c in read.Columns)
                {
                    values[c.ColumnName] = Columns.Item(c.ColumnName).Convert(r[c]);
                }
                RowValues.Add(values);
            }
        }

        /// <summary>The table as XML: its columns (Uid, Type, MaxLength) and rows of cells (ColumnUid, Value).</summary>
        public string GetAsXML()
        {
            var xml = new StringBuilder("<DataTable Uid=\"" + Escape(UniqueID) + "\"><Columns>");
            foreach (DataColumn c in Columns)
            {
                xml.Append("<Column Uid=\"" + Escape(c.Uid) + "\" Type=\"" + (int)c.Type + "\" MaxLength=\"" + c.MaxLength + "\"/>");
            }
            xml.Append("</Columns><Rows>");
            for (int row = 0; row < RowValues.Count; row++)
            {
                // Here the cells sit straight under Row, while the UI API writes them inside a
                // Cells element. LoadFromXML reads only Cell children of Row, so XML in that shape
                // loads its rows with every cell left at the column's empty value.
                xml.Append("<Row>");
                foreach (DataColumn c in Columns)
                {
                    xml.Append("<Cell><ColumnUid>" + Escape(c.Uid) + "</ColumnUid><Value>" + Escape(CompanyDb.ToClientValue(GetValue(c.Uid, row))) + "</Value></Cell>");
                }
                xml.Append("</Row>");
            }
            return xml.Append("</Rows></DataTable>").ToString();
        }

        /// <summary>Takes the columns and rows of XML as GetAsXML writes it.</summary>
        public void LoadFromXML(string XMLData)
        {
            var doc = new XmlDocument();
            doc.LoadXml(XMLData);
            Clear();
            foreach (XmlElement c in doc.SelectNodes("/DataTable/Columns/Column"))
            {
                int type, length;
                int.TryParse(c.GetAttribute("Type"), out type);
                int.TryParse(c.GetAttribute("MaxLength"), out length);
                Columns.Add(c.GetAttribute("Uid"), (BoFieldsType)type, length);
            }
            foreach (XmlElement r in doc.SelectNodes("/DataTable/Rows/Row"))
            {
                var values = new Dictionary<string, object>();
                foreach (XmlElement cell in r.SelectNodes("Cell"))
                {
                    DataColumn col = Columns.Item(cell["ColumnUid"].InnerText);
                    values[col.Uid] = col.Convert(cell["Value"] == null ? "" : cell["Value"].InnerText);
                }
                RowValues.Add(values);
            }
        }

        private static string Escape(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }
    }

    public class DataColumns : IEnumerable
    {
        private readonly DataTable myTable;
        private readonly List<DataColumn> myColumns = new List<DataColumn>();

        internal DataColumns(DataTable table)
        {
            myTable = table;
        }

        public int Count
        {
            get { return myColumns.Count; }
        }

        /// <summary>A column by its UID or its position.</summary>
        public DataColumn Item(object Index)
        {
            return Named.Item(myColumns, Index, c => c.Uid, "Column");
        }

        public DataColumn Add(string UID, BoFieldsType ColFieldType, int MaxLength = 0)
        {
            if (myColumns.Exists(c => c.Uid == UID))
            {
                throw new COMException("Column " + UID + " already exists.");
            }
            var added = new DataColumn(myTable, UID, ColFieldType, MaxLength);
            myColumns.Add(added);
            return added;
        }

        public IEnumerator GetEnumerator()
        {
            return myColumns.GetEnumerator();
        }

        internal void RemoveAll()
        {
            myColumns.Clear();
        }
    }

    public class DataColumn
    {
        internal DataColumn(DataTable table, string uid, BoFieldsType type, int maxLength)
        {
            Uid = uid;
            Type = type;
            MaxLength = maxLength;
            Cells = new DataCells(table, uid);
        }

        internal string Uid { get; private set; }

        public BoFieldsType Type { get; private set; }
        public int MaxLength { get; private set; }
        public DataCells Cells { get; private set; }

        /// <summary>The value of an empty cell of the column.</summary>
        internal object Empty
        {
            get { return Convert(null); }
        }

        /// <summary>A value as the column holds it: whole numbers, decimals, dates or text.</summary>
        internal object Convert(object value)
        {
            string text = value == null || value is DBNull ? "" : value as string;
            bool empty = text == "";
            switch (Type)
            {
                case BoFieldsType.ft_Integer:
                case BoFieldsType.ft_ShortNumber:
                    return empty ? 0 : System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case BoFieldsType.ft_Float:
                case BoFieldsType.ft_Quantity:
                case BoFieldsType.ft_Price:
                case BoFieldsType.ft_Rate:
                case BoFieldsType.ft_Measure:
                case BoFieldsType.ft_Sum:
                case BoFieldsType.ft_Percent:
                    return empty ? 0.0 : System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case BoFieldsType.ft_Date:
                    if (empty)
                    {
                        return DateTime.MinValue;
                    }
                    return text != null ? CompanyDb.FromClientValue(text, typeof(DateTime)) : System.Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                default:
                    return CompanyDb.ToClientValue(value);
            }
        }
    }

    public class DataCells
    {
        private readonly DataTable myTable;
        private readonly string myColumn;

        internal DataCells(DataTable table, string column)
        {
            myTable = table;
            myColumn = column;
        }

        public DataCell Item(object Index)
        {
            return new DataCell(myTable, myColumn, System.Convert.ToInt32(Index));
        }
    }

    public class DataCell
    {
        private readonly DataTable myTable;
        private readonly string myColumn;
        private readonly int myRow;

        internal DataCell(DataTable table, string column, int row)
        {
            myTable = table;
            myColumn = column;
            myRow = row;
        }

        public object Value
        {
            get { return myTable.GetValue(myColumn, myRow); }
            set { myTable.SetValue(myColumn, myRow, value); }
        }
    }

    public class DataRows : IDataRows
    {
        private readonly DataTable myTable;

        internal DataRows(DataTable table)
        {
            myTable = table;
        }

        public int Count
        {
            get { return myTable.RowValues.Count; }
        }

        public void Add(int Count = 1)
        {
            for (int i = 0; i < Count; i++)
            {
                myTable.RowValues.Add(new Dictionary<string, object>());
            }
        }

        public void Remove(int RowIndex)
        {
            myTable.RowValues.RemoveAt(RowIndex);
        }

        public void Clear()
        {
            myTable.RowValues.Clear();
        }
    }

    public class Conditions
    {
        private readonly List<Condition> myConditions = new List<Condition>();

        public int Count
        {
            get { return myConditions.Count; }
        }

        public Condition Item(object Index)
        {
            return myConditions[System.Convert.ToInt32(Index)];
        }

        public Condition Add()
        {
            var added = new Condition();
            myConditions.Add(added);
            return added;
        }
    }

    public class ConditionsClass : Conditions
    {
    }

    public class Condition
    {
        public string Alias { get; set; }
        public BoConditionOperation Operation { get; set; }
        public string CondVal { get; set; }
        public BoConditionRelationship Relationship { get; set; }
        public int BracketOpenNum { get; set; }
        public int BracketCloseNum { get; set; }
    }

    public class ChooseFromListCollection : IEnumerable
    {
        private readonly List<ChooseFromList> myLists = new List<ChooseFromList>();

        public int Count
        {
            get { return myLists.Count; }
        }

        /// <summary>A choose from list by its UID or its position.</summary>
        public ChooseFromList Item(object Index)
        {
            return Named.Item(myLists, Index, l => l.UniqueID, "Choose from list");
        }

        public ChooseFromList Add(ChooseFromListCreationParams CreationParams)
        {
            var added = new ChooseFromList(CreationParams);
            myLists.Add(added);
            return added;
        }

        public IEnumerator GetEnumerator()
        {
            return myLists.GetEnumerator();
        }
    }

    /// <summary>A list of a business object's records to choose from, with the conditions that limit it.</summary>
    public class ChooseFromList
    {
        // the tables of the objects whose lists the add-on's forms open (business partners, items, warehouses, resources)
        private static readonly Dictionary<string, string> theTables = new Dictionary<string, string> { { "2", "OCRD" }, { "4", "OITM" }, { "64", "OWHS" }, { "290", "ORSC" } };
        private Conditions myConditions = new ConditionsClass();

        internal ChooseFromList(ChooseFromListCreationParams p)
        {
            UniqueID = p.UniqueID;
            ObjectType = p.ObjectType;
            MultiSelection = p.MultiSelection;
        }

        public string UniqueID { get; private set; }
        public string ObjectType { get; private set; }
        public bool MultiSelection { get; private set; }

        public Conditions GetConditions()
        {
            return myConditions;
        }

        public void SetConditions(Conditions Conditions)
        {
            myConditions = Conditions ?? new ConditionsClass();
        }

        /// <summary>The records of the object's table that the conditions let through, by key (the first column).</summary>
        internal System.Data.DataTable Offered()
        {
            string table;
            // Only the object types listed in theTables have a list here, and any other type
            // throws. The UI API lets a choose from list be made for any business object type.
            if (!theTables.TryGetValue(ObjectType, out table))
            {
                throw new COMException("The stand-in has no list of object type " + ObjectType + ".");
            }
            var values = new List<object>();
            return CompanyDb.Read("SELECT * FROM \"" + table + "\"" + new DBDataSource(table).Where(myConditions, values) + " ORDER BY 1", values);
        }
    }

    public class ChooseFromListCreationParams
    {
        public string UniqueID { get; set; }
        public string ObjectType { get; set; }
        public bool MultiSelection { get; set; }
    }

    /// <summary>Looks a member of a collection up by its position or its name.</summary>
    internal static class Named
    {
        internal static T Item<T>(List<T> list, object index, Func<T, string> name, string what)
        {
            if (index is int)
            {
                // A position outside the list throws ArgumentOutOfRangeException in this stub,
                // where the UI API raises a COMException.
                return list[(int)index];
            }
            T found = list.Find(x => name(x) == (string)index);
            if (found == null)
            {
                throw new COMException(what + " " + index + " not found.");
            }
            return found;
        }
    }

    /// <summary>The company database, and values in the form the client shows them.</summary>
    internal static class CompanyDb
    {
        internal static string Setting(string name, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        internal static System.Data.DataTable Read(string sql, IEnumerable<object> parameters)
        {
            using (var connection = new OdbcConnection("Driver={HDBODBC};Servername=" + Setting("PGHOST", "127.0.0.1")
                + ";Port=" + Setting("PGPORT", "5432") + ";Database=" + Setting("PGDATABASE", "sbodemo")
                + ";UID=" + Setting("PGUSER", "postgres") + ";PWD=" + Setting("PGPASSWORD", "postgres") + ";"))
            using (var command = new OdbcCommand(sql, connection))
            {
                foreach (object p in parameters)
                {
                    command.Parameters.AddWithValue("?", p);
                }
                connection.Open();
                var table = new System.Data.DataTable();
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                    }
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                }
                return table;
            }
        }

        /// <summary>A database value as the client shows it: dates as yyyyMMdd, numbers with a point.</summary>
        internal static string ToClientValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            }
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }

        /// <summary>A value the client shows, as the database column of the type takes it.</summary>
        internal static object FromClientValue(string value, Type type)
        {
            if (type == typeof(DateTime))
            {
                return DateTime.ParseExact(value, new[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
            }
            if (type == typeof(string) || string.IsNullOrEmpty(value))
            {
                return value ?? "";
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        internal static BoFieldsType FieldsType(Type type)
        {
            if (type == typeof(int) || type == typeof(long) || type == typeof(short))
            {
                return BoFieldsType.ft_Integer;
            }
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float))
            {
                return BoFieldsType.ft_Float;
            }
            if (type == typeof(DateTime))
            {
                return BoFieldsType.ft_Date;
            }
            return BoFieldsType.ft_AlphaNumeric;
        }
    }
}

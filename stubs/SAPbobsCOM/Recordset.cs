// Plain stand-in for the host's DI API (SAPbobsCOM), not the real one: the record set that runs
// SQL on the company database, and the fields and valid values that record sets, user tables
// and user fields hand out. As in the DI API, a field never reads null: an empty value reads as
// "", 0 or 1899-12-30 after its type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace SAPbobsCOM
{
    public class Recordset
    {
        private readonly Company myCompany;
        private readonly List<object[]> myRows = new List<object[]>();
        private string mySql;
        private int myPosition;
        private Fields myFields = new Fields();

        internal Recordset(Company company)
        {
            myCompany = company;
        }

        public void DoQuery(string QueryStr)
        {
            Load(QueryStr);
        }

        /// <summary>
        /// Runs the SQL, each ? taking the next argument, and keeps its rows.
        /// </summary>
        internal void Load(string QueryStr, params object[] args)
        {
            myRows.Clear();
            myPosition = 0;
            mySql = QueryStr;
            var fields = new List<Field>();
            int result = myCompany.Run(() =>
            {
                using (OdbcCommand command = myCompany.Command(QueryStr, args))
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                        fields.Add(new Field(this, i, reader.GetName(i), TypeOf(reader.GetFieldType(i))));
                    while (reader.FieldCount > 0 && reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        myRows.Add(row);
                    }
                }
                return myCompany.Ok();
            });
            myFields = new Fields(fields);
            if (result != 0) throw new COMException(myCompany.GetLastErrorDescription(), result);
        }

        public Fields Fields
        {
            get { return myFields; }
        }

        public int RecordCount
        {
            get { return myRows.Count; }
        }

        public bool EoF
        {
            get { return myRows.Count == 0 || myPosition >= myRows.Count; }
        }

        public bool BoF
        {
            get { return myRows.Count == 0 || myPosition < 0; }
        }

        public void MoveFirst()
        {
            myPosition = 0;
        }

        public void MoveLast()
        {
            myPosition = myRows.Count - 1;
        }

        public void MoveNext()
        {
            if (myPosition < myRows.Count) myPosition++;
        }

        public void MovePrevious()
        {
            if (myPosition >= 0) myPosition--;
        }

        /// <summary>
        /// The rows as XML: BOM/BO/{table}/row/{column}, the table named after the first table
        /// of the query's FROM (without "@"), dates as yyyyMMdd.
        /// </summary>
        public string GetAsXML()
        {
            Match from = Regex.Match(mySql ?? "", "\\bFROM\\s+(?:[\"\\[]?\\w+[\"\\]]?\\.)?[\"\\[]?@?([\\w]+)", RegexOptions.IgnoreCase);
            var text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("BOM");
                writer.WriteStartElement("BO");
                writer.WriteStartElement("AdmInfo");
                writer.WriteElementString("Object", "oRecordSet");
                writer.WriteEndElement();
                writer.WriteStartElement(from.Success ? from.Groups[1].Value : "Recordset");
                foreach (object[] row in myRows)
                {
                    writer.WriteStartElement("row");
                    for (int i = 0; i < myFields.Count; i++)
                    {
                        object value = row[i];
                        string s = value == null || value is DBNull ? ""
                            : value is DateTime ? ((DateTime)value).ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                            : Convert.ToString(value, CultureInfo.InvariantCulture);
                        writer.WriteElementString(XmlConvert.EncodeLocalName(myFields.Item(i).Name), s);
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        internal object GetValue(int column)
        {
            if (EoF || BoF) throw new InvalidOperationException("The record set is not on a row");
            return myRows[myPosition][column];
        }

        internal void SetValue(int column, object value)
        {
            if (EoF || BoF) throw new InvalidOperationException("The record set is not on a row");
            myRows[myPosition][column] = value;
        }

        private static BoFieldTypes TypeOf(Type type)
        {
            if (type == typeof(int) || type == typeof(short) || type == typeof(long) || type == typeof(byte)) return BoFieldTypes.db_Numeric;
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) return BoFieldTypes.db_Float;
            if (type == typeof(DateTime)) return BoFieldTypes.db_Date;
            return BoFieldTypes.db_Alpha;
        }
    }

    public interface IField
    {
        string Name { get; }
        string DefaultValue { get; }
        ValidValues ValidValues { get; }
    }

    /// <summary>
    /// A column of a record set's current row, or a user field of a user table.
    /// </summary>
    public class Field : IField
    {
        internal static readonly DateTime EmptyDate = new DateTime(1899, 12, 30);

        private readonly Recordset myRecordset;
        private readonly int myColumn;
        private object myValue;

        internal Field(Recordset recordset, int column, string name, BoFieldTypes type)
        {
            myRecordset = recordset;
            myColumn = column;
            Name = name;
            Type = type;
            ValidValues = new ValidValues(new List<ValidValue>());
        }

        internal Field(string name, BoFieldTypes type, BoFldSubTypes subType, int size, string description, string linkedTable,
            string defaultValue, BoYesNoEnum mandatory, List<ValidValue> validValues)
        {
            Name = name;
            Type = type;
            SubType = subType;
            Size = size;
            Description = description;
            LinkedTable = linkedTable;
            DefaultValue = defaultValue;
            Mandatory = mandatory;
            ValidValues = new ValidValues(validValues);
        }

        public string Name { get; private set; }
        public BoFieldTypes Type { get; private set; }
        public BoFldSubTypes SubType { get; private set; }
        public int Size { get; private set; }
        public string Description { get; private set; }
        public string LinkedTable { get; private set; }
        public string DefaultValue { get; private set; }
        public BoYesNoEnum Mandatory { get; private set; }
        public ValidValues ValidValues { get; private set; }

        /// <summary>
        /// The description of the valid value that the field holds.
        /// </summary>
        public string ValidValue
        {
            get
            {
                foreach (ValidValue vv in ValidValues)
                    if (vv.Value == Convert.ToString(Value, CultureInfo.InvariantCulture)) return vv.Description;
                return "";
            }
        }

        public object Value
        {
            get
            {
                object value = myRecordset != null ? myRecordset.GetValue(myColumn) : myValue;
                if (SubType == BoFldSubTypes.st_Time)
                {
                    int time = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
                    return EmptyDate.AddHours(time / 100).AddMinutes(time % 100);
                }
                if (value == null || value is DBNull)
                {
                    if (Type == BoFieldTypes.db_Numeric) return 0;
                    if (Type == BoFieldTypes.db_Float) return 0.0;
                    if (Type == BoFieldTypes.db_Date) return EmptyDate;
                    return "";
                }
                if (value is long || value is short || value is byte) return Convert.ToInt32(value);
                if (value is decimal || value is float) return Convert.ToDouble(value);
                return value;
            }
            set
            {
                if (myRecordset != null) myRecordset.SetValue(myColumn, value);
                else myValue = ToColumnValue(value);
            }
        }

        /// <summary>
        /// The value as the user field's column stores it; a time (HHMM) is set as "HH:MM", HHMM or
        /// a DateTime, and reads as a DateTime.
        /// </summary>
        private object ToColumnValue(object value)
        {
            if (value == null || value is DBNull || (value is string && (string)value == "" && Type != BoFieldTypes.db_Alpha && Type != BoFieldTypes.db_Memo))
                return null;
            if (SubType == BoFldSubTypes.st_Time)
                return value is string ? Convert.ToInt16(((string)value).Replace(":", ""), CultureInfo.InvariantCulture)
                    : value is DateTime ? (short)(((DateTime)value).Hour * 100 + ((DateTime)value).Minute) : Convert.ToInt16(value);
            switch (Type)
            {
                case BoFieldTypes.db_Numeric: return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case BoFieldTypes.db_Float: return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case BoFieldTypes.db_Date:
                    return value is DateTime ? value : DateTime.ParseExact((string)value, new[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        internal object ColumnValue
        {
            get { return myValue; }
            set { myValue = value; }
        }
    }

    public class Fields : IEnumerable
    {
        private readonly List<Field> myFields;

        internal Fields()
            : this(new List<Field>())
        {
        }

        internal Fields(List<Field> fields)
        {
            myFields = fields;
        }

        public int Count
        {
            get { return myFields.Count; }
        }

        /// <summary>
        /// By position (int) or by name.
        /// </summary>
        public Field Item(object Index)
        {
            if (Index is int) return myFields[(int)Index];
            string name = Convert.ToString(Index);
            Field found = myFields.Find(f => f.Name == name) ?? myFields.Find(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
            if (found == null) throw new ArgumentException("No field " + name);
            return found;
        }

        public IEnumerator GetEnumerator()
        {
            return myFields.GetEnumerator();
        }
    }

    public class ValidValue
    {
        internal ValidValue(string value, string description)
        {
            Value = value;
            Description = description;
        }

        public string Value { get; private set; }
        public string Description { get; private set; }
    }

    /// <summary>
    /// The valid values of a user field, as its field hands them out.
    /// </summary>
    public class ValidValues : IEnumerable
    {
        private readonly List<ValidValue> myValues;

        internal ValidValues(List<ValidValue> values)
        {
            myValues = values;
        }

        public int Count
        {
            get { return myValues.Count; }
        }

        public ValidValue Item(object Index)
        {
            return myValues[Convert.ToInt32(Index)];
        }

        public IEnumerator GetEnumerator()
        {
            return myValues.GetEnumerator();
        }
    }
}

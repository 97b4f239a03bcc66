/*
 * Plain data classes carried between the service and its clients, together with a helper that
 * turns query parameter values into strings and back. Each class has a public parameterless
 * constructor, which lets XmlSerializer create it. UserQueryNamedParameterUtil.Serialize stores a
 * value's CLR type name in Type, and DeserializeObjValue matches that name case-insensitively to
 * rebuild the value, so the two sides have to agree on these names. Both directions share one
 * NumberFormatInfo with "." as the decimal separator, write booleans as Y/N and write dates as
 * yyyy-MM-dd. UserFieldValues keeps field names and values in two parallel lists that are matched
 * by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BxServiceCommon.Data
{
    /// <summary>
    /// Settable properties only, with no logic; nothing here fills or checks them.
    /// </summary>
    public class AdminInfo
    {
        public string ApplicationName { get; set; }
        public string HostAddOnID { get; set; }
        public string DatabaseName { get; set; }
        public string ServerName { get; set; }

        
        public string Language { get; set; }
        public string CompanyName { get; set; }
                
        public bool MultipleBranches { get; set; }
        public string DateFormatString { get; set; }
        public string TimeFromatString { get; set; }
        public string DateSeparator { get; set; }
        public string TimeSeparator { get; set; }
        public string DecimalSeparator { get; set; }
        public string ThousandSeparator { get; set; }
        public int ValueDigits { get; set; }
        public int MeasurementDigits { get; set; }
        public int QuantityDigits { get; set; }
        public int PercentDigits { get; set; }
        public int PriceDigits { get; set; }
        public int RateDigits { get; set; }
        public string SystemCurrency { get; set; }
        public int SystemCurrencyPosition { get; set; }

        public bool OnLine { get; set; }
        public int ServerVersionMajor { get; set; }
        public int ServerVersionMinor { get; set; }
        public int ServerVersionBuild { get; set; }
        public int ServerVersionRevision { get; set; }
        public int HostAddOnVersionMajor { get; set; }
        public int HostAddOnVersionMinor { get; set; }
        public int KillTimeout { get; set; }

        public string Country { get; set; }
        

        public AdminInfo()
        {
        }
    }

    public class DataItemBase
    {
       /// <summary>
       /// XmlSerializer skips this property, so user field values do not travel in the XML form of
       /// a derived item.
       /// </summary>
       [XmlIgnore]
        public UserFieldValues UserFields { get; private set; }

        public DataItemBase()
        {
            // With the private setter, this is the only place UserFields is assigned, so it is
            // never null after construction.
            UserFields = new UserFieldValues();
        }
    }

    public class FileData
    {
        public string FileName { get; set; }
        public string File { get; set; }

        public FileData()
        {
        }
    }

    public class DiagnosticLogRequest
    {
        public DateTime Day { get; set; }
        public string ClientID { get; set; }
        public int EmployeeID { get; set; }
        public string LogContents { get; set; }

        public DiagnosticLogRequest()
        {
        }
    }

    /// <summary>
    /// Names[i] pairs with Values[i]. Both lists are public and can be replaced separately, so the
    /// indexer copes with Values being shorter than Names.
    /// </summary>
    public class UserFieldValues
    {
        public List<string> Names { get; set; }
        public List<object> Values { get; set; }

        public UserFieldValues()
        {
            Names = new List<string>();
            Values = new List<object>();
        }

        public object this[string key]
        {
            get
            {
                // IndexOf uses case-sensitive string equality and returns the first match, so a
                // duplicate name later in Names is never reached.
                int ix = Names.IndexOf(key);
                if (ix < 0)
                    return null;
                // A name with no matching value slot reads as null, the same as an unknown name.
                if (ix >= Values.Count)
                    return null;
                return Values[ix];
            }
            set
            {
                int ix = Names.IndexOf(key);
                if (ix < 0)
                {
                    // A new name is appended together with a null slot, so its index is the last
                    // position in Names.
                    Names.Add(key);
                    Values.Add(null);
                    ix = Names.Count - 1;
                }
                // Pads Values with nulls up to the index. For example, with three names and one
                // value, setting the third name adds two nulls and then stores the value at index
                // 2.
                while (Values.Count <= ix)
                    Values.Add(null);
                Values[ix] = value;
            }
        }
    }

    public class UserPrintingResults
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }

        public UserPrintingResults()
        {

        }
    }

    public class UserPrintingRequest
    {
        public string LayoutName { get; set; }
        public string PrinterName { get; set; }
        public int Copies { get; set; }

        public List<UserQueryNamedParameter> PrintParameters { get; set; }

        public UserPrintingRequest()
        {
            // Only PrintParameters starts as an empty list. The list properties of the other
            // classes stay null until a caller sets them.
            this.PrintParameters = new List<UserQueryNamedParameter>();
        }
    }

    public class CustomValidValue
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public CustomValidValue()
        {
         }
    }


    public class CustomFieldDefintion
    {
        public string Table { get; set; }
        public string Field { get; set; }
        public string Description { get; set; }
        public string FieldType { get; set; }
        public int EditSize { get; set; }
        public int DecimalPlaces { get; set; }
        public List<CustomValidValue> ValidValues { get; set; }
        public string DefaultValue { get; set; }

        public CustomFieldDefintion()
        {
         }
    }

    public class CustomScreenField
    {
        public string Module { get; set; }
        public string Screen { get; set; }
        public string Label { get; set; }
        public string FieldName { get; set; }
        public string FieldType { get; set; }
        public int EditSize { get; set; }
        public int DecimalPlaces { get; set; }
        public string ValidValues { get; set; }
        public string DefaultValue { get; set; }
        public bool Visible { get; set; }
        public string DataRepeater { get; set; }
        public bool ReadOnly { get; set; }

        public string FieldDisplayType { get; set; }
        public string FolderName { get; set; }
        public string PositionData { get; set; }
        public bool IsOnExternalForm { get; set; }
        public bool IsProtected { get; set; }
        public CustomScreenField()
        {
        }
    }

    public class CustomizationData
    {
        public string MobileProgramID { get; set; }
        public List<CustomScreenField> ScreenFields { get; set; }
        public List<CustomSortingMethod> CustomSortingMethods { get; set; }
        public List<string> UserQueries { get; set; }

        public CustomizationData()
        {
        }
    }

    public class CustomizationFile
    {
        public string Filename { get; set; }
        public string ContentType { get; set; }
        public DateTime DateChanged { get; set; }
        public byte[] Contents { get; set; }

        public CustomizationFile()
        {
        }
    }

    //The reserved attributes of property are:
    //    PrimaryKey, AutoIncrement and Ignore
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute()
        {
        }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute
    {
        public AutoIncrementAttribute()
        {
        }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute
    {
        public IgnoreAttribute()
        {
        }
    }

    public class UserQueryNamedParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }

        public UserQueryNamedParameter()
        {
        }
    }

    public class UserQueryNamedParameterUtil
    {
        /// <summary>
        /// Created on first access through NFI and then reused by every parse and format call in
        /// this class.
        /// </summary>
        static System.Globalization.NumberFormatInfo _NFI;

        public const string YES = "Y";
        public const string NO = "N";
        /// <summary>
        /// Static and writable, so changing it alters the separator used by every later list
        /// serialization.
        /// </summary>
        public static string UQPARAM_LISTSEPARATOR = "##";

        public const string STR_ISODateFormat = "yyyy-MM-dd";

        #region Deserialize

        /// <summary>
        /// vtype must not be null because ToLower is called on it. A type name that matches no
        /// case, including "", returns the raw string unchanged. Each Parse throws on text it
        /// cannot read.
        /// </summary>
        public static object DeserializeObjValue(string vtype, string value)
        {
            switch (vtype.ToLower())
            {

                case "string":
                    return value;
                case "smallint":
                case "int":
                case "int32":
                    // Uses the shared NFI, so "1.5" parses as a decimal value regardless of the
                    // machine's culture.
                    return System.Int32.Parse(value, NFI);
                case "decimal":
                    return System.Decimal.Parse(value, NFI);
                case "double":
                    return System.Double.Parse(value, NFI);
                case "float":
                case "single":
                    return System.Single.Parse(value, NFI);
                case "bool":
                case "boolean":
                    // Accepts the Y/N form that BoolToString writes. Anything else goes to
                    // Boolean.Parse, which takes "True" or "false" and throws on other text.
                    if (value == YES) return true;
                    if (value == NO) return false;
                    return System.Boolean.Parse(value);
                case "datetime":
                    // Parsed with the current culture rather than NFI. A yyyy-MM-dd string from
                    // DateToString gives midnight of that day.
                    return System.DateTime.Parse(value);
            }
            return value;
        }

        public static System.Globalization.NumberFormatInfo NFI
        {
            get
            {
                if (_NFI == null)
                {
                    _NFI = new System.Globalization.NumberFormatInfo();
                    // Fixes the decimal separator so the output does not depend on the machine's
                    // culture.
                    _NFI.NumberDecimalSeparator = ".";
                    // The "F" format without a precision takes its digit count from here. For
                    // example, 2.5m is written as "2.500000".
                    _NFI.NumberDecimalDigits = 6;
                }
                return _NFI;
            }
        }
        #endregion Deserialize End

        #region Serialize

        /// <summary>
        /// Null becomes "". Each supported type is formatted to match a case in
        /// DeserializeObjValue, and any other type falls back to ToString.
        /// </summary>
        public static string SerializeObject(Object val)
        {
            if (val == null) return "";
            if (val is string) return (string)val;
            if (val is Int32) return IntToString((Int32)val);
            if (val is DateTime) return DateToString((System.DateTime)val);
            if (val is Boolean) return BoolToString((Boolean)val);
            if (val is Double) return DoubleToString((Double)val);
            // Single is formatted inline in the same "F"/NFI way as Double and Decimal. For
            // example, 1.5f becomes "1.500000".
            if (val is Single) return ((Single)val).ToString("F", NFI);
            if (val is Decimal) return DecimalToString((Decimal)val);
            return val.ToString();
        }

        public static string IntToString(Int32 newValue)
        {
            // "D" writes plain digits with no grouping. For example, -42 becomes "-42".
            return newValue.ToString("D");
        }

        public static string DoubleToString(Double newValue)
        {
            return DoubleToString(newValue, NFI);
        }
        public static string DoubleToString(Double newValue, System.Globalization.NumberFormatInfo nfi)
        {
            // A null format falls back to the shared NFI.
            if (nfi == null) nfi = NFI;
            return newValue.ToString("F", nfi);
        }

        public static string DateToString(System.DateTime newValue)
        {
            // The time of day is dropped, so a round trip through DeserializeObjValue gives
            // midnight.
            return newValue.ToString(STR_ISODateFormat);
        }

        public static string BoolToString(Boolean newValue)
        {
            // Written as Y/N so that DeserializeObjValue can read it back through its YES/NO
            // checks.
            if (newValue == false) return NO;
            return YES;
        }

        public static string DecimalToString(Decimal newValue)
        {
            return newValue.ToString("F", NFI);
        }

        public static object DeserializeValue(UserQueryNamedParameter np)
        {
            // A null Value gives null without looking at Type.
            if (np.Value != null)
            {
                return UserQueryNamedParameterUtil.DeserializeObjValue(np.Type, np.Value);
            }
            else
            {
                return null;
            }
        }

        public static UserQueryNamedParameter Serialize(string name, object value)
        {
            UserQueryNamedParameter UserQueryNamedParameter = new UserQueryNamedParameter();
            UserQueryNamedParameter.Name = name;
            // Any IList is flattened into one string of element values joined by
            // UQPARAM_LISTSEPARATOR.
            if (value is System.Collections.IList)
            {
                // Lists
                UserQueryNamedParameter.Value = "";
                UserQueryNamedParameter.Type = "";

                foreach (Object obj in (System.Collections.IList)value)
                {
                    // Each element is serialized recursively, so a nested list is flattened into
                    // the same joined string.
                    UserQueryNamedParameter UserQueryNamedParameter1 = Serialize(name, obj);

                    // The separator is added only when something has already been written. For
                    // example, the list [1, 2] becomes "1##2".
                    if (UserQueryNamedParameter.Value.Length > 0) UserQueryNamedParameter.Value += UserQueryNamedParameterUtil.UQPARAM_LISTSEPARATOR;
                    UserQueryNamedParameter.Value += UserQueryNamedParameter1.Value;

                    // A non-empty list is typed "String", so deserializing gives back the joined
                    // string rather than a list. An empty list keeps Type "" and Value "", which
                    // DeserializeObjValue returns as "".
                    UserQueryNamedParameter.Type = "String";
                }
                return UserQueryNamedParameter;
            }
            UserQueryNamedParameter.Value = UserQueryNamedParameterUtil.SerializeObject(value);
            // The CLR short name, such as "Int32", "Decimal" or "Boolean", lowercases to a case
            // handled by DeserializeObjValue. A null value gets Value "" and Type "".
            UserQueryNamedParameter.Type = value == null ? "" : value.GetType().Name;
            return UserQueryNamedParameter;
        }
        #endregion Serialize End
    }

    public class UserQueryRequest
    {
        public string UserQueryID { get; set; }
        public List<string> Parameters { get; set; }
        public List<string> ParameterTypes { get; set; }
        public List<UserQueryNamedParameter> NamedParameters { get; set; }

        public UserQueryRequest()
        {
        }
    }

    public class UQResultRow
    {
        public List<string> Values { get; set; }

        public UQResultRow()
        {
        }
    }

    public class UQResultRowHeader
    {
        public List<string> ColumnNames { get; set; }
        public List<string> ColumnTypes { get; set; }

        public UQResultRowHeader()
        {
        }
    }

    public class UserQueryResults
    {
        public UQResultRowHeader Header { get; set; }
        public List<UQResultRow> Rows { get; set; }

        public UserQueryResults()
        {
        }
    }

    // This wrapper class used for parameters with default that can be set explicitly or not,
    // A specific case is when wrapping easc property for proxy calls which have value explicitly or default
    public class Variant<T>
    {
        public T Value { get; set; }

        public Variant()
        {
            // default(T) is 0 for numeric T and null for reference types.
            this.Value = default(T);
        }
        public Variant(T value)
        {
            this.Value = value;
        }
    }
}

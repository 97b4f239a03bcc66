/*
 * Static helpers for a DataSet-based data layer. They convert values between .NET types,
 * fixed-format strings (yyyyMMdd dates, Y/N booleans, '.'-decimal numbers through the shared NFI)
 * and inline SQL literals, using type minimum values and a fixed NULL date as sentinels for
 * database NULL. Table and column metadata lives in ADO.NET ExtendedProperties under the
 * BxDSExtProps keys, and the naming, typing, length and row-conversion methods read those keys to
 * decide database names, prefixes and formats. SQL text is built by concatenation: the Clause
 * family makes predicates and SET pairs from DataColumns, QueryFilterBuilder joins them with AND,
 * and the statement generators wrap them in SELECT, INSERT, UPDATE or DELETE. The public static
 * DBTYPE_HANA flag switches dialect-specific fragments and the string comparers, so it has to be
 * set before any of these run.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;
using TxLocalization;
using BelvoTor.SQLConverter;

namespace BelvoTor
{
	/// <summary>
	/// Summary description for BxCoreUtility.
	/// </summary>
	public class BxCoreUtility
	{
		/// <summary>
		/// Column type markers compared against DataColumn.DataType in SetValueForDSString,
		/// GetDSStringValueForDataRow, GetDataSetTypedValueFromSBORecordset and
		/// GetDataColumnMaxLength. Each is the runtime type of a literal: TEXT is string, INTEGER
		/// is int, TIME is short (the Int16 that IsTimeColumn demands), DECIMAL is decimal and DATE
		/// is DateTime.
		/// </summary>
		public static readonly Type DATACOLUMNTYPE_TEXT = "".GetType();
		public static readonly Type DATACOLUMNTYPE_INTEGER = (0).GetType();
		public static readonly Type DATACOLUMNTYPE_TIME = ((short)0).GetType();
		public static readonly Type DATACOLUMNTYPE_DECIMAL = (0.0m).GetType();
		public static readonly Type DATACOLUMNTYPE_DATE = (new DateTime(1, 1, 1)).GetType();

		/// <summary>
		/// Length limits in characters; LENGTH_ValidValue is also the length GetDataColumnMaxLength
		/// reports for image-flagged columns.
		/// </summary>
		public const int LENGTH_TableDescription = 30;
		public const int LENGTH_FieldDescription = 30;
		public const int LENGTH_ValidValue = 254;

		public const string UID_TEST_DATASOURCE = "BxTSTDS";

		/// <summary>
		/// The only flag strings the code recognises. An extended property counts as set only when
		/// its value's ToString equals YES, and BoolToString and BoolParse round-trip booleans
		/// through these two strings.
		/// </summary>
		public const string YES = "Y";
		public const string NO = "N";

		public const string COLUMN_Code = "Code";
		public const string COLUMN_Name = "Name";

		/// <summary>
		/// Pieces of the resource IDs built by GetDataColumnResxID: table name, separator, column
		/// name, then the suffix only for the short description, e.g. T1_Qty_C.
		/// </summary>
		public const string RESXID_ColumnShortDescriptionSuffix = "_C";
		public const string RESXID_TableColumnSeparator = "_";

		/// <summary>
		/// Each operator carries its own surrounding spaces, so Clause and ClauseRange can join
		/// column, operator and literal directly: Qty + GE + 5 gives "Qty &gt;= 5".
		/// </summary>
		public const string EQ = " = ";
		public const string GT = " > ";
		public const string GE = " >= ";
		public const string LT = " < ";
		public const string LE = " <= ";
		public const string NE = " <> ";
		public const string LIKE = " LIKE ";
		public const string NOTLIKE = " NOT LIKE ";
		public const string IN = " IN ";
		public const string NOTIN = " NOT IN ";

		/// <summary>
		/// Prefix marking user-defined columns. IsUserDefinedField, IsSBOColumn and
		/// ColumnNameWithoutU_Prefix test for it, and the naming helpers strip exactly its two
		/// characters.
		/// </summary>
		public const string USER_FIELD_PREFIX = "U_";

		// Extended Properties for Datasets
		public const string BxDSExtProps_TABLETYPE = "BXTABLETYPE";
		public const string BxDSExtProps_VALIDVALUES = "BXVALIDVALUES";
		public const string BxDSExtProps_VVCLASSOBJ = "BXVVCLASSOBJ";
		public const string BxDSExtProps_ISTIME = "BXISTIME";
		public const string BxDSExtProps_ISBOOLEAN = "BXISBOOL";
		public const string BxDSExtProps_ISMEMO = "BXISMEMO";
		public const string BxDSExtProps_ISIMAGE = "BXISIMAGE";
		public const string BxDSExtProps_ISLINK = "BXISLINK";
		public const string BxDSExtProps_SUBTYPE = "BXSUBTYPE";
		/// <summary>
		/// The BXDB keys mark a column's storage type and the BXST keys its subtype. They act as
		/// presence flags: GetDataColumnTypeString and GetDataColumnSubTypeString return the first
		/// key with the matching prefix without reading its value.
		/// </summary>
		public const string BxDSExtProps_DB_NUMERIC = "BXDBNUM";
		public const string BxDSExtProps_DB_FLOAT = "BXDBFLOAT";
		public const string BxDSExtProps_DB_DATE = "BXDBDATE";
		public const string BxDSExtProps_DB_MEMO = "BXDBMEMO";
		public const string BxDSExtProps_DB_IMAGE = "BXDBIMAGE";
		public const string BxDSExtProps_DB_ALPHA = "BXDBALPHA";
		public const string BxDSExtProps_DB_LINK = "BXDBLINK";
		public const string BxDSExtProps_ST_NONE = "BXSTNONE";
		public const string BxDSExtProps_ST_ADDRESS = "BXSTADDRESS";
		public const string BxDSExtProps_ST_LINK = "BXLINK";
		public const string BxDSExtProps_ST_PHONE = "BXSTPHONE";
		public const string BxDSExtProps_ST_RATE = "BXSTRATE";
		public const string BxDSExtProps_ST_SUM = "BXSTSUM";
		public const string BxDSExtProps_ST_PRICE = "BXSTPRICE";
		public const string BxDSExtProps_ST_QUANTITY = "BXSTQUANTITY";
		public const string BxDSExtProps_ST_PERCENTAGE = "BXSTPERCENTAGE";
		public const string BxDSExtProps_ST_MEASUREMENT = "BXSTMEASUREMENT";
		public const string BxDSExtProps_ST_TIME = "BXSTTIME";
		public const string BxDSExtProps_ST_IMAGE = "BXSTIMAGE";
		public const string BxDSExtProps_ST_DATEFROM = "BXSTDATEFROM";
		public const string BxDSExtProps_ST_DATETO = "BXSTDATETO";
		public const string BxDSExtProps_ST_BASE64BINARY = "BXSTBASE64";
		public const string BxDSExtProps_EDITSIZE = "BXEDITSIZE";
		public const string BxDSExtProps_LINKTABLE = "BXLINKTABLE";
        public const string BxDSExtProps_LINKTABLENAME = "BXLINKTABLENAME";
        public const string BxDSExtProps_TABLEID = "BXTABLEID";
		public const string BxDSExtProps_ATTRIBUTEID = "BXATTRID";
		/// <summary>
		/// USERTABLETYPE holds one of the four udo values below. IsUDOMasterTable and its siblings
		/// compare against them, and the UPDATE and DELETE builders pick their WHERE clause by
		/// which one matches.
		/// </summary>
		public const string BxDSExtProps_USERTABLETYPE = "USERTABLETYPE";
		public const string BxDSExtProps_USERTABLETYPE_NOOBJECT = "NOOBJECT";
		public const string BxDSExtProps_USERTABLETYPE_UDOMASTERTABLE = "bxudomastertable";
		public const string BxDSExtProps_USERTABLETYPE_UDOMASTERDETAILSTABLE = "bxudomasterdetailstable";
		public const string BxDSExtProps_USERTABLETYPE_UDODOCUMENTTABLE = "bxudodocumenttable";
		public const string BxDSExtProps_USERTABLETYPE_UDODOCUMENTDETAILSTABLE = "bxudodocumentdetailstable";
		/// <summary>
		/// Used two ways. GetRealDBDataTableName compares the BXTABLETYPE value with it and turns a
		/// match into a bracketed @-name. IsUserTable instead reads a separate property keyed by
		/// this constant and expects the value YES. The two tests read different properties.
		/// </summary>
		public const string BxDSExtProps_TABLETYPE_UT = "UT";
		public const string BxDSExtProps_FIELDTYPE_SBO = "SBOFIELD";
		public const string BxDSExtProps_FIELDTYPE_SBOALTCOLUMNNAME = "SBOALTCOLNAME";
		// Regular SBO tables
		public const string BxDSExtProps_TABLETYPE_SBO = "SBO";

		/// <summary>
		/// TRANSIENT marks tables or columns with YES. Transient columns are left out of the
		/// generated SELECT, INSERT and UPDATE text, and DBColumnName throws for them.
		/// </summary>
		public const string BxDSExtProps_TRANSIENT = "BXTRANSIENT";
		/// <summary>
		/// TABLENAME and DBCOLUMNNAME override the DataTable and DataColumn names used in SQL. When
		/// either is missing or empty, TableName and DBColumnName fall back to the ADO.NET names.
		/// </summary>
		public const string BxDSExtProps_TABLENAME = "BXTABLENAME";
		public const string BxDSExtProps_VALIDATESQL = "BXVALIDATESQL";
		public const string BxDSExtProps_TABLEOBJECTTYPE = "BXTABLEOBJECTTYPE";
		public const string BxDSExtProps_DBCOLUMNNAME = "BXDBCOLUMNNAME";
		public const string BxDSExtProps_DESCRIPTION = "BXDESCRIPTION";
		public const string BxDSExtProps_COLUMNHEADERDESCRIPTION = "BXCOLHEADDESCRIPTION";
		/// <summary>
		/// Holds the field-name prefix that GetNormalizedColumnName strips and GetDbFieldPrefix
		/// returns. GetNormalizedColumnName throws when the value is absent or not a string.
		/// </summary>
		public const string BxDSExtProps_SAPDBFIELDPREFIX = "BXSAPDBFPREFIX";
		/// <summary>
		/// These two keys store typed lists (List&lt;BxIndexData&gt;, List&lt;DataColumn&gt;)
		/// rather than strings; their getters cast the stored object directly.
		/// </summary>
		public const string BxDSExtProps_INDEXES = "BXINDEXES";
		public const string BxDSExtProps_ALTERTABLENEEDEDCOLUMNS = "BXALTERTABLENEEDED";

		/// <summary>
		/// The compact format is the default for DateToString, DateParse and DateTryParse, and
		/// DateToSQLString uses it outside DBTYPE_HANA. The ISO form is used for the DBTYPE_HANA
		/// literal.
		/// </summary>
		public const string STR_DSDateFormat = "yyyyMMdd";
		public const string STR_ISODateFormat = "yyyy-MM-dd";

		/// <summary>
		/// Sentinel dates. IsNullDate treats the NULL date, and DateTime.MinValue, as no value,
		/// comparing only the date part. MIN_Date lies one day later, so it counts as a real date.
		/// </summary>
		static DateTime _NULL_DateTime = new DateTime(1899, 12, 30);
		static DateTime _MIN_Date = new DateTime(1899, 12, 31);
		static DateTime _MAX_Date = new DateTime(2048, 12, 31);
        /// <summary>
        /// TimeParse tries these formats after padding short input to four characters. The hh...tt
        /// forms match only with the current culture's AM/PM designators.
        /// </summary>
        public static string[] TIME_FORMATS = new[] {"HH:mm", "HHmm", "H:mm", "HH", "hh:mmtt", "hhmmtt", "h:mmtt", "hhtt" };

		/// <summary>
		/// Empty strings returned in place of a value whose sentinel marks it as missing, e.g.
		/// IntToString(NULL_Int) returns EMPTY_Int.
		/// </summary>
		public const string EMPTY_Date = "";
		public const string EMPTY_Int = "";
		public const string EMPTY_Long = "";
		public const string EMPTY_Double = "";

		/// <summary>
		/// DateToSQLString passes this as the style argument of CONVERT, paired with the yyyyMMdd
		/// text that DateToString produces.
		/// </summary>
		public const int SQLDATEFORMAT = 112; // Microsoft SQL Server: Format 112 requires no conversion. For lookup Data Type = 'datetime', 'smalldatetime', 'date', or 'time'.

		public delegate void UpdateProgressbarDelegate();

		/// <summary>
		/// Sentinels for database NULL in value-typed fields: each numeric one is its type's
		/// MinValue, and the IsNull checks below compare against them by equality. NULL_Float
		/// returns float.MinValue widened to double.
		/// </summary>
		public static DateTime NULL_Date { get { return _NULL_DateTime; } }
		public static short NULL_Short { get { return short.MinValue; } }
		public static int NULL_Int { get { return int.MinValue; } }
		public static double NULL_Double { get { return double.MinValue; } }
		public static double NULL_Float { get { return float.MinValue; } }
		public static long NULL_Long { get { return long.MinValue; } }
		public static DateTime MIN_Date { get { return _MIN_Date; } }
		public static DateTime MAX_Date { get { return _MAX_Date; } }
		/// <summary>
		/// Characters that StringToLikeString treats as wildcards already present in the text.
		/// </summary>
		static public char[] LIKE_WILDCARD = new char[] { '%', '_' };

		/// <summary>
		/// Only the date part is compared, so any time of day on the NULL date or on
		/// DateTime.MinValue still counts as null. This check feeds DateToString, DateToSQLString,
		/// IsEmpty, Clause and IsDateInPeriod.
		/// </summary>
		static public bool IsNullDate(DateTime dt) {
			return dt.Date == NULL_Date.Date || dt.Date == DateTime.MinValue.Date;
		}
		static public bool IsNullShort(short i) {
			return (i == NULL_Short);
		}
		static public bool IsNullInt(int i) {
			return (i == NULL_Int);
		}
		static public bool IsNullLong(long i) {
			return (i == NULL_Long);
		}
		static public bool IsNullDouble(double i) {
			return (i == NULL_Double);
		}
		/// <summary>
		/// The float is widened to double for the comparison with NULL_Float; float.MinValue widens
		/// exactly, so the sentinel still matches.
		/// </summary>
		static public bool IsNullFloat(float i) {
			return (i == NULL_Float);
		}

		/// <summary>
		/// Created on the first read of NFI and then shared by every default-format number
		/// conversion here. Any change made to it through the property affects all later calls.
		/// </summary>
		static private System.Globalization.NumberFormatInfo _NFI = null;
		/// <summary>
		/// The decimal separator is fixed to '.', and the "F" specifier uses NumberDecimalDigits 6,
		/// so DoubleToString(1.5) yields "1.500000". Other settings keep the NumberFormatInfo
		/// defaults, including ',' as group separator, which the Number parse style accepts:
		/// "1,234.5" parses to 1234.5.
		/// </summary>
		static public System.Globalization.NumberFormatInfo NFI {
			get {
				if (_NFI == null) {
					_NFI = new System.Globalization.NumberFormatInfo();
					_NFI.NumberDecimalSeparator = ".";
					_NFI.NumberDecimalDigits = 6;
				}
				return _NFI;
			}
		}
        //*******************************AUTOKEYS***************************************************
        // At uninialization B1C+ should check the Autokeytype in BxDataContainerUtilityFacade
        // and store it into the myAutoKeyType
        static private bool myAutoKeyTypeIsSequence = false;

        /// <summary>
        /// Read-only view of the process-wide flag that SetAutoKeyType writes; it is false until
        /// set.
        /// </summary>
        static public bool AutoKeyTypeIsSequence { get { return myAutoKeyTypeIsSequence; } }
        static public void SetAutoKeyType(bool isSequence)
        {
            myAutoKeyTypeIsSequence = isSequence;
        }
        //*****************************AUTOKEYS ENDS*****************************

        static public bool DBTYPE_HANA = false;

        /// <summary>
        /// P/Invoke into the Windows short-path API. It fills the StringBuilder and returns a
        /// length.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)]string path, [MarshalAs(UnmanagedType.LPTStr)]StringBuilder shortPath, int shortPathLength);
        /// <summary>
        /// The API's return value is not inspected. The result is whatever text the buffer holds
        /// afterwards, which is an empty string when nothing was written.
        /// </summary>
        static public string GetShortDOSPathName(string path)
        {
            // This is very important to keep StringBuilder length at maximum.
            // Required when using GetShortPathName is also GetLongPathName
            StringBuilder shortPath = new StringBuilder(65535);
            //Replace backslashes due to Invalid Argument Exception in GetShortPathName API when there is back-slash or mix slash
            GetShortPathName(path.Replace('\\', '/'), shortPath, shortPath.Capacity);
            return shortPath.ToString();
        }
        /// <summary>
        /// Suffix that CropStringIfLonger appends when an ellipsis is requested; its three
        /// characters count toward maxChars.
        /// </summary>
        protected const string CROP_ELLIPSIS = "...";
        public static string CropStringIfLonger(string text, int maxChars) {
            return CropStringIfLonger(text, maxChars, false);
        }
        /// <summary>
        /// Text within the limit comes back unchanged. With an ellipsis, the kept prefix is
        /// shortened by three so the total stays at maxChars: "abcdefghij" with maxChars 6 becomes
        /// "abc...". In that case maxChars must be at least 3, or Substring gets a negative length
        /// and throws. Text must not be null.
        /// </summary>
        public static string CropStringIfLonger(string text, int maxChars, bool withEllipsis) {
            if (text.Length <= maxChars) {
                return text;
            }

            // The length test sends texts of three characters or fewer, which the ellipsis would
            // fully replace, to the plain cut.
            if(withEllipsis && text.Length > CROP_ELLIPSIS.Length) {
                return text.Substring(0, maxChars - CROP_ELLIPSIS.Length) + CROP_ELLIPSIS;
            } else {
                return text.Substring(0, maxChars);
            }
        }

        /// <summary>
        /// Raw SQL is returned as given unless DBTYPE_HANA is set. In that case it goes through
        /// SQLTranslator and the parameters are discarded.
        /// </summary>
        public static string PrepareSql(string sql) {
            if (DBTYPE_HANA) {
                return ConvertSQLToHANAWithoutParameters(sql);
            }
            else {
                return sql;
            }
        }

        // This method is used by old code copy-pasted from A1 to conversion should be switched off here as there are no parameters for it
        public static string ConvertSQLToHANAWithoutParameters(string sql) {
            // A fresh translator is built on every call. The translated text is returned and the
            // parameter array it produces is dropped.
            DataParameterMatrix[] parameters;
            SQLConverter.SQLTranslator tr = new SQLConverter.SQLTranslator();
            return tr.Translate(sql, false, out parameters);
        }
        /// <summary>
        /// Same translation, but the debug switch is passed through and the DataParameterMatrix
        /// array is handed back to the caller.
        /// </summary>
        public static string ConvertSQLToHANA(string sql, bool debug, out DataParameterMatrix[] parameters) {
            SQLConverter.SQLTranslator tr = new SQLConverter.SQLTranslator();
            return tr.Translate(sql, debug, out parameters);
        }

        /// <summary>
        /// Returns given string with XML-special characters properly escaped
        /// </summary>
        public static string EscapeStringForXML(String str) {
            // Null passes through as null. The ampersand is replaced first, so the entities added
            // by later replacements are not escaped again: a<b & "c" becomes a&lt;b &amp;
            // &quot;c&quot;. The apostrophe is left as it is.
            if (str == null) {
                return str;
            }
            return str.Replace("&", "&amp;")
                  .Replace("<", "&lt;")
                  .Replace(">", "&gt;")
                  .Replace("\"", "&quot;");
        }

        /// <summary>
        /// Joins the messages of e and its inner exceptions, one per line, turning embedded \n into
        /// the platform newline. maxInnerExceptionDepth caps the total number of messages, the
        /// outer one included. The do-while always takes the first: a chain of three with depth 2
        /// yields two lines, and depth 0 still yields one. A null e returns null.
        /// </summary>
        public static string ExtractExceptionMessage(Exception e, int maxInnerExceptionDepth) {
            if (e == null) {
                return null;
            }
            Exception exceptionInner = e;
            string exceptionMessage = "";
            int exceptionDepth = 0;
            do {
                // If the first message is empty, the accumulator stays empty, so the next message
                // is added without a preceding newline.
                if (!IsEmpty(exceptionMessage)) {
                    exceptionMessage += System.Environment.NewLine;
                }
                exceptionMessage += exceptionInner.Message.Replace("\n", System.Environment.NewLine);
                exceptionInner = exceptionInner.InnerException;
                exceptionDepth++;
            } while (exceptionInner != null && exceptionDepth < maxInnerExceptionDepth);
            return exceptionMessage;
        }

        /// <summary>
        /// Packs red into the low byte, green into the middle and blue into the high byte, ignoring
        /// alpha: pure red gives 255, pure green 65280 and pure blue 16711680.
        /// </summary>
        public static int ColorToInt32(Color c) {
            return Convert.ToInt32(c.R + (256 * c.G) + (65536 * c.B));
        }

        /// <summary>
        /// Whole values print without decimals through IntToString, so 2.0 gives "2". Other values
        /// are formatted with six decimals, then trailing zeros and a trailing separator are
        /// trimmed: 1.5 becomes "1.500000", then "1.5". The separator trimmed is NFI's currency
        /// decimal separator, the '.' default of a new NumberFormatInfo.
        /// </summary>
        static public string DoubleToStringStripZeros(double newValue) {
            int newValIntPart = (int)newValue;
            if (newValue == newValIntPart) {
                return IntToString(newValIntPart);
            } else {
                return DoubleToString(newValue).TrimEnd(new char[] { '0' }).TrimEnd(new char[] { NFI.CurrencyDecimalSeparator[0] });
            }
        }

        /// <summary>
        /// Formats with "F" and NFI's six decimal digits, so 12.5m gives "12.500000". Decimals have
        /// no sentinel, so every value is printed.
        /// </summary>
        static public string DecimalToString(decimal newValue) {
            return DecimalToString(newValue, BxCoreUtility.NFI);
        }
        static public string DecimalToString(decimal newValue, System.Globalization.NumberFormatInfo nfi) {
            if (nfi == null) {
                nfi = BxCoreUtility.NFI;
            }
            return newValue.ToString("F", nfi);
        }

        /// <summary>
        /// Any exception from the conversion is rethrown as a plain Exception whose message
        /// includes the value, so callers see Exception rather than the original type.
        /// </summary>
        public static double DecimalToDouble(decimal val) {
            try {
                return Convert.ToDouble(val);
            } catch (Exception e) {
                throw new Exception("Error converting " + val + ": " + e.Message);
                // --not-localizable--
            }
        }
        /// <summary>
        /// Convert.ToDecimal rejects NaN, infinities and magnitudes beyond decimal's range with an
        /// OverflowException, which is rethrown here as a plain Exception naming the value. The
        /// conversion keeps at most 15 significant digits, so 0.1 arrives as exactly 0.1m, which
        /// gives the Granularity helpers exact remainders.
        /// </summary>
        public static decimal DoubleToDecimal(double val) {
            try {
                return Convert.ToDecimal(val);
            } catch (System.Exception e) {
                throw new System.Exception("Error converting " + val + ": " + e.Message);
                // --not-localizable--
            }
        }

        static public string DoubleToString(double newValue) {
            return DoubleToString(newValue, BxCoreUtility.NFI);
        }
        /// <summary>
        /// NULL_Double yields EMPTY_Double. Any other value is formatted with "F", so with the
        /// default NFI 3.14159265 becomes "3.141593".
        /// </summary>
        static public string DoubleToString(double newValue, System.Globalization.NumberFormatInfo nfi) {
            if (IsNullDouble(newValue)) {
                return EMPTY_Double;
            }
            if (nfi == null) {
                nfi = BxCoreUtility.NFI;
            }
            return newValue.ToString("F", nfi);
        }

        static public string FloatToString(float newValue) {
            return FloatToString(newValue, BxCoreUtility.NFI);
        }
        /// <summary>
        /// Same rules as DoubleToString, with float.MinValue as the missing value.
        /// </summary>
        static public string FloatToString(float newValue, System.Globalization.NumberFormatInfo nfi)
        {
            if (IsNullFloat(newValue))
            {
                return EMPTY_Double;
            }
            if (nfi == null)
            {
                nfi = BxCoreUtility.NFI;
            }
            return newValue.ToString("F", nfi);
        }

        public static byte[] StringToByteArray(string xsdDataString) {
            return null;
        }

        public static string ByteArrayToString(byte[] data) {
            return "";
        }


        /// <summary>
        /// NULL_Int maps to the empty string. Any other value prints as plain digits, with a minus
        /// sign when negative; "D" adds no grouping.
        /// </summary>
        static public string IntToString(int newValue) {
            if (!IsNullInt(newValue)) {
                return newValue.ToString("D");
            } else {
                return EMPTY_Int;
            }
        }

        /// <summary>
        /// Long counterpart of IntToString, with NULL_Long as the missing value.
        /// </summary>
        static public string LongToString(long newValue) {
            if (!IsNullLong(newValue)) {
                return newValue.ToString("D");
            } else {
                return EMPTY_Long;
            }
        }

        /// <summary>
        /// The hours and minutes of time are added on top of whatever time of day date already
        /// carries. JoinDateTimeComposite, by contrast, first cuts the date to midnight.
        /// </summary>
        static public string DateToLocalizedString(System.DateTime date, BxTime time)
        {
            return DateToLocalizedString(date.AddHours(time.Hour).AddMinutes(time.Minute));
        }

        /// <summary>
        /// Uses DateTime's default ToString, so the output follows the current culture and includes
        /// the time. NULL dates get no special handling here.
        /// </summary>
        static public string DateToLocalizedString(System.DateTime newValue) {
            return newValue.ToString();
        }

        /// <summary>
        /// Defaults to yyyyMMdd, the same pattern DateParse reads back.
        /// </summary>
        static public string DateToString(System.DateTime newValue) {
            return DateToString(newValue, STR_DSDateFormat);
        }
        /// <summary>
        /// A null format means yyyyMMdd. NULL_Date and DateTime.MinValue, at any time of day, give
        /// EMPTY_Date instead of text, so a round trip through DateParse restores NULL_Date.
        /// </summary>
        static public string DateToString(System.DateTime newValue, string format) {
            if (format == null) {
                format = STR_DSDateFormat;
            }
            if (!IsNullDate(newValue)) {
                return newValue.ToString(format);
            } else {
                return EMPTY_Date;
            }
        }

        /// <summary>
        /// Turns user wildcards into SQL LIKE ones: '*' becomes '%' and '?' becomes '_'. With
        /// autoWildcard, text that then holds no '%' or '_' is wrapped in '%' on both sides, so
        /// "abc" gives "%abc%" while "ab*" gives "ab%" unwrapped. A literal '%' or '_' already in
        /// the input also counts as a wildcard. Null input throws.
        /// </summary>
        static public string StringToLikeString(string newValue, bool autoWildcard)
        {
            newValue = newValue.Replace('*', '%').Replace('?', '_');
            if (autoWildcard && newValue.IndexOfAny(LIKE_WILDCARD) < 0)
            {
                newValue = "%" + newValue + "%";
            }
            return newValue;
        }

        /// <summary>
        /// Builds a Unicode string literal: single quotes are doubled and the text is wrapped as
        /// N'...', so it's becomes N'it''s'. Null becomes the keyword NULL.
        /// </summary>
        static public string StringToSQLString(string newValue) {
            if (newValue == null) {
                return "NULL";
            } else {
                return "N'" + newValue.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Emits an SQL expression, not a value, that left-pads str with zeros to length. Under
        /// DBTYPE_HANA this is an lpad call; otherwise RIGHT over REPLICATE, so "42" with length 5
        /// evaluates to 00042. Quotes are doubled in both branches; only the second adds the N
        /// prefix.
        /// </summary>
        static public string StringToSQLStringWithLeadingZeros(string str, int length) {
            if (DBTYPE_HANA) {
                if (str == null) {
                    return "NULL";
                }
                else {
                    return "lpad('" + str.Replace("'", "''") + "', " + length + ", '0')";
                }
            }
            else {
                if (str == null) {
                    return "NULL";
                }
                else {
                    return "RIGHT(REPLICATE('0', " + length + ") + N'" + str.Replace("'", "''") + "', " + length + ")";
                }
            }
        }

        /// <summary>
        /// Each sentinel maps to NULL. Other values print through the type's ToString, bare and
        /// unquoted.
        /// </summary>
        static public string ShortToSQLString(short val) {
            if (!IsNullShort(val)) {
                return val.ToString();
            } else {
                return "NULL";
            }
        }

        static public string IntToSQLString(int val) {
            if (!IsNullInt(val)) {
                return val.ToString();
            } else {
                return "NULL";
            }
        }

        static public string LongToSQLString(long val) {
            if (!IsNullLong(val)) {
                return val.ToString();
            } else {
                return "NULL";
            }
        }

        
        /// <summary>
        /// NULL dates become the keyword NULL. Otherwise the time of day is dropped: under
        /// DBTYPE_HANA the date is quoted as yyyy-MM-dd, else it is wrapped in CONVERT(DATETIME,
        /// 'yyyyMMdd', 112).
        /// </summary>
        static public string DateToSQLString(System.DateTime newValue) {
            if (IsNullDate(newValue)) {
                return "NULL";
            } else {
                if (DBTYPE_HANA) {
                    return "'" + DateToString(newValue, STR_ISODateFormat) + "'";
                } else {
                    return "CONVERT(DATETIME,'" + DateToString(newValue) + "'," + SQLDATEFORMAT + ")";
                }
            }
        }
        

        /// <summary>
        /// ToUniversalTime treats an Unspecified kind as local time. The result is printed to the
        /// second in a 24-hour yyyy-MM-dd HH:mm:ss layout.
        /// </summary>
        public static string DateToTimestamp(DateTime value) {
            return DateToString(value.ToUniversalTime(), "yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// The current moment as a UTC timestamp string.
        /// </summary>
        public static string GetTimestamp() {
            return DateToTimestamp(DateTime.Now);
        }

        /// <summary>
        /// A case-sensitive test of the U_ prefix on the ADO.NET column name, not on the
        /// DBCOLUMNNAME override.
        /// </summary>
        static public bool IsUserDefinedField(DataColumn dc) {
            return dc.ColumnName.StartsWith(USER_FIELD_PREFIX);
        }

        /// <summary>
        /// A strict parse: only the exact string "Y" is true. "N", empty, null and any other text,
        /// lowercase "y" included, are false. The object overload below is looser.
        /// </summary>
        static public bool BoolParse(string newValue) {
            if (IsEmpty(newValue)) {
                return false;
            } else {
                if (newValue != YES && newValue != NO) {
                    return false;
                } else {
                    return (newValue == YES);
                }
            }
        }

        /// <summary>
        /// Booleans are stored as Y/N; BoolToSQLString quotes the result as 'Y' or 'N'.
        /// </summary>
        static public string BoolToString(bool newValue) {
            if (newValue) {
                return YES;
            } else {
                return NO;
            }
        }

        static public string BoolToSQLString(bool newValue) {
            return "'" + BoolToString(newValue) + "'";
        }

        /// <summary>
        /// Returns a BxTime built from hour*100+minute. Input of one to three characters is
        /// left-padded with zeros to four so the HHmm format matches: "930" becomes "0930" and
        /// gives 930, "5" gives 5, and "12" becomes "0012", twelve minutes past midnight. Longer
        /// input such as "9:30" is matched as is against TIME_FORMATS. Empty or null input gives 0,
        /// and unmatched text throws FormatException.
        /// </summary>
        static public BxTime TimeParse(string newValue)
        {
            if (IsEmpty(newValue))
            {
                newValue = "0";
            }

            if (newValue.Length == 1)
            {
                newValue = "000" + newValue;
            }
            else if (newValue.Length == 2)
            {
                newValue = "00" + newValue;
            }
            else if (newValue.Length == 3)
            {
                newValue = "0" + newValue;
            }

            DateTime date = DateTime.ParseExact(newValue, TIME_FORMATS, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None);
            return new BxTime(date.Hour * 100 + date.Minute);
        }

        /// <summary>
        /// Returns 0 both for empty input and for text that fails to parse. Callers that must tell
        /// the two apart use DecimalTryParse or DecimalParseable.
        /// </summary>
        static public decimal DecimalParse(string newValue) {
            return DecimalParse(newValue, BxCoreUtility.NFI);
        }
        static public decimal DecimalParse(string newValue, System.Globalization.NumberFormatInfo nfi) {
            decimal dec = (decimal)0.0;
            DecimalTryParse(newValue, out dec, nfi);
            return dec;
        }

        static public bool DecimalParseable(string newValue) {
            return DecimalParseable(newValue, BxCoreUtility.NFI);
        }
        /// <summary>
        /// Also true for null or empty text, which DecimalTryParse accepts as zero.
        /// </summary>
        static public bool DecimalParseable(string newValue, System.Globalization.NumberFormatInfo nfi) {
            decimal dec;
            return DecimalTryParse(newValue, out dec, nfi);
        }

        static public bool DecimalTryParse(string newValue, out decimal d) {
            return DecimalTryParse(newValue, out d, BxCoreUtility.NFI);
        }
        /// <summary>
        /// Null or empty text succeeds with 0. Other text is parsed with NumberStyles.Number
        /// against nfi (NFI when null). That allows a sign, surrounding whitespace, '.' decimals
        /// and ',' grouping, but no exponent or currency symbol: "-1,234.50" gives -1234.5, while
        /// "1e3" fails. On failure the out value is 0.
        /// </summary>
        static public bool DecimalTryParse(string newValue, out decimal d, System.Globalization.NumberFormatInfo nfi) {
            if (nfi == null) {
                nfi = BxCoreUtility.NFI;
            }
            d = (decimal)0.0;
            if (newValue != null && newValue.Length > 0) {
                if (!decimal.TryParse(newValue, System.Globalization.NumberStyles.Number, nfi, out d)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Double counterparts of the decimal helpers with the same rules: empty or unparseable
        /// text yields 0.
        /// </summary>
        static public double DoubleParse(string newValue) {
            return DoubleParse(newValue, BxCoreUtility.NFI);
        }
        static public double DoubleParse(string newValue, System.Globalization.NumberFormatInfo nfi) {
            double doub = (double)0.0;
            DoubleTryParse(newValue, out doub, nfi);
            return doub;
        }

        static public bool DoubleParseable(string newValue) {
            return DoubleParseable(newValue, BxCoreUtility.NFI);
        }
        static public bool DoubleParseable(string newValue, System.Globalization.NumberFormatInfo nfi) {
            double doub = (double)0.0;
            return DoubleTryParse(newValue, out doub, nfi);
        }

        static public bool DoubleTryParse(string newValue, out double d) {
            return DoubleTryParse(newValue, out d, BxCoreUtility.NFI);
        }
        /// <summary>
        /// Same contract as DecimalTryParse: null or empty text succeeds with 0, and a failed parse
        /// returns false with d left at 0.
        /// </summary>
        static public bool DoubleTryParse(string newValue, out double d, System.Globalization.NumberFormatInfo nfi) {
            if (nfi == null) {
                nfi = BxCoreUtility.NFI;
            }
            d = (double)0.0;
            if (newValue != null && newValue.Length > 0) {
                if (!double.TryParse(newValue, System.Globalization.NumberStyles.Number, nfi, out d)) {
                    return false;
                }
            }
            return true;
        }

        static public int IntParse(string newValue) {
            return IntParse(newValue, BxCoreUtility.NFI);
        }
        static public int IntParse(string newValue, System.Globalization.NumberFormatInfo nfi) {
            int ret = 0;
            IntTryParse(newValue, out ret, nfi);
            return ret;
        }

        static public bool IntParseable(string newValue) {
            return IntParseable(newValue, BxCoreUtility.NFI);
        }
        static public bool IntParseable(string newValue, System.Globalization.NumberFormatInfo nfi) {
            int i = 0;
            return IntTryParse(newValue, out i, nfi);
        }

        static public bool IntTryParse(string newValue, out int i) {
            return IntTryParse(newValue, out i, BxCoreUtility.NFI);
        }
        /// <summary>
        /// NumberStyles.Number accepts grouping here too, so "1,000" parses to 1000. "1.5" fails,
        /// as does any value outside int's range, and i stays 0.
        /// </summary>
        static public bool IntTryParse(string newValue, out int i, System.Globalization.NumberFormatInfo nfi) {
            if (nfi == null) {
                nfi = BxCoreUtility.NFI;
            }
            i = 0;
            if (newValue != null && newValue.Length > 0) {
                if (!int.TryParse(newValue, System.Globalization.NumberStyles.Number, nfi, out i)) {
                    return false;
                }
            }
            return true;
        }

        static public long LongParse(string newValue) {
            return LongParse(newValue, BxCoreUtility.NFI);
        }
        static public long LongParse(string newValue, System.Globalization.NumberFormatInfo nfi) {
            long ret = 0;
            LongTryParse(newValue, out ret, nfi);
            return ret;
        }

        static public bool LongParseable(string newValue) {
            return LongParseable(newValue, BxCoreUtility.NFI);
        }
        static public bool LongParseable(string newValue, System.Globalization.NumberFormatInfo nfi) {
            long i = 0;
            return LongTryParse(newValue, out i, nfi);
        }

        static public bool LongTryParse(string newValue, out long i) {
            return LongTryParse(newValue, out i, BxCoreUtility.NFI);
        }
        /// <summary>
        /// Long version of IntTryParse, with the same handling of empty, null and failing text.
        /// </summary>
        static public bool LongTryParse(string newValue, out long i, System.Globalization.NumberFormatInfo nfi) {
            if (nfi == null) {
                nfi = BxCoreUtility.NFI;
            }
            i = 0;
            if (newValue != null && newValue.Length > 0) {
                if (!long.TryParse(newValue, System.Globalization.NumberStyles.Number, nfi, out i)) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Parses yyyyMMdd by default. Empty or unparseable text yields NULL_Date rather than
        /// throwing.
        /// </summary>
        static public DateTime DateParse(string newValue) {
            return DateParse(newValue, STR_DSDateFormat);
        }
        static public DateTime DateParse(string newValue, string format) {
            DateTime ret = BxCoreUtility.NULL_Date;
            DateTryParse(newValue, out ret, format);
            return ret;
        }

        static public bool DateParseable(string newValue) {
            return DateParseable(newValue, STR_DSDateFormat);
        }
        /// <summary>
        /// True for empty or null text as well as for text that matches format.
        /// </summary>
        static public bool DateParseable(string newValue, string format) {
            DateTime dt = BxCoreUtility.NULL_Date;
            return DateTryParse(newValue, out dt, format);
        }

        static public bool DateTryParse(string newValue, out DateTime dt) {
            return DateTryParse(newValue, out dt, STR_DSDateFormat);
        }
        /// <summary>
        /// Parsing is exact and culture-invariant, and a null format means yyyyMMdd. Null or empty
        /// text succeeds and leaves dt at NULL_Date. A mismatch returns false with dt reset to
        /// NULL_Date.
        /// </summary>
        static public bool DateTryParse(string newValue, out DateTime dt, string format) {
            if (format == null) {
                format = STR_DSDateFormat;
            }
            dt = BxCoreUtility.NULL_Date;
            if (newValue != null && newValue.Length > 0) {
                if (!DateTime.TryParseExact(newValue, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt)) {
                    dt = BxCoreUtility.NULL_Date;
                    return false;
                }
                //hacks for VB
                if (dt.Year == 1999 && dt.Month == 12) {
                    // A parsed date in December 1999 is moved back 100 years, so "19991230" comes
                    // out as NULL_Date, "19991231" as MIN_Date, and any other December 1999 day
                    // lands in December 1899.
                    dt = dt.AddYears(-100);
                }
            }
            return true;
        }

        /// <summary>
        /// Clamps a long into int range while keeping clear of the NULL_Int sentinel. Values above
        /// int.MaxValue become int.MaxValue, and values at or below int.MinValue become
        /// int.MinValue + 1, so long.MinValue gives -2147483647 instead of reading as missing.
        /// </summary>
        static public int ConvertLongToInt(long val) {
            if (val > int.MaxValue) {
                return int.MaxValue;
            } else if (val <= int.MinValue) {
                return int.MinValue + 1;
                // int.MinValue = NULL
            } else {
                return Convert.ToInt32(val);
            }
        }

        /// <summary>
        /// Same clamping for double. In range, Convert.ToInt32 rounds to the nearest integer with
        /// ties to even, so 2.5 gives 2 and 3.5 gives 4. NaN fails both comparisons, and
        /// Convert.ToInt32 then throws OverflowException.
        /// </summary>
        static public int ConvertDoubleToInt(double val) {
            if (val > int.MaxValue) {
                return int.MaxValue;
            } else if (val <= int.MinValue) {
                return int.MinValue + 1;
                // int.MinValue = NULL
            } else {
                return Convert.ToInt32(val);
            }
        }

        /// <summary>
        /// A looser conversion for stored values. A bool is returned as it is, and a char is
        /// treated as a one-character string. Strings are upper-cased and accept Y or 1 and N or 0;
        /// int and long accept 1 and 0. A long is clamped through ConvertLongToInt first, so values
        /// beyond int range become int.MaxValue or int.MinValue + 1 and are rejected. Null, other
        /// types and other values throw.
        /// </summary>
        static public bool BoolParse(object val) {
            if (val is bool) {
                return (bool)val;
            } else if (val is char) {
                val = val.ToString();
            }
            if (val is string) {
                string sVal = ((string)val).ToUpper();
                if (sVal == YES || sVal == "1") {
                    return true;
                } else if (sVal == NO || sVal == "0") {
                    return false;
                } else {
                    throw new Exception("Invalid bool value: " + sVal);
                }
            } else if (val is int || val is long) {
                int iVal = (val is long) ? ConvertLongToInt((long)val) : (int)val;
                if (iVal == 1) {
                    return true;
                } else if (iVal == 0) {
                    return false;
                } else {
                    throw new Exception("Invalid bool value: " + iVal);
                }
            } else {
                throw new Exception("Invalid bool value");
            }
        }

        /// <summary>
        /// Null, DBNull, the empty string, numeric zero, the numeric NULL sentinels, NULL dates and
        /// IntPtr.Zero count as empty. Decimal zero counts too, but short, float and bool values
        /// are never empty, not even 0 or false; QueryFilterBuilder tests false separately.
        /// </summary>
        static public bool IsEmpty(object val) {
            if (val == null) {
                return true;
            } else if (val is System.DBNull) {
                return true;
            } else if (val is string) {
                return (((string)val).Length == 0);
            } else if (val is int) {
                return (int)val == 0 || BxCoreUtility.IsNullInt((int)val);
            } else if (val is long) {
                return (long)val == 0 || BxCoreUtility.IsNullLong((long)val);
            } else if (val is double) {
                return (double)val == 0 || BxCoreUtility.IsNullDouble((double)val);
            } else if (val is decimal) {
                return (decimal)val == 0.0m;
            } else if (val is DateTime) {
                return BxCoreUtility.IsNullDate((System.DateTime)val);
            } else if (val is IntPtr) {
                return ((IntPtr)val == IntPtr.Zero);
            } else {
                return false;
            }
        }

        /// <summary>
        /// Converts to the dataset display string. Null and DBNull give an empty string, ints and
        /// longs print their digits or empty for their sentinel, dates use yyyyMMdd and bools Y/N.
        /// Double, decimal and float go through the NFI formatters in the private helper, and any
        /// other type falls back to its own ToString.
        /// </summary>
        static public string ToString(object val) {
            if (val == null) {
                return EMPTY_Long;
            } else if (val is System.DBNull) {
                return EMPTY_Long;
            } else if (val is string) {
                return (string)val;
            } else if (val is int) {
                return IntToString((int)val);
            } else if (val is long) {
                return LongToString((long)val);
            } else if (val is DateTime) {
                return DateToString((System.DateTime)val);
            } else if (val is bool) {
                return BoolToString((bool)val);
            } else if (val is BxTime) {
                return ((BxTime)val).ToString();
            } else {
                return ToStringDoubleOrDecimalOrUnhandledType(val);
            }
        }

        /// <summary>
        /// Shared tail for ToString and ToSQLString. Numbers are printed bare with six decimals and
        /// '.', so 2.5m gives 2.500000, which also serves as an unquoted SQL numeric literal. Other
        /// types use their own ToString, unquoted.
        /// </summary>
        static private string ToStringDoubleOrDecimalOrUnhandledType(object val) {
            if (val is double) {
                return DoubleToString((double)val);
            } else if (val is decimal) {
                return DecimalToString((decimal)val);
            } else if(val is float) {
                return FloatToString((float)val);
            }
            return val.ToString();
        }

        /// <summary>
        /// Renders a value as an SQL literal. Null and DBNull become NULL, strings become N'...'
        /// with doubled quotes, and integers print bare or as NULL for their sentinel. Dates go
        /// through DateToSQLString, bools become 'Y' or 'N', and BxTime uses its own ToString
        /// unquoted. A short is widened and passed to IntToSQLString.
        /// </summary>
        static public string ToSQLString(object val) {
            if (val == null) {
                return "NULL";
            } else if (val is System.DBNull) {
                return "NULL";
            } else if (val is string) {
                return StringToSQLString((string)val);
            } else if (val is short) {
                return IntToSQLString((short)val);
            } else if (val is int) {
                return IntToSQLString((int)val);
            } else if (val is long) {
                return LongToSQLString((long)val);
            } else if (val is DateTime) {
                return DateToSQLString((System.DateTime)val);
            } else if (val is bool) {
                return BoolToSQLString((bool)val);
            } else if (val is BxTime) {
                return ((BxTime)val).ToString();
            } else {
                return ToStringDoubleOrDecimalOrUnhandledType(val);
            }
        }

        /// <summary>
        /// Collapses stored values to int, with 0 for anything missing: null, DBNull and each
        /// type's NULL sentinel map to 0. Strings go through IntParse and give 0 on failure, and
        /// longs and doubles are clamped by the Convert helpers. Decimals are cast, which
        /// truncates: 2.7m gives 2, while 2.7 as a double gives 3. A decimal outside int range
        /// makes the cast throw OverflowException; other types throw Exception.
        /// </summary>
        static public int ToInt(object val) {

            if (val == null) {
                return 0;
            } else if (val is System.DBNull) {
                return 0;
            } else if (val is string) {
                return IntParse((string)val);
            } else if (val is short) {
                return ((short)val != BxCoreUtility.NULL_Short ? Convert.ToInt32((short)val) : 0);
            } else if (val is int) {
                return ((int)val != BxCoreUtility.NULL_Int ? (int)val : 0);
            } else if (val is long) {
                return ((long)val != BxCoreUtility.NULL_Long ? ConvertLongToInt((long)val) : 0);
            } else if (val is double) {
                return ((double)val != BxCoreUtility.NULL_Double ? ConvertDoubleToInt((double)val) : 0);
            } else if (val is decimal) {
                return (int)((decimal)val);
            } else if (val is bool) {
                return (!(bool)val ? 0 : 1);
            } else {
                throw new Exception("Invalid int value");
            }
        }

        /// <summary>
        /// Returns 0.0 for null or DBNull and 0 or 1 for bools. Unlike ToInt, NULL sentinels are
        /// not mapped, so an int holding NULL_Int returns -2147483648.0. Strings go through
        /// DoubleParse and yield 0 when unparseable. Unlisted types, float included, throw.
        /// </summary>
        static public double ToDouble(object val) {
            if (val == null) {
                return 0.0;
            } else if (val is System.DBNull) {
                return 0.0;
            } else if (val is string) {
                return DoubleParse((string)val);
            } else if (val is short) {
                return (double)((short)val);
            } else if (val is int) {
                return (double)((int)val);
            } else if (val is long) {
                return (double)((long)val);
            } else if (val is double) {
                return (double)((double)val);
            } else if (val is decimal) {
                return (double)(decimal)val;
            } else if (val is bool) {
                return (!(bool)val ? 0.0 : 1.0);
            } else {
                throw new Exception("Invalid double value");
            }
        }

        /// <summary>
        /// A double is cast directly, so NaN, infinity or a magnitude beyond decimal's range throws
        /// OverflowException, and NULL_Double is such a magnitude. Shorts, floats and other
        /// unlisted types throw Exception.
        /// </summary>
        static public decimal ToDecimal(object val) {
            if (val == null) {
                return 0.0m;
            } else if (val is System.DBNull) {
                return 0.0m;
            } else if (val is string) {
                return DecimalParse((string)val);
            } else if (val is int) {
                return (decimal)((int)val);
            } else if (val is long) {
                return (decimal)((long)val);
            } else if (val is double) {
                return (decimal)((double)val);
            } else if (val is decimal) {
                return (decimal)val;
            } else if (val is bool) {
                return (!(bool)val ? 0.0m : 1.0m);
            } else {
                throw new Exception("Invalid decimal value");
            }
        }

        /// <summary>
        /// Reads the local clock and converts it to UTC. CurrentUTCDate takes the date part of that
        /// UTC moment, which can differ from the local date near midnight.
        /// </summary>
        static public DateTime CurrentUTCTime {
            get {
                DateTime dt = DateTime.Now;
                return dt.ToUniversalTime();
            }
        }

        static public DateTime CurrentUTCDate {
            get {
                DateTime dt = DateTime.Now;
                dt = dt.ToUniversalTime();
                return dt.Date;
            }
        }

        /// <summary>
        /// ToLocalTime treats a DateTime of Unspecified kind as UTC; ToLocalDate then drops the
        /// time of day.
        /// </summary>
        static public DateTime ToLocalTime(DateTime utcTime) {
            return utcTime.ToLocalTime();
        }

        static public DateTime ToLocalDate(DateTime utcTime) {
            return utcTime.ToLocalTime().Date;
        }

        /// <summary>
        /// Bounds are inclusive and are compared with their time of day. A NULL bound leaves that
        /// end open, and with both NULL every date is in the period. If validTo is at midnight, a
        /// now later that same day falls outside.
        /// </summary>
        static public bool IsDateInPeriod(DateTime now, DateTime validFrom, DateTime validTo) {
            if (!BxCoreUtility.IsNullDate(validFrom) && !BxCoreUtility.IsNullDate(validTo)) {
                return (now >= validFrom && now <= validTo);
            } else if (!BxCoreUtility.IsNullDate(validFrom) && BxCoreUtility.IsNullDate(validTo)) {
                return (now >= validFrom);
            } else if (BxCoreUtility.IsNullDate(validFrom) && !BxCoreUtility.IsNullDate(validTo)) {
                return (now <= validTo);
            } else {
                return true;
            }
        }

        /// <summary>
        /// Sets every empty-string cell to null, which the DataRow stores as DBNull. An Unchanged
        /// row becomes Modified when any cell is replaced.
        /// </summary>
        static public void NullifyEmptyStrings(DataRow row) {
            foreach (DataColumn dc in row.Table.Columns) {
                if (row[dc] is string && (string)row[dc] == "") {
                    row[dc] = null;
                }
            }
        }

        /// <summary>
        /// Rounds to the nearest multiple of roundTo, with halves away from zero: 17 with 5 gives
        /// 15, and 17.5 gives 20. A roundTo of 0 throws DivideByZeroException.
        /// </summary>
        static public decimal RoundToValue(decimal value, decimal roundTo) {
            return Round(value / roundTo) * roundTo;
        }

        /// <summary>
        /// Cuts toward zero after digits decimals by scaling with 10^digits: 1.2399 with 2 digits
        /// becomes 123.99, truncated to 123, then 1.23, and -1.239 becomes -1.23. Math.Pow returns
        /// a double that is converted to decimal, so a digits value of 29 or more overflows.
        /// </summary>
        static public decimal TruncateToDigits(decimal value, int digits) {
            decimal mulBy = (decimal)(System.Math.Pow(10, digits));
            value = System.Math.Truncate(mulBy * value) / mulBy;
            return value;
        }

        /// <summary>
        /// Writes the same text into Code and Name. Temporary rows get the negative of the absolute
        /// value and others the positive, so 42 temporary gives "-42" and -42 permanent gives "42".
        /// Zero stays "0", which HasTemporaryCode does not treat as temporary.
        /// Math.Abs(int.MinValue) throws OverflowException.
        /// </summary>
        static public void SetCodeAndName(BxIDataRow row, Int32 newValue, bool isTemporary) {
            newValue = (isTemporary ? -1 : +1) * System.Math.Abs(newValue);
            row.Code = row.Name = newValue.ToString();
        }

        /// <summary>
        /// The string version toggles a single leading minus: "A1" temporary becomes "-A1", "-A1"
        /// permanent becomes "A1", and values already in the right form are kept. A null newValue
        /// throws.
        /// </summary>
        static public void SetCodeAndName(BxIDataRow row, string newValue, bool isTemporary) {
            if (isTemporary && !newValue.StartsWith("-")) {
                newValue = "-" + newValue;
            } else if (!isTemporary && newValue.StartsWith("-")) {
                newValue = newValue.Substring(1);
            }
            row.Code = row.Name = newValue;
        }

        /// <summary>
        /// Replacing the key with an empty set drops the primary-key constraint, so duplicate keys
        /// can be added and Rows.Find no longer works on the table.
        /// </summary>
        static public void DisablePKConstraint(DataTable dtable) {
            dtable.PrimaryKey = new DataColumn[] { };
        }

        /// <summary>
        /// A row is temporary when the table has a Code column holding a string that starts with
        /// '-', as SetCodeAndName writes. DBNull and non-string codes count as not temporary.
        /// </summary>
        static public bool HasTemporaryCode(DataRow row) {
            return row.Table.Columns.Contains(COLUMN_Code) && (row[COLUMN_Code] is string) && ((string)row[COLUMN_Code]).StartsWith("-");
        }

        static public DateTime SplitDateTimeIntoDatePart(DateTime origDate) {
            return origDate.Date;
        }
        /// <summary>
        /// Keeps the hour and minute; seconds are dropped.
        /// </summary>
        static public BxTime SplitDateTimeIntoTimePart(DateTime origDate) {
            return new BxTime(origDate.Hour, origDate.Minute);
        }
        static public void SplitDateTimeIntoParts(DateTime origDate, out DateTime datePart, out BxTime timePart) {
            datePart = SplitDateTimeIntoDatePart(origDate);
            timePart = SplitDateTimeIntoTimePart(origDate);
        }
        /// <summary>
        /// If the time part's IsNull is true, datePart is returned untouched, its own time
        /// included. Otherwise datePart is cut to midnight before the hours and minutes are added,
        /// so a date at 14:45 joined with time 09:30 gives 09:30 on that day.
        /// </summary>
        static public DateTime JoinDateTimeComposite(DateTime datePart, BxTime timePart) {
            if (timePart.IsNull()) {
                return datePart;
            } else {
                datePart = datePart.Date;
                return datePart.AddHours(timePart.Hour).AddMinutes(timePart.Minute);
            }
        }

        /// <summary>
        /// Each table of untypedDS is copied into the table of the same name in typedDS, which must
        /// exist there. AcceptChanges at the end marks every copied row Unchanged, so the copy is
        /// not seen as pending inserts.
        /// </summary>
        static public void CopyUnTypedToTypedDataset(DataSet untypedDS, DataSet typedDS) {
            foreach (DataTable dt in untypedDS.Tables) {
                BxCoreUtility.CopyUntypedToTypedTable(dt, typedDS.Tables[dt.TableName]);
            }
            typedDS.AcceptChanges();
        }

        /// <summary>
        /// Casts each row of dtable to DR, and a row of another type throws InvalidCastException.
        /// The list holds the table's own row objects, not copies.
        /// </summary>
        static public List<DR> ConvertDataTableToList<DR>(DataTable dtable) where DR : DataRow {
            List<DR> dup = new List<DR>();
            foreach (DR dr in dtable.Rows) {
                dup.Add(dr);
            }
            return dup;
        }

        /// <summary>
        /// ImportRow copies each row's values and row state into newTable; the rows of oldTable
        /// stay where they are.
        /// </summary>
        static public void CopyTableRowsToTableWithImport(DataTable oldTable, DataTable newTable) {
            foreach (DataRow dr in oldTable.Rows) {
                newTable.ImportRow(dr);
            }
        }

        /// <summary>
        /// For every untyped row, a new row is built by converting each typed column's value with
        /// Convert.ChangeType. Any conversion error, a missing column or an unconvertible DBNull is
        /// swallowed and leaves that column at its default. A row rejected by Rows.Add, for example
        /// for a duplicate key, is skipped without notice.
        /// </summary>
        static public void CopyUntypedToTypedTable(DataTable untypedTable, DataTable typedTable) {
            foreach (DataRow untypedRow in untypedTable.Rows) {
                DataRow typedRow = typedTable.NewRow();
                foreach (DataColumn typedColumn in typedTable.Columns) {
                    try {
                        typedRow[typedColumn.ColumnName] = System.Convert.ChangeType(untypedRow[typedColumn.ColumnName], typedTable.Columns[typedColumn.ColumnName].DataType);
                    } catch (System.Exception) { }
                }
                try {
                    typedTable.Rows.Add(typedRow);

                } catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Loads the assembly from the path and instantiates the first type, in GetTypes order,
        /// that implements an interface with the given name, compared ignoring case; args select
        /// the constructor. No match throws Exception, and a constructor mismatch surfaces from
        /// Activator.CreateInstance.
        /// </summary>
        static public object GetObjectFromDLL(string pathDLL, string interfaceName, object[] args) {
            object ret = null;
            Assembly asm = Assembly.LoadFrom(pathDLL);
            if (asm == null)
                throw new Exception("Cannot load " + pathDLL);
            foreach (Type type in asm.GetTypes()) {
                if (type.GetInterface(interfaceName, true) != null) {
                    ret = Activator.CreateInstance(type, args);
                    break;
                }
            }
            if (ret == null) {
                throw new Exception("No class found for interface " + interfaceName + " in assembly " + asm.FullName);
            }
            return ret;
        }
        /// <summary>
        /// Passes the interface's full name, which GetInterface matches against namespace-qualified
        /// names.
        /// </summary>
        static public object GetObjectFromDLL(string pathDLL, Type interfaceType, object[] args) {
            return GetObjectFromDLL(pathDLL, interfaceType.FullName, args);
        }

        static public string GetRealDBDataTableName(DataTable table) {
            if (!(table.ExtendedProperties[BxDSExtProps_TABLETYPE] is string) || (table.ExtendedProperties[BxDSExtProps_TABLETYPE] as string) == BxDSExtProps_TABLETYPE_UT) {
                return "[@" + table.TableName + "]";
            } else {
                return table.TableName;
            }
        }
        /// <summary>
        /// Requires the table's SAPDBFIELDPREFIX property. Non-SBO columns lose the two-character
        /// U_ prefix and then the field prefix, so with prefix ABC the column U_ABCQty gives Qty.
        /// SBO columns keep their full name.
        /// </summary>
        static public string GetNormalizedColumnName(DataColumn column) {
            string prefix = "";
            if (column.Table.ExtendedProperties[BxDSExtProps_SAPDBFIELDPREFIX] is string) {
                prefix = column.Table.ExtendedProperties[BxDSExtProps_SAPDBFIELDPREFIX] as string;
            } else {
                throw new Exception("Cannot get SAPDBFieldPrefix!");
            }
            string colName = GetNormalizedColumnNameWithSAPDBFieldPrefix(column);
            if (!IsSBOColumn(column)) {
                colName = colName.Substring(prefix.Length);
            }
            return colName;
        }

        /// <summary>
        /// Drops the first two characters of any non-SBO column, the U_ or T_ that IsSBOColumn
        /// checks for; SBO columns are returned whole.
        /// </summary>
        static public string GetNormalizedColumnNameWithSAPDBFieldPrefix(DataColumn column) {
            if (IsSBOColumn(column)) {
                return column.ColumnName;
            } else {
                return column.ColumnName.Substring(2);
            }
        }

        /// <summary>
        /// An explicit FIELDTYPE_SBO value of Y wins. Otherwise any name that does not start with
        /// U_ or T_ counts as SBO.
        /// </summary>
        static public bool IsSBOColumn(DataColumn column) {
            if (column.ExtendedProperties[BxDSExtProps_FIELDTYPE_SBO] != null
                && column.ExtendedProperties[BxDSExtProps_FIELDTYPE_SBO].ToString() == YES) {
                return true;
            } else {
                if (!column.ColumnName.StartsWith(USER_FIELD_PREFIX)
                    && !column.ColumnName.StartsWith("T_")) {
                    return true;
                } else {
                    return false;
                }
            }
        }

       
        /// <summary>
        /// Null and DBNull become the empty string. When isDate is set, an Int16 is read as a time
        /// and replaced by BxTime's SBODBFormat. Other values pass through unchanged.
        /// </summary>
        static public object ToSBOValue(object v, bool isDate) {
            if (v == null || v is System.DBNull) {
                v = "";
            }
            //must be converted to double for Currency (e.g. Space) to work
            if (v is decimal) {
                return System.Convert.ToDouble((decimal)v);
            }

            if (isDate && v is Int16) {
                BxTime time = new BxTime((int)(Int16)v);
                return time.SBODBFormat;
            } 
            return v;
        }

        /// <summary>
        /// Maps 1 to 12 to the matching property of F; any other number throws with a message from
        /// F.InvalidMonthNumberFormat.
        /// </summary>
        static public string MonthNameLocalized(int monthNumber) {
            switch (monthNumber) {
                case 1: return F.January;
                case 2: return F.February;
                case 3: return F.March;
                case 4: return F.April;
                case 5: return F.May;
                case 6: return F.June;
                case 7: return F.July;
                case 8: return F.Augustus;
                case 9: return F.September;
                case 10: return F.October;
                case 11: return F.November;
                case 12: return F.December;
                default: throw new Exception(F.InvalidMonthNumberFormat(monthNumber));
            }
        }

        /// <summary>
        /// Picks the short or the long property of F for the day. Only DayOfWeek values outside the
        /// seven named ones reach the default branches.
        /// </summary>
        static public string DayNameLocalized(DayOfWeek day, bool isShort) {
            if (isShort) {
                switch (day) {
                    case DayOfWeek.Monday: return F.MondayShort;
                    case DayOfWeek.Tuesday: return F.TuesdayShort;
                    case DayOfWeek.Wednesday: return F.WednesdayShort;
                    case DayOfWeek.Thursday: return F.ThursdayShort;
                    case DayOfWeek.Friday: return F.FridayShort;
                    case DayOfWeek.Saturday: return F.SaturdayShort;
                    case DayOfWeek.Sunday: return F.SundayShort;
                    default: throw new Exception(F.InvalidDayOfWeekFormat(day.ToString()));
                }
            } else {
                switch (day) {
                    case DayOfWeek.Monday: return F.Monday;
                    case DayOfWeek.Tuesday: return F.Tuesday;
                    case DayOfWeek.Wednesday: return F.Wednesday;
                    case DayOfWeek.Thursday: return F.Thursday;
                    case DayOfWeek.Friday: return F.Friday;
                    case DayOfWeek.Saturday: return F.Saturday;
                    case DayOfWeek.Sunday: return F.Sunday;
                    default: throw new Exception(F.InvalidDayOfWeekFormat(day.ToString()));
                }
            }
        }

        /// <summary>
        /// Days are numbered from Monday as 1 to Sunday as 7, unlike DayOfWeek, where Sunday is 0;
        /// 0 and 8 throw.
        /// </summary>
        static public string DayNameLocalized(int day, bool isShort) {
            switch (day) {
                case 1: return DayNameLocalized(DayOfWeek.Monday, isShort);
                case 2: return DayNameLocalized(DayOfWeek.Tuesday, isShort);
                case 3: return DayNameLocalized(DayOfWeek.Wednesday, isShort);
                case 4: return DayNameLocalized(DayOfWeek.Thursday, isShort);
                case 5: return DayNameLocalized(DayOfWeek.Friday, isShort);
                case 6: return DayNameLocalized(DayOfWeek.Saturday, isShort);
                case 7: return DayNameLocalized(DayOfWeek.Sunday, isShort);
                default: throw new Exception(F.InvalidDayOfWeekFormat(day.ToString()));
            }
        }

        /// <summary>
        /// Reads the whole file into one buffer sized from the stream length and returns it as
        /// Base64. A missing file throws FileNotFoundException.
        /// </summary>
        static public string FileSerialize(string fileName) {
            using (FileStream imageFileStream = new FileStream(fileName, FileMode.Open)) {
                byte[] data = new byte[imageFileStream.Length];
                imageFileStream.Read(data, 0, (int)imageFileStream.Length);
                return Convert.ToBase64String(data);
            }
        }

        /// <summary>
        /// Creates or overwrites fileName with text followed by a newline; the using block disposes
        /// the writer after the explicit Close.
        /// </summary>
        static public void WriteTextToFile(string fileName, string text) {
            using (StreamWriter sw = File.CreateText(fileName)) {
                sw.WriteLine(text);
                sw.Close();
            }
        }

        #region Generic GetDataColumnProperty Functions

        /// <summary>
        /// The table and column flag tests below read extended properties with "as string", so a
        /// missing key or a non-string value makes them false.
        /// </summary>
        static public bool IsTransientTable(DataTable table) {
            return ((table.ExtendedProperties[BxDSExtProps_TRANSIENT] as string) == YES);
        }

        /// <summary>
        /// True for any of the four UDO kinds.
        /// </summary>
        static public bool IsUDOTable(DataTable table) {
            return (IsUDODocumentDetailsTable(table) || IsUDODocumentTable(table) || IsUDOMasterDetailsTable(table) || IsUDOMasterTable(table));
        }

        static public bool IsUDOMasterTable(DataTable table) {
            return ((table.ExtendedProperties[BxDSExtProps_USERTABLETYPE] as string) == BxDSExtProps_USERTABLETYPE_UDOMASTERTABLE);
        }

        static public bool IsUDOMasterDetailsTable(DataTable table) {
            return ((table.ExtendedProperties[BxDSExtProps_USERTABLETYPE] as string) == BxDSExtProps_USERTABLETYPE_UDOMASTERDETAILSTABLE);
        }

        static public bool IsUDODocumentTable(DataTable table) {
            return ((table.ExtendedProperties[BxDSExtProps_USERTABLETYPE] as string) == BxDSExtProps_USERTABLETYPE_UDODOCUMENTTABLE);
        }

        static public bool IsUDODocumentDetailsTable(DataTable table) {
            return ((table.ExtendedProperties[BxDSExtProps_USERTABLETYPE] as string) == BxDSExtProps_USERTABLETYPE_UDODOCUMENTDETAILSTABLE);
        }

        /// <summary>
        /// Looks for a property keyed by the UT constant whose value is Y. IsSystemTable does the
        /// same with the SBO constant as its key.
        /// </summary>
        static public bool IsUserTable(DataTable table) {
            return ((table.ExtendedProperties[BxDSExtProps_TABLETYPE_UT] as string) == YES);
        }

        static public bool IsSystemTable(DataTable table) {
            return ((table.ExtendedProperties[BxDSExtProps_TABLETYPE_SBO] as string) == YES);
        }

        static public bool IsTransientColumn(DataColumn column) {
            return ((column.ExtendedProperties[BxDSExtProps_TRANSIENT] as string) == YES);
        }

        /// <summary>
        /// A column flagged as time must be Int16, and the numeric, float and memo tests below
        /// likewise require int, decimal and string. A flagged column of another type throws
        /// instead of returning false.
        /// </summary>
        static public bool IsTimeColumn(DataColumn dc) {
            if (GetExtendedProperty(dc, BxDSExtProps_ISTIME) == YES) {
                if (dc.DataType != typeof(Int16)) {
                    throw new Exception("Column " + dc.ColumnName + " from table " + dc.Table.TableName + " is Time but isn't of type Int16");
                }
                return true;
            }
            return false;
        }

        static public bool IsTextColumn(DataColumn dc) {
            return (dc.DataType == typeof(string));
        }

        static public bool IsNumericColumn(DataColumn dc) {
            if (GetExtendedProperty(dc, BxDSExtProps_DB_NUMERIC) == YES) {
                if (dc.DataType != typeof(int)) {
                    throw new Exception("Column " + dc.ColumnName + " from table " + dc.Table.TableName + " is Date but isn't of type int");
                }
                return true;
            }
            return false;
        }

        static public bool IsFloatColumn(DataColumn dc) {
            if (GetExtendedProperty(dc, BxDSExtProps_DB_FLOAT) == YES) {
                if (dc.DataType != typeof(decimal)) {
                    throw new Exception("Column " + dc.ColumnName + " from table " + dc.Table.TableName + " is Date but isn't of type Decimal");
                }
                return true;
            }
            return false;
        }

        static public bool IsMemoColumn(DataColumn dc) {
            if (GetExtendedProperty(dc, BxDSExtProps_DB_MEMO) == YES) {
                if (dc.DataType != typeof(string)) {
                    throw new Exception("Column " + dc.ColumnName + " from table " + dc.Table.TableName + " is Date but isn't of type string");
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A date flag on an Int16 column returns false instead of throwing, so such a column is
        /// not treated as a date; any other type that is not DateTime throws.
        /// </summary>
        static public bool IsDateColumn(DataColumn dc) {
            if (GetExtendedProperty(dc, BxDSExtProps_DB_DATE) == YES) {
                if (dc.DataType != typeof(DateTime)) {
                    if (dc.DataType != typeof(Int16)) {
                        throw new Exception("Column " + dc.ColumnName + " from table " + dc.Table.TableName + " is Date but isn't of type DateTime");
                    } else {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// No type check here: any column flagged Y counts as boolean.
        /// </summary>
        static public bool IsBoolColumn(DataColumn dc) {
            if (GetExtendedProperty(dc, BxDSExtProps_ISBOOLEAN) == YES) {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Returns the property's ToString, or null when the key is absent or maps to null. The
        /// DataTable overload works the same way.
        /// </summary>
        static public string GetExtendedProperty(DataColumn col, string propertyID) {
            string ret = null;
            if (col.ExtendedProperties.ContainsKey(propertyID)) {
                object obj = col.ExtendedProperties[propertyID];
                if (obj != null) {
                    ret = obj.ToString();
                }
            }
            return ret;
        }
        static public string GetExtendedProperty(DataTable table, string propertyID) {
            string ret = null;
            if (table.ExtendedProperties.ContainsKey(propertyID)) {
                object obj = table.ExtendedProperties[propertyID];
                if (obj != null) {
                    ret = obj.ToString();
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds an empty table with the same columns, copying each one's name, type, expression,
        /// extended properties and per-column settings. The extended property value objects are
        /// added as they are, not cloned. Only columns are recreated: rows, the primary key,
        /// multi-column constraints and table-level properties are not carried over. Setting Unique
        /// adds a unique constraint when the column is added.
        /// </summary>
        static public System.Data.DataTable CreateTableFromTableStructure(System.Data.DataTable source, string destinationName) {
            System.Data.DataTable newTable = new System.Data.DataTable(destinationName);
            foreach (System.Data.DataColumn col in source.Columns) {
                System.Data.DataColumn newCol = new System.Data.DataColumn(col.ColumnName, col.DataType, col.Expression);
                foreach (object key in col.ExtendedProperties.Keys) {
                    newCol.ExtendedProperties.Add(key, col.ExtendedProperties[key]);
                }
                newCol.MaxLength = col.MaxLength;
                newCol.AllowDBNull = col.AllowDBNull;
                newCol.AutoIncrement = col.AutoIncrement;
                newCol.AutoIncrementSeed = col.AutoIncrementSeed;
                newCol.AutoIncrementStep = col.AutoIncrementStep;
                newCol.Caption = col.Caption;
                newCol.ColumnMapping = col.ColumnMapping;
                newCol.DefaultValue = col.DefaultValue;
                newCol.Namespace = col.Namespace;
                newCol.ReadOnly = col.ReadOnly;
                newCol.Unique = col.Unique;
                newTable.Columns.Add(newCol);
            }
            return newTable;
        }

        /// <summary>
        /// The row's values are copied by column name into a fresh row of table through CloneRow,
        /// so every column of the row's own table must exist in the target.
        /// </summary>
        static public void ImportRow(System.Data.DataTable table, System.Data.DataRow row)
        {
            //row is also imported to source table which could be problem in some cases
            //workaround: row is only cloned before add to act as "import"
            System.Data.DataRow r = table.NewRow();
            CloneRow(row, r);
            table.Rows.Add(r);
        }

        /// <summary>
        /// Copies every source column into the destination by name and returns the destination; a
        /// name missing from the destination throws ArgumentException. Writing into an attached
        /// Unchanged row makes it Modified.
        /// </summary>
        static public DR CloneRowTyped<DR>(DR source, DR destination) where DR : DataRow {
            foreach (System.Data.DataColumn col in source.Table.Columns) {
                destination[col.ColumnName] = source[col];
            }
            return destination;
        }

        static public DataRow CloneRow(DataRow source, DataRow destination) {
            return CloneRowTyped(source, destination);
        }

        /// <summary>
        /// Like CloneRow, but copies only columns whose names exist in the destination and skips
        /// the rest without notice.
        /// </summary>
        static public DataRow CloneRowUnsafe(DataRow source, DataRow destination) {
            foreach (System.Data.DataColumn col in source.Table.Columns) {
                if (destination.Table.Columns.Contains(col.ColumnName)) {
                    destination[col.ColumnName] = source[col];
                }
            }
            return destination;
        }

        public static void PrintDataTableValues(System.Data.DataTable table)
        {
            foreach (System.Data.DataRow row in table.Rows)
            {
                foreach (System.Data.DataColumn col in table.Columns)
                {
                }
            }
        }

        /// <summary>
        /// TableID returns null when the property is missing. TableName falls back to the DataTable
        /// name when BXTABLENAME is missing or empty.
        /// </summary>
        static public string TableID(DataTable dt) {
            return dt.ExtendedProperties[BxDSExtProps_TABLEID] as string;
        }
        static public string TableName(DataTable dt) {
            string tabName = dt.ExtendedProperties[BxDSExtProps_TABLENAME] as string;
            if (IsEmpty(tabName)) {
                tabName = dt.TableName;
            }
            return tabName;
        }
        static public string DBTableName(DataTable dt) {
            string tabName = TableName(dt);
            if (IsUserTable(dt) || IsUDOTable(dt)) {
                tabName = "@" + tabName;
            }
            return tabName;
        }
        /// <summary>
        /// Returns the BxValidValues object stored on the column, or null when none is stored; a
        /// stored object of another type throws.
        /// </summary>
        static public BxValidValues ValidValues(DataColumn dc) {
            object val = dc.ExtendedProperties[BxDSExtProps_VVCLASSOBJ];
            if (val != null) {
                if (val is BxValidValues) {
                    return (BxValidValues)val;
                } else {
                    throw new Exception("The extended property BXVVCLASSOBJ for DataColumn " + dc.ColumnName + " is not derived from BxValidValues");
                }
            } else {
                return null;
            }
        }
        /// <summary>
        /// Strips U_ only when present: U_Qty gives Qty, and Qty stays Qty.
        /// </summary>
        static public string ColumnNameWithoutU_Prefix(DataColumn dc) {
            if (dc.ColumnName.StartsWith(USER_FIELD_PREFIX)) {
                return dc.ColumnName.Substring(2);
            } else {
                return dc.ColumnName;
            }
        }
        /// <summary>
        /// Transient columns have no database column, so asking for one throws. Otherwise the
        /// DBCOLUMNNAME override is used when it is not empty, and the column name when it is.
        /// </summary>
        static public string DBColumnName(DataColumn dc) {
            if (BxCoreUtility.IsTransientColumn(dc)) {
                throw new Exception("Transient column " + dc.ColumnName);
            }
            string colName = dc.ExtendedProperties[BxDSExtProps_DBCOLUMNNAME] as string;
            if (IsEmpty(colName)) {
                colName = dc.ColumnName;
            }
            return colName;
        }
        static public string QDBColumnName(DataColumn dc) {
            return QDBTableName(dc.Table) + "." + DBColumnName(dc);
        }
        /// <summary>
        /// Left-pads the column with zeros in SQL to the length from GetDataColumnMaxLength, using
        /// lpad under DBTYPE_HANA and RIGHT over REPLICATE otherwise. An int column pads to 11
        /// characters; a string column without a positive MaxLength throws.
        /// </summary>
        static public string QDBColumnNameWithLeadingZeros(DataColumn dc) {
            int maxLength = GetDataColumnMaxLength(dc);

            if (DBTYPE_HANA) {
                return "lpad(" + QDBTableName(dc.Table) + "." + DBColumnName(dc) + ", " + maxLength + ", '0')";
            }
            else {
                return "RIGHT(REPLICATE('0', " + maxLength + ") + " + QDBTableName(dc.Table) + "." + DBColumnName(dc) + ", " + maxLength + ")";
            }
        }
        /// <summary>
        /// Only tables that IsUserTable accepts get brackets around their @ name; UDO and system
        /// tables come out bare.
        /// </summary>
        static public string QDBTableName(DataTable dt) {
            if (IsUserTable(dt)) {
                return "[" + DBTableName(dt) + "]";
            } else {
                return DBTableName(dt);
            }
        }
        static public string ConstructSQLSelectStatement(DataTable dt, string filter, string orderBy, int top) {
            return ConstructSQLSelectStatement(dt, filter, orderBy, top, false);
        }
        static public string ConstructSQLSelectStatement(DataTable dt, string filter, string orderBy, int top, bool qualified) {
            string dbTabName = QDBTableName(dt);
            StringBuilder cols = new StringBuilder("");
            foreach (DataColumn col in dt.Columns) {
                if (!IsTransientColumn(col)) {
                    if (cols.Length > 0) {
                        cols.Append(", ");
                    }
                    if (qualified) {
                        cols.Append(QDBColumnName(col));
                    } else {
                        cols.Append(DBColumnName(col));
                    }
                }
            }
            string sql = "SELECT ";
            if (top > 0) {
                sql += "TOP " + IntToString(top) + " ";
            }
            sql += cols.ToString();
            sql += " FROM " + dbTabName + " ";
            if (filter != null) {
                sql += " WHERE " + filter;
            }
            if (orderBy != null) {
                sql += " ORDER BY " + orderBy;
            }
            return sql;
        }

        /// <summary>
        /// Walks the stack from skipFrames, collecting Class.Method(n) entries separated by ", ",
        /// and leaves out frames declared by skipType. The walk stops at the first AppDomain frame,
        /// and also after including a Main frame or a method whose name contains EventHandler. Line
        /// numbers read 0 when no symbol file is available, and null is returned when nothing was
        /// collected.
        /// </summary>
        static public string GetCallChain(int skipFrames, Type skipType) {
            string callChain = null;
            StackTrace st = new StackTrace(skipFrames, true);
            StackFrame sf;
            MethodBase m;
            Type appDomain = typeof(AppDomain);
            for (int i = 0; i < st.FrameCount; i++) {
                sf = st.GetFrame(i);
                m = sf.GetMethod();
                if (m.DeclaringType == appDomain) {
                    break;
                } else {
                    if (skipType == null || skipType != m.DeclaringType) {
                        string className = m.DeclaringType == null ? "?unknownType?" : m.DeclaringType.Name;
                        string calledMethod = m.Name;
                        string lineNumber = "(" + sf.GetFileLineNumber() + ")";
                        AppendToComaSepStrList(ref callChain, className + "." + calledMethod + lineNumber);
                    }
                    if (m.Name == "Main" || m.Name.Contains("EventHandler")) {
                        break;
                    }
                }
            }
            return callChain;
        }
        /// <summary>
        /// Each public log method goes through LogInner, which appends ":" and the call chain to
        /// the text before passing it to BxLoggingFacility.Me.
        /// </summary>
        static public void LogError(string text) {
            LogInner(EventLogEntryType.Error, text);
        }
        static public void LogWarning(string text) {
            LogInner(EventLogEntryType.Warning, text);
        }
        static public void LogInformation(string text) {
            LogInner(EventLogEntryType.Information, text);
        }
        static public void Log(EventLogEntryType level, string text) {
            LogInner(level, text);
        }
        /// <summary>
        /// The stack trace is taken inside GetCallChain, so its first frame is GetCallChain itself.
        /// A skip of 3 removes GetCallChain and both LogInner overloads, so the chain starts at the
        /// public log method, such as LogError. DebugWriteLine calls this overload directly and
        /// passes 2 to get the same start.
        /// </summary>
        static protected void LogInner(EventLogEntryType level, string text, int skipFrames) {
            string location = GetCallChain(skipFrames, null);
            BxLoggingFacility.Me.Log(level, text + ":" + location);
        }
        static protected void LogInner(EventLogEntryType level, string text) {
            LogInner(level, text, 3);
        }
        /// <summary>
        /// A process-wide switch, true by default, checked on every DebugWriteLine call.
        /// </summary>
        public static bool UseDebugWriteLine = true;
        static public void DebugWriteLine(string text) {
            if (UseDebugWriteLine) {
                LogInner(EventLogEntryType.Information, text, 2);
            }
        }
        /// <summary>
        /// Null when the property is absent or null; otherwise its ToString.
        /// </summary>
        static public string GetDataColumnHeaderDescription(DataColumn col) {
            if (col.ExtendedProperties[BxDSExtProps_COLUMNHEADERDESCRIPTION] == null) {
                return null;
            }
            return col.ExtendedProperties[BxDSExtProps_COLUMNHEADERDESCRIPTION].ToString();
        }
        /// <summary>
        /// Falls back to the column name when no attribute ID is stored.
        /// </summary>
        static public string GetDataColumnAttributeID(DataColumn col) {
            object val = col.ExtendedProperties[BxDSExtProps_ATTRIBUTEID];
            if (val != null) {
                return val.ToString();
            } else {
                return col.ColumnName;
            }
        }
        // Long form of Column Description
        static public string GetDataColumnDescription(DataColumn col) {
            // A key that is present but holds null throws NullReferenceException on ToString; the
            // table description getter below behaves the same.
            if (col.ExtendedProperties.ContainsKey(BxDSExtProps_DESCRIPTION)) {
                return col.ExtendedProperties[BxDSExtProps_DESCRIPTION].ToString();
            }
            return null;
        }
        // Retrieve a collection of indexes to be added to the database table
        static public List<BxIndexData> GetDataTableIndexes(DataTable table) {
            // Returns the stored list itself, so changes the caller makes affect the table's
            // property. When the key is absent, a new empty list is returned and not stored. A
            // value of another type throws InvalidCastException. The alter-table getter below
            // behaves the same way.
            if (table.ExtendedProperties.ContainsKey(BxDSExtProps_INDEXES)) {
                return (List<BxIndexData>)table.ExtendedProperties[BxDSExtProps_INDEXES];
            }
            return new List<BxIndexData>();
        }
        static public List<DataColumn> GetDataTableAlterTableNeededColumns(DataTable table) {
            if (table.ExtendedProperties.ContainsKey(BxDSExtProps_ALTERTABLENEEDEDCOLUMNS)) {
                return (List<DataColumn>)table.ExtendedProperties[BxDSExtProps_ALTERTABLENEEDEDCOLUMNS];
            }
            return new List<DataColumn>();
        }
        static public string GetDataTableDescription(DataTable table) {
            if (table.ExtendedProperties.ContainsKey(BxDSExtProps_DESCRIPTION)) {
                return table.ExtendedProperties[BxDSExtProps_DESCRIPTION].ToString();
            }
            return null;
        }
        /// <summary>
        /// Passes the table's resource ID, its logical TableName, and its stored description to
        /// BxResourceManagerSet.Me.GetTableDescription.
        /// </summary>
        static public string GetDataTableLocalizedDescription(DataTable table) {
            return BxResourceManagerSet.Me.GetTableDescription(GetDataTableResxID(table), GetDataTableDescription(table));
        }
        static public string GetDataTableResxID(DataTable dt) {
            return TableName(dt);
        }
        /// <summary>
        /// Built from the table's logical name, an underscore, the column name with U_ or T_
        /// removed for non-SBO columns, and _C for the short form: U_Qty in table T1 gives T1_Qty
        /// or T1_Qty_C. A column without a table gets only the column part.
        /// </summary>
        static public string GetDataColumnResxID(DataColumn col, bool shortVersion) {
            // id = tableID_colID -> S1234_AttrID
            return (col.Table == null ? "" : TableName(col.Table) + RESXID_TableColumnSeparator)
                + GetNormalizedColumnNameWithSAPDBFieldPrefix(col)
                + (shortVersion ? RESXID_ColumnShortDescriptionSuffix : "");
        }
        /// <summary>
        /// The stored value must be a boxed int, or the unboxing cast throws InvalidCastException;
        /// 0 means no edit size is set.
        /// </summary>
        static public int GetDataColumnEditSize(DataColumn col) {
            if (col.ExtendedProperties.ContainsKey(BxDSExtProps_EDITSIZE)) {
                return (int)(col.ExtendedProperties[BxDSExtProps_EDITSIZE]);
            }
            return 0;
        }
        static public string GetDataColumnLinkTable(DataColumn col) {
            if (col.ExtendedProperties.ContainsKey(BxDSExtProps_LINKTABLE)) {
                return col.ExtendedProperties[BxDSExtProps_LINKTABLE].ToString();
            }
            return null;
        }
        /// <summary>
        /// A missing prefix property makes ToString throw NullReferenceException.
        /// </summary>
        static public string GetDbFieldPrefix(DataTable table) {
            return table.ExtendedProperties[BxDSExtProps_SAPDBFIELDPREFIX].ToString();
        }
        /// <summary>
        /// Returns the first key that starts with BXDB as the column's storage type; the key itself
        /// is the answer. With several such keys, the one returned depends on the hashtable's
        /// enumeration order. Columns with none count as alphanumeric.
        /// </summary>
        static public string GetDataColumnTypeString(DataColumn col) {
            foreach (object key in col.ExtendedProperties.Keys) {
                if (key.ToString().StartsWith("BXDB")) {
                    return key.ToString();
                }
            }
            return BxDSExtProps_DB_ALPHA;
        }

        /// <summary>
        /// The same scan for keys starting with BXST, defaulting to BXSTNONE.
        /// </summary>
        static public string GetDataColumnSubTypeString(DataColumn col) {
            foreach (object key in col.ExtendedProperties.Keys) {
                if (key.ToString().StartsWith("BXST")) {
                    return key.ToString();
                }
            }
            return BxDSExtProps_ST_NONE;
        }

        /// <summary>
        /// Writes a dataset-format string into the row according to the column's type. The checks
        /// are separate ifs, not else-ifs, so a flag test after the type tests overwrites any
        /// earlier assignment. A time column, stored as Int16, is matched only by its ISTIME flag:
        /// "09:30" loses the colon, parses to 930 and is stored as (Int16)930. A column matching no
        /// test is left unchanged.
        /// </summary>
        static public void SetValueForDSString(DataRow row, DataColumn col, string newValue) {
            Type ctype = (Type)(col.DataType);
            if (ctype == DATACOLUMNTYPE_TEXT) {
                row[col.ColumnName] = newValue;
            }
            if (ctype == DATACOLUMNTYPE_INTEGER) {
                row[col.ColumnName] = IntParse(newValue);
            }
            if (ctype == DATACOLUMNTYPE_DECIMAL) {
                row[col.ColumnName] = DecimalParse(newValue);
            }
            // Dates are read as yyyyMMdd, so empty or unparseable text stores NULL_Date rather
            // than DBNull; empty text for int or decimal columns stores 0.
            if (ctype == DATACOLUMNTYPE_DATE) {
                row[col.ColumnName] = DateParse(newValue);
            }
            if (col.ExtendedProperties[BxDSExtProps_ISTIME] != null
                && col.ExtendedProperties[BxDSExtProps_ISTIME].ToString() == YES) {
                row[col.ColumnName] = (Int16)(IntParse(newValue.Replace(":", "")));
            }
            if (col.ExtendedProperties[BxDSExtProps_ISIMAGE] != null
                && col.ExtendedProperties[BxDSExtProps_ISIMAGE].ToString() == YES) {
                row[col.ColumnName] = newValue;
            }
            if (col.ExtendedProperties[BxDSExtProps_ISMEMO] != null
                && col.ExtendedProperties[BxDSExtProps_ISMEMO].ToString() == YES) {
                row[col.ColumnName] = newValue;
            }
        }
        static public string GetDSStringValueForDataRow(DataRow row, DataColumn col) {
            return GetDSStringValueForDataRow(row, col, false);
        }
        /// <summary>
        /// Default text for a DBNull cell: "0" for int, decimal and time columns and an empty
        /// string for anything else. The row itself is not read.
        /// </summary>
        static public string GetDefaultValueAsStringIfIntegerOrDecimal(DataRow row, DataColumn col) {
            Type ctype = (Type)(col.DataType);
            if (ctype == DATACOLUMNTYPE_INTEGER) {
                return "0";
            }
            if (ctype == DATACOLUMNTYPE_DECIMAL) {
                return "0";
            }
            if (col.ExtendedProperties[BxDSExtProps_ISTIME] != null
                && col.ExtendedProperties[BxDSExtProps_ISTIME].ToString() == YES) {
                return "0";
            }
            return EMPTY_Date;
        }

        /// <summary>
        /// The reverse of SetValueForDSString. DBNull gives "" or, with setDefaultIfDBNull, the
        /// type default from GetDefaultValueAsStringIfIntegerOrDecimal. Other values are rendered
        /// by column type: ints through IntToString, so NULL_Int comes back empty, decimals with
        /// six decimals and dates as yyyyMMdd. Types not covered throw.
        /// </summary>
        static public string GetDSStringValueForDataRow(DataRow row, DataColumn col, bool setDefaultIfDBNull) {
            Type ctype = (Type)(col.DataType);
            if (row[col.ColumnName] is System.DBNull) {
                if (!setDefaultIfDBNull) {
                    return "";
                } else {
                    // return default value as in GetDataColumnSBOFieldType -> fieldTypeString = "";
                    return GetDefaultValueAsStringIfIntegerOrDecimal(row, col);
                }
            }

            if (ctype == DATACOLUMNTYPE_TEXT) {
                return (string)row[col.ColumnName];
            }
            if (ctype == DATACOLUMNTYPE_INTEGER) {
                return IntToString((int)row[col.ColumnName]);
            }
            if (ctype == DATACOLUMNTYPE_DECIMAL) {
                return DecimalToString((decimal)row[col.ColumnName]);
            }
            if (ctype == DATACOLUMNTYPE_DATE) {
                return DateToString((System.DateTime)row[col.ColumnName]);
            }
            if (col.ExtendedProperties[BxDSExtProps_ISTIME] != null
                && col.ExtendedProperties[BxDSExtProps_ISTIME].ToString() == YES) {
                string ret;
                // A time cell normally holds a boxed Int16. If it holds an int, that unboxing cast
                // throws and the int path is tried instead.
                try {
                    ret = new BxTime((Int16)row[col.ColumnName]).SBODisplayFormat;
                } catch (Exception) {
                    ret = new BxTime((int)row[col.ColumnName]).SBODisplayFormat;
                }
                return ret;
            }
            if (col.ExtendedProperties[BxDSExtProps_ISIMAGE] != null
                && col.ExtendedProperties[BxDSExtProps_ISIMAGE].ToString() == YES) {
                return (string)row[col.ColumnName];
            }
            if (col.ExtendedProperties[BxDSExtProps_ISMEMO] != null
                && col.ExtendedProperties[BxDSExtProps_ISMEMO].ToString() == YES) {
                return (string)row[col.ColumnName];
            }
            throw new Exception("Unknown datatype for column: " + col.ColumnName);
        }

        /// <summary>
        /// Converts a raw recordset value into the column's dataset type with direct casts, so the
        /// boxed value must already have the expected type. A decimal column expects a double,
        /// converted by DoubleToDecimal; a boolean column expects a Y or N string, and a time
        /// column an int. Anything unmatched throws.
        /// </summary>
        static public object GetDataSetTypedValueFromSBORecordset(object rsetValue, DataColumn col) {
            Type ctype = (Type)(col.DataType);
            if (ctype == DATACOLUMNTYPE_TEXT) {
                return (string)rsetValue;
            }
            if (ctype == DATACOLUMNTYPE_INTEGER) {
                return (int)rsetValue;
            }
            if (ctype == DATACOLUMNTYPE_DECIMAL) {
                return DoubleToDecimal((double)rsetValue);
            }
            if (ctype == DATACOLUMNTYPE_DATE) {
                return (DateTime)rsetValue;
            }
            if (col.ExtendedProperties[BxDSExtProps_ISBOOLEAN] != null && col.ExtendedProperties[BxDSExtProps_ISBOOLEAN].ToString() == YES) {
                return BoolParse((string)rsetValue);
            }
            if (col.ExtendedProperties[BxDSExtProps_ISTIME] != null && col.ExtendedProperties[BxDSExtProps_ISTIME].ToString() == YES) {
                return (int)rsetValue;
            }
            if (col.ExtendedProperties[BxDSExtProps_ISIMAGE] != null && col.ExtendedProperties[BxDSExtProps_ISIMAGE].ToString() == YES) {
                return (string)rsetValue;
            }
            if (col.ExtendedProperties[BxDSExtProps_ISMEMO] != null && col.ExtendedProperties[BxDSExtProps_ISMEMO].ToString() == YES) {
                return (string)rsetValue;
            }
            throw new Exception("Unknown datatype for column: " + col.ColumnName);
        }

        /// <summary>
        /// Non-memo string columns need a positive MaxLength; DataColumn's default of -1 throws.
        /// Memo strings skip that test and reach the memo branch at 65000. Int gives 11, enough for
        /// -2147483648, decimal 18, date 10, boolean 1, time 5 and image LENGTH_ValidValue.
        /// </summary>
        static public int GetDataColumnMaxLength(DataColumn col) {
            Type ctype = (Type)(col.DataType);
            if (ctype == DATACOLUMNTYPE_TEXT) {
                if (!IsMemoColumn(col)) {
                    if (col.MaxLength > 0) {
                        return col.MaxLength;
                    } else {
                        throw new Exception("A string column should have a positive MaxLength value: " + col.ColumnName);
                    }
                }
            }
            if (ctype == DATACOLUMNTYPE_INTEGER) {
                return (int)11;
            }
            if (ctype == DATACOLUMNTYPE_DECIMAL) {
                return (int)18;
            }

            if (ctype == DATACOLUMNTYPE_DATE) {
                return 10;
                // "dd-MM-yyyy"
            }
            if (col.ExtendedProperties[BxDSExtProps_ISBOOLEAN] != null
                && col.ExtendedProperties[BxDSExtProps_ISBOOLEAN].ToString() == YES) {
                return 1;
            }
            if (col.ExtendedProperties[BxDSExtProps_ISTIME] != null
                && col.ExtendedProperties[BxDSExtProps_ISTIME].ToString() == YES) {
                return 5;
                // "hh:mm"
            }
            if (col.ExtendedProperties[BxDSExtProps_ISIMAGE] != null
                && col.ExtendedProperties[BxDSExtProps_ISIMAGE].ToString() == YES) {
                return LENGTH_ValidValue;
            }
            if (col.ExtendedProperties[BxDSExtProps_ISMEMO] != null
                && col.ExtendedProperties[BxDSExtProps_ISMEMO].ToString() == YES) {
                return 65000;
            }
            throw new Exception("Unable to compute MaxLength of column: " + col.ColumnName);
        }

        /// <summary>
        /// Adds a name = literal pair, quoted through ToSQLString, to a comma-separated list:
        /// adding Qty and 5 to "Code = N'A'" gives "Code = N'A', Qty = 5".
        /// </summary>
        static public void AppendToNameValueStrList(ref string strList, string name, object val) {
            AppendToComaSepStrList(ref strList, name + EQ + ToSQLString(val));
        }

        static public void AppendToComaSepStrList(ref string strList, string element) {
            AppendToStrList(ref strList, ", ", element);
        }

        /// <summary>
        /// No separator is added while the list is null or empty, so starting from null and adding
        /// a, then b, yields "a, b".
        /// </summary>
        static public void AppendToStrList(ref string strList, string separator, string element) {
            if (!IsEmpty(strList)) {
                strList = strList + separator;
            }
            strList = strList + element;
        }

        /// <summary>
        /// Forces a row into the Modified state (updated) or the Added state. SetModified and
        /// SetAdded only work on Unchanged rows, so a row in any other state first gets
        /// AcceptChanges, which also makes its current values the original ones. A row already in
        /// the target state is left alone.
        /// </summary>
        static public DataRow SetRowStateAddedOrModified(DataRow r, bool updated) {
            if (updated) {
                if (r.RowState != DataRowState.Modified) { // Modified otherwise would still be Modified
                    if (r.RowState != DataRowState.Unchanged) { // Added or Detached otherwise would still be Added or Detached
                        r.AcceptChanges();
                    }
                    r.SetModified();
                }
            } else { // New
                if (r.RowState != DataRowState.Added) { // Added otherwise would still be Added
                    if (r.RowState != DataRowState.Unchanged) { // Added or Detached otherwise would still be Added or Detached
                        r.AcceptChanges();
                    }
                    r.SetAdded();
                }
            }
            return r;
        }

        /// <summary>
        /// Builds an inclusive range test for any value type, with values empty by IsEmpty leaving
        /// that end open. Equal non-empty bounds give "f = v", and two bounds give " (f &gt;= a AND
        /// f &lt;= b)" with a leading space. One bound gives only its comparison, and two empty
        /// bounds give an empty string. IsEmpty counts 0 and NULL dates as empty, so such a bound
        /// is ignored.
        /// </summary>
        protected static string ClauseRangeObject(string fieldName, object fromVal, object toVal) {
            if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal) && fromVal.Equals(toVal)) { // string is Equalable too (or IComparable), Decimal and Double are (or IComparable)
                return fieldName + BxCoreUtility.EQ + BxCoreUtility.ToSQLString(fromVal);
            } else {
                String clause = "";
                if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal)) {
                    clause += " (";
                }
                if (!BxCoreUtility.IsEmpty(fromVal)) {
                    clause += fieldName + BxCoreUtility.GE + BxCoreUtility.ToSQLString(fromVal);
                }
                if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal)) {
                    clause += " AND ";
                }
                if (!BxCoreUtility.IsEmpty(toVal)) {
                    clause += fieldName + BxCoreUtility.LE + BxCoreUtility.ToSQLString(toVal);
                }
                if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal)) {
                    clause += ")";
                }
                return clause;
            }

        }

        static public string ClauseRange(string fieldName, string fromVal, string toVal) {
            return ClauseRangeObject(fieldName, fromVal, toVal);
        }

        static public string ClauseRange(string fieldName, DateTime fromVal, DateTime toVal) {
            return ClauseRangeObject(fieldName, fromVal, toVal);
        }

        /// <summary>
        /// Zero and negative bounds count as absent, and the parentheses depend on fromVal alone.
        /// 5..9 gives " (f &gt;= 5 AND f &lt;= 9)", 5..0 gives " (f &gt;= 5)", 0..9 gives "f &lt;=
        /// 9", 0..0 gives an empty string and 7..7 gives "f = 7".
        /// </summary>
        static public string ClauseRange(string fieldName, int fromVal, int toVal) {
            if (fromVal > 0 && toVal > 0 && fromVal == toVal) {
                return fieldName + EQ + fromVal;
            } else {
                String clause = "";
                if (fromVal > 0) {
                    clause += " (";
                }
                if (fromVal > 0) {
                    clause += fieldName + GE + fromVal;
                }
                if (fromVal > 0 && toVal > 0) {
                    clause += " AND ";
                }
                if (toVal > 0) {
                    clause += fieldName + LE + toVal;
                }
                if (fromVal > 0) {
                    clause += ")";
                }
                return clause;
            }
        }

        /// <summary>
        /// The column version of ClauseRangeObject. It has the same structure, but each part comes
        /// from ClauseEQ, ClauseGE or ClauseLE, so the column is table-qualified and values pass
        /// through Clause.
        /// </summary>
        protected static string ClauseRangeObject(DataColumn dc, object fromVal, object toVal) {
            if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal) && fromVal.Equals(toVal)) { // string is Equalable too (or IComparable), Decimal and Double are (or IComparable)
                return ClauseEQ(dc, fromVal);
            } else {
                String clause = "";
                if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal)) {
                    clause += " (";
                }
                if (!BxCoreUtility.IsEmpty(fromVal)) {
                    clause += ClauseGE(dc, fromVal);
                }
                if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal)) {
                    clause += " AND ";
                }
                if (!BxCoreUtility.IsEmpty(toVal)) {
                    clause += ClauseLE(dc, toVal);
                }
                if (!BxCoreUtility.IsEmpty(fromVal) && !BxCoreUtility.IsEmpty(toVal)) {
                    clause += ")";
                }
                return clause;
            }
        }
        static public string ClauseRange(DataColumn dc, string fromVal, string toVal) {
            return ClauseRangeObject(dc, fromVal, toVal);
        }

        static public string ClauseRange(DataColumn dc, DateTime fromVal, DateTime toVal) {
            return ClauseRangeObject(dc, fromVal, toVal);
        }

        /// <summary>
        /// Same bound handling as the name-based int range, with column-qualified parts.
        /// </summary>
        static public string ClauseRange(DataColumn dc, int fromVal, int toVal) {
            if (fromVal > 0 && toVal > 0 && fromVal == toVal) {
                return ClauseEQ(dc, fromVal);
            } else {
                String clause = "";
                if (fromVal > 0) {
                    clause += " (";
                }
                if (fromVal > 0) {
                    clause += ClauseGE(dc, fromVal);
                }
                if (fromVal > 0 && toVal > 0) {
                    clause += " AND ";
                }
                if (toVal > 0) {
                    clause += ClauseLE(dc, toVal);
                }
                if (fromVal > 0) {
                    clause += ")";
                }
                return clause;
            }
        }

        /// <summary>
        /// forWhere selects between a WHERE predicate and a SET assignment. In a predicate, null,
        /// DBNull and the int, long, double and date NULL sentinels become IS NULL and op is
        /// ignored, so ClauseNE with a null value also yields IS NULL. In an assignment, the
        /// sentinels become DBNull and print as NULL, and the column is written without the table
        /// qualifier.
        /// </summary>
        static public string Clause(DataColumn dc, string op, object val, bool forWhere) {
            if (forWhere) {
                if (val is int && IsNullInt((int)val)) {
                    return ClauseIsNull(dc);
                } else if (val is long && IsNullLong((long)val)) {
                    return ClauseIsNull(dc);
                } else if (val is double && IsNullDouble((double)val)) {
                    return ClauseIsNull(dc);
                } else if (val is DateTime && BxCoreUtility.IsNullDate((DateTime)val)) {
                    return ClauseIsNull(dc);
                } else if (val == null) {
                    return ClauseIsNull(dc);
                } else if (val is System.DBNull) {
                    return ClauseIsNull(dc);
                }
            } else {
                if (val is int && IsNullInt((int)val)) {
                    val = System.DBNull.Value;
                } else if (val is long && IsNullLong((long)val)) {
                    val = System.DBNull.Value;
                } else if (val is double && IsNullDouble((double)val)) {
                    val = System.DBNull.Value;
                } else if (val is DateTime && BxCoreUtility.IsNullDate((DateTime)val)) {
                    val = System.DBNull.Value;
                }
            }
            if (forWhere) {
                return (QDBColumnName(dc) + op + BxCoreUtility.ToSQLString(val));
            } else {
                return (DBColumnName(dc) + op + BxCoreUtility.ToSQLString(val));
            }
        }

        static public string Clause(DataColumn dc1, string op, DataColumn dc2) {
            return (QDBColumnName(dc1) + op + QDBColumnName(dc2));
        }

        /// <summary>
        /// The operator helpers fix forWhere to true, except ClauseEQForUpdate, which produces the
        /// SET form that GenerateDataRowFieldValuesString uses.
        /// </summary>
        static public string ClauseEQ(DataColumn dc, object val) {
            return Clause(dc, EQ, val, true);
        }
        static public string ClauseEQForUpdate(DataColumn dc, object val) {
            return Clause(dc, EQ, val, false);
        }
        static public string ClauseEQ(DataColumn dc1, DataColumn dc2) {
            return Clause(dc1, EQ, dc2);
        }

        static public string ClauseGT(DataColumn dc, object val) {
            return Clause(dc, GT, val, true);
        }
        static public string ClauseGT(DataColumn dc1, DataColumn dc2) {
            return Clause(dc1, GT, dc2);
        }

        static public string ClauseGE(DataColumn dc, object val) {
            return Clause(dc, GE, val, true);
        }
        static public string ClauseGE(DataColumn dc1, DataColumn dc2) {
            return Clause(dc1, GE, dc2);
        }

        static public string ClauseLT(DataColumn dc, object val) {
            return Clause(dc, LT, val, true);
        }
        static public string ClauseLT(DataColumn dc1, DataColumn dc2) {
            return Clause(dc1, LT, dc2);
        }

        static public string ClauseLE(DataColumn dc, object val) {
            return Clause(dc, LE, val, true);
        }
        static public string ClauseLE(DataColumn dc1, DataColumn dc2) {
            return Clause(dc1, LE, dc2);
        }

        static public string ClauseNE(DataColumn dc, object val) {
            return Clause(dc, NE, val, true);
        }
        static public string ClauseNE(DataColumn dc1, DataColumn dc2) {
            return Clause(dc1, NE, dc2);
        }

        /// <summary>
        /// The value is quoted as an N'...' literal without any wildcard conversion, so callers
        /// pass text already prepared, for example by StringToLikeString. A null value yields IS
        /// NULL.
        /// </summary>
        static public string ClauseLIKE(DataColumn dc, string val) {
            return Clause(dc, LIKE, val, true);
        }

        static public string ClauseNotLIKE(DataColumn dc, string val) {
            return Clause(dc, NOTLIKE, val, true);
        }

        static public string ClauseIN<T>(DataColumn dc, List<T> vals) {
            return ClauseINOrNOTIN<T>(dc, false, vals);
        }

        static public string ClauseIN<T>(string dc, List<T> vals) {
            return ClauseINOrNOTIN<T>(dc, false, vals);
        }

        static public string ClauseIN<T>(string dc, params object[] vals) {
            return ClauseINOrNOTIN<T>(dc, false, vals);
        }

        static public string ClauseIN(DataColumn dc, List<string> vals) {
            return ClauseINOrNOTIN(dc, false, vals);
        }

        static public string ClauseIN(string dc, List<string> vals) {
            return ClauseINOrNOTIN(dc, false, vals);
        }

        static public string ClauseIN(DataColumn dc, List<int> vals) {
            return ClauseINOrNOTIN(dc, false, vals);
        }

        static public string ClauseIN(DataColumn dc, params object[] vals) {
            return ClauseINOrNOTIN(dc, false, vals);
        }

        static public string ClauseIN(string dc, params object[] vals) {
            return ClauseINOrNOTIN(dc, false, vals);
        }

        static public string ClauseNOTIN<T>(string dc, List<T> vals) {
            return ClauseINOrNOTIN<T>(dc, true, vals);
        }
        static public string ClauseNOTIN<T>(string dc, params object[] vals) {
            return ClauseINOrNOTIN<T>(dc, true, vals);
        }
        static public string ClauseNOTIN<T>(DataColumn dc, List<T> vals) {
            return ClauseINOrNOTIN<T>(dc, true, vals);
        }
        static public string ClauseNOTIN(string dc, List<string> vals) {
            return ClauseINOrNOTIN(dc, true, vals);
        }
        static public string ClauseNOTIN(DataColumn dc, List<string> vals) {
            return ClauseINOrNOTIN(dc, true, vals);
        }
        static public string ClauseNOTIN(DataColumn dc, List<int> vals) {
            return ClauseINOrNOTIN(dc, true, vals);
        }
        static public string ClauseNOTIN(string dc, params object[] vals) {
            return ClauseINOrNOTIN(dc, true, vals);
        }
        static public string ClauseNOTIN(DataColumn dc, params object[] vals) {
            return ClauseINOrNOTIN(dc, true, vals);
        }

        /// <summary>
        /// A List&lt;T&gt; given to the public ClauseIN or ClauseNOTIN overloads arrives here as
        /// the single element of vals and is expanded; otherwise each element of vals is cast to T,
        /// and a mismatch throws InvalidCastException. Each item goes through ToSQLString, so
        /// values 1 and 2 give "col IN (1, 2)". Only an empty vals array throws; an empty list
        /// inside it gives "col IN ()".
        /// </summary>
        protected static string ClauseINOrNOTIN<T>(string dc, bool isNot, params object[] vals) {
            if (vals.Length == 0) {
                throw new Exception("ClauseIN got a 0 long list, cannot construct clause");
            }
            string rvIN = null;
            StringBuilder sbIN = new StringBuilder();
            if (vals[0] is List<T>) {
                foreach (T pr in (List<T>)vals[0]) {
                    sbIN.Append(", ").Append(ToSQLString(pr));
                }
            } else {
                foreach (T pr in vals) {
                    sbIN.Append(", ").Append(ToSQLString(pr));
                }
            }
            // Every item was prefixed with ", ", so the first separator is removed here.
            if (sbIN.Length > 0) {
                sbIN.Remove(0, ", ".Length);
            }
            rvIN = sbIN.ToString();
            return (dc + (isNot ? NOTIN : IN) + "(" + rvIN + ")");
        }
        /// <summary>
        /// The column overloads turn the column into its table-qualified name before building the
        /// list.
        /// </summary>
        protected static string ClauseINOrNOTIN<T>(DataColumn dc, bool isNot, List<T> vals) {
            return ClauseINOrNOTIN<T>(QDBColumnName(dc), isNot, vals);
        }
        protected static string ClauseINOrNOTIN(DataColumn dc, bool isNot, List<string> vals) {
            return ClauseINOrNOTIN<string>(dc, isNot, vals);
        }
        protected static string ClauseINOrNOTIN(string dc, bool isNot, List<string> vals) {
            return ClauseINOrNOTIN<string>(dc, isNot, vals);
        }
        protected static string ClauseINOrNOTIN(DataColumn dc, bool isNot, List<int> vals) {
            return ClauseINOrNOTIN<int>(dc, isNot, vals);
        }
        protected static string ClauseINOrNOTIN(DataColumn dc, bool isNot, params object[] vals) {
            return ClauseINOrNOTIN(QDBColumnName(dc), isNot, vals);
        }
        /// <summary>
        /// A List&lt;string&gt; arriving as the single element of vals is expanded; any other
        /// arguments are rendered one by one with ToSQLString, so strings are quoted and numbers
        /// stay bare.
        /// </summary>
        protected static string ClauseINOrNOTIN(string dc, bool isNot, params object[] vals) {
            if (vals.Length == 0) {
                throw new Exception("ClauseIN got a 0 long list, cannot construct clause");
            }
            string rvIN = null;
            StringBuilder sbIN = new StringBuilder();
            if (vals[0] is List<string>) {
                foreach (string pr in (List<string>)vals[0]) {
                    sbIN.Append(", ").Append(ToSQLString(pr));
                }
            } else {
                foreach (object pr in vals) {
                    sbIN.Append(", ").Append(ToSQLString(pr));
                }
            }
            if (sbIN.Length > 0) {
                sbIN.Remove(0, ", ".Length);
            }
            rvIN = sbIN.ToString();
            return (dc + (isNot ? NOTIN : IN) + "(" + rvIN + ")");
        }

        /// <summary>
        /// Predicates end with a space, so text can be appended directly; QueryFilterBuilder puts
        /// "Not " before ClauseIsNull for its NotNull case.
        /// </summary>
        static public string ClauseIsNull(DataColumn dc) {
            return QDBColumnName(dc) + " IS NULL ";
        }

        static public string ClauseIsNotNull(DataColumn dc) {
            return QDBColumnName(dc) + " IS NOT NULL ";
        }

        /// <summary>
        /// Uses unqualified DB column names behind aliases the caller supplies, e.g. a.Code =
        /// b.Code, with spaces around the inserted clause.
        /// </summary>
        static public string AliasClause(String table1Alias, DataColumn dc1, String clause, String table2Alias, DataColumn dc2) {
            return table1Alias + "." + DBColumnName(dc1) + " " + clause + " " + table2Alias + "." + DBColumnName(dc2);
        }

        static public string AliasClauseIsNull(String table1Alias, DataColumn dc) {
            return table1Alias + "." + DBColumnName(dc) + " IS NULL";
        }

        static public string AliasClauseIsNotNull(String table1Alias, DataColumn dc) {
            return table1Alias + "." + DBColumnName(dc) + " IS NOT NULL";
        }

        /// <summary>
        /// Removes every leading zero: "00120" gives "120", and "000" gives an empty string.
        /// </summary>
        static public string RemoveLeadingZeros(string value) {
            return value.TrimStart(new char[] { '0' });
        }

        /// <summary>
        /// Culture-invariant and case-insensitive; two nulls count as equal.
        /// </summary>
        static public bool EqualsIgnoreCase(string val1, string val2) {
            return string.Equals(val1, val2, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Splits at ':' when there is one. Otherwise the last two characters of longer text are
        /// the minutes: "930" becomes 9 and 30, "1545" becomes 15 and 45, and text of two
        /// characters or fewer is hours only. Parts are read with IntParse, which yields 0 for text
        /// it cannot parse. Hours above 23 or minutes above 60 fail, and empty text is valid.
        /// </summary>
        static public bool IsValidTime(string text) {
            if (IsEmpty(text)) {
                return true;
            }
            int hour = -1;
            int minutes = -1;
            string hourString = null;
            string minutesString = null;
            int sepOfs = text.IndexOf(":");
            if (sepOfs > -1) {
                hourString = text.Substring(0, sepOfs);
                minutesString = text.Substring(sepOfs + 1);
            } else if (text.Length > 2) {
                hourString = text.Substring(0, text.Length - 2);
                minutesString = text.Substring(text.Length - 2);
            } else {
                hourString = text;
            }
            try {
                hour = IntParse(hourString);
                if (minutesString != null) {
                    minutes = IntParse(minutesString);
                }
            } catch (Exception) {
                return false;
            }
            if (hour > 23 || minutes > 60) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Seconds are dropped; the output is yyyyMMdd, a space, then BxTime's SBODisplayFormat.
        /// </summary>
        static public string DateAndTimeToString(DateTime dateTime) {
            return DateAndTimeToString(dateTime.Date, new BxTime(dateTime.Hour, dateTime.Minute));
        }

        static public string DateAndTimeToString(DateTime date, BxTime time)
        {
            return DateToString(date) + " " + time.SBODisplayFormat;
        }

        // --- Granularity-related Methods

        static public bool GranularityDivisible(double value, double gran) {
            // The double overloads convert through decimal so the remainder arithmetic is exact
            // for values such as 0.1, then convert the result back.
            return GranularityDivisible(BxCoreUtility.DoubleToDecimal(value), BxCoreUtility.DoubleToDecimal(gran));
        }
        static public double GranularityRound(double value, double gran) {
            return BxCoreUtility.DecimalToDouble(GranularityRound(BxCoreUtility.DoubleToDecimal(value), BxCoreUtility.DoubleToDecimal(gran)));
        }
        static public double GranularityFloor(double value, double gran) {
            return BxCoreUtility.DecimalToDouble(GranularityFloor(BxCoreUtility.DoubleToDecimal(value), BxCoreUtility.DoubleToDecimal(gran)));
        }
        static public double GranularityCeil(double value, double gran) {
            return BxCoreUtility.DecimalToDouble(GranularityCeil(BxCoreUtility.DoubleToDecimal(value), BxCoreUtility.DoubleToDecimal(gran)));
        }

        /// <summary>
        /// A granularity of 0 is replaced by 10, here and in the other granularity helpers. 25 is
        /// divisible by 5 but not by 10.
        /// </summary>
        static public bool GranularityDivisible(decimal value, decimal gran) {
            if (gran == 0.0m) {
                gran = 10.0m;
            }
            return Decimal.Remainder(value, gran) == 0.0m;
        }

        /// <summary>
        /// Rounds to the nearest multiple by comparing the distance to the ceiling with half a
        /// step. With step 5, 22 has ceiling 25 and distance 3 &gt; 2.5, so it gives 20; 23 gives
        /// 25; and 22.5, exactly halfway, also gives 25.
        /// </summary>
        static public decimal GranularityRound(decimal value, decimal gran) {
            if (gran == 0.0m) {
                gran = 10.0m;
            }
            decimal ceilForRem = GranularityCeil(value, gran);
            if (ceilForRem - value > gran / 2.0m) {
                return ceilForRem - gran;
            } else {
                return ceilForRem;
            }
        }

        static public decimal GranularityFloor(decimal value, decimal gran) {
            return GranularityCeilingOrFloor(value, gran, false);
        }

        static public decimal GranularityCeil(decimal value, decimal gran) {
            return GranularityCeilingOrFloor(value, gran, true);
        }

        /// <summary>
        /// The floor removes the remainder, and the ceiling also adds one step unless the value is
        /// already a multiple. 23 with step 5 has remainder 3, so the floor is 20 and the ceiling
        /// 25; 20 gives 20 either way.
        /// </summary>
        static public decimal GranularityCeilingOrFloor(decimal value, decimal gran, bool isCeiling) {
            if (gran == 0.0m) {
                gran = 10.0m;
            }
            decimal rem = Decimal.Remainder(value, gran);
            return (value - rem + (isCeiling ? ((rem == 0.0m) ? 0.0m : gran) : 0.0m));
        }

        /// <summary>
        /// Week number under the FirstFourDayWeek rule, with the week starting on the current
        /// thread culture's first day, so results vary by culture.
        /// </summary>
        static public int GetWeekOfYear(DateTime dt) {
            return new System.Globalization.GregorianCalendar().GetWeekOfYear(dt, System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
        }

        /// <summary>
        /// Six decimals, matching NFI's NumberDecimalDigits.
        /// </summary>
        static public decimal RoundQuantity(decimal value) {
            return Round(value, 6);
        }

        static public double RoundQuantity(double value) {
            return Round(value, 6);
        }

        /// <summary>
        /// Every Round overload uses AwayFromZero instead of the default round-to-even: 2.5 gives 3
        /// and -2.5 gives -3.
        /// </summary>
        static public decimal Round(decimal d) {
            return Math.Round(d, MidpointRounding.AwayFromZero);
        }

        static public decimal Round(decimal d, int decimals) {
            return Math.Round(d, decimals, MidpointRounding.AwayFromZero);
        }

        static public double Round(double d) {
            return Math.Round(d, MidpointRounding.AwayFromZero);
        }

        static public double Round(double d, int decimals) {
            return Math.Round(d, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The format is built at run time: with 5 digits the pattern is {0:D5}, so 42 with prefix
        /// INV- gives INV-00042, and zero or fewer digits means no padding. An empty prefix or
        /// postfix is skipped. A negative number keeps its sign ahead of the padding, e.g. -00042.
        /// </summary>
        static public string ComposeNewNumber(int nextNumber, string prefix, string postfix, int numberOfDigits) {
            string strNumber = null;
            string format = null;
            if (numberOfDigits > 0) {
                format = string.Format("{0}0:D{1}{2}", "{", numberOfDigits, "}");
            } else {
                format = "{0:D}";
            }

            strNumber = string.Format(format, nextNumber);

            if (!IsEmpty(prefix)) {
                strNumber = prefix + strNumber;
            }
            if (!IsEmpty(postfix)) {
                strNumber += postfix;
            }
            return strNumber;
        }

        /// <summary>
        /// Takes column and value pairs and turns each into a filter triple. String values become
        /// LIKE with a trailing %, so "AB" matches anything that starts with AB; other values
        /// become Equal. Pairs with an empty or false value are dropped. An odd argument count
        /// throws with index -1, and a non-column in a column position throws with that position
        /// plus one.
        /// </summary>
        static public string QueryFilterForFindWithLike(params object[] args) {
            if (args.Length % 2 != 0) {
                throw new BxBadQueryFilterParamException(-1);
            } else {
                // Three slots per pair: column, operation, value. Dropped pairs leave null slots
                // at the end, which QueryFilterBuilder skips as empty values.
                object[] allFilters = new object[args.Length / 2 * 3];
                int allFiltersIndex = 0;
                for (int i = 0; i < args.Length; i += 2) //colname, value
                {
                    object val = args[i + 1];
                    if (BxCoreUtility.IsEmpty(val)) {
                        continue;
                    }
                    if (val is bool && !(bool)val) {
                        continue;
                    }
                    if (!(args[i] is DataColumn))
                    {
                        throw new BxBadQueryFilterParamException(i + 1);
                    }
                    DataColumn dc = (DataColumn)args[i];
                    bool isString = (val is string);
                    allFilters[allFiltersIndex++] = dc;
                    allFilters[allFiltersIndex++] = (isString ? BxOperation.Like : BxOperation.Equal);
                    allFilters[allFiltersIndex++] = (isString ? val + "%" : val);
                }
                return QueryFilterBuilder(allFilters);
            }
        }

        /// <summary>
        /// Takes column, BxOperation and value triples, joins their clauses with AND and returns
        /// null when none apply. A triple whose value is empty by IsEmpty, or false, is skipped
        /// before the operation is read, so even Null and NotNull need a non-empty placeholder
        /// value to take effect. A wrong argument count or type throws
        /// BxBadQueryFilterParamException with the offending position.
        /// </summary>
        static public string QueryFilterBuilder(params object[] args) {
            string qf = "";
            if (args.Length % 3 != 0) {
                throw new BxBadQueryFilterParamException(-1);
            } else {
                for (int i = 0; i < args.Length; i += 3) {
                    if (BxCoreUtility.IsEmpty(args[i + 2])) {
                        continue;
                    }
                    if ((args[i + 2] is bool) && !(bool)(args[i + 2])) {
                        continue;
                    }
                    if (!(args[i] is DataColumn)) {
                        throw new BxBadQueryFilterParamException(i + 1);
                    }
                    if (!(args[i + 1] is BxOperation)) {
                        throw new BxBadQueryFilterParamException(i + 2);
                    }
                    DataColumn dc = args[i] as DataColumn;
                    BxOperation op = (BxOperation)args[i + 1];
                    object val = args[i + 2];
                    if (qf.Length != 0) {
                        qf += " AND ";
                    }
                    switch (op) {
                        case BxOperation.Equal: {
                            qf += ClauseEQ(dc, val); break;
                        }
                        case BxOperation.Greater: {
                            qf += ClauseGT(dc, val); break;
                        }
                        case BxOperation.GreaterOrEqual: {
                            qf += ClauseGE(dc, val); break;
                        }
                        case BxOperation.LessOrEqual: {
                            qf += ClauseLE(dc, val); break;
                        }
                        case BxOperation.LessThan: {
                            qf += ClauseLT(dc, val); break;
                        }
                        case BxOperation.Null: {
                            qf += ClauseIsNull(dc); break;
                        }
                        case BxOperation.NotNull: {
                            qf += "Not " + ClauseIsNull(dc); break;
                        }
                        // LIKE values become text through ToString first, so 5 ends up as N'5'; no
                        // wildcards are added here.
                        case BxOperation.Like: {
                            qf += ClauseLIKE(dc, ToString(val)); break;
                        }
                        case BxOperation.NotLike: {
                            qf += ClauseNotLIKE(dc, ToString(val)); break;
                        }
                    }
                }
            }
            if (qf.Length > 0) {
                return qf;
            } else {
                return null;
            }
        }

        /// <summary>
        /// Indexes a user table's rows by their Code. The table must be a DataTable and every row a
        /// T, or the foreach cast throws.
        /// </summary>
        public static BxDictionary<string, T> CreateCodeIndexForUserTable<T>(BxIUserTable userTable) where T : BxIDataRow {
            if (!(userTable is DataTable)) {
                throw new Exception("Need ADO.NET DataTable as input");
            }
            DataTable dtable = (DataTable)userTable;
            BxDictionary<string, T> idx = new BxDictionary<string, T>();
            foreach (T dr in dtable.Rows) {
                idx[dr.Code] = dr;
            }
            return idx;
        }

        /// <summary>
        /// Sorts the caller's list in place, then averages the two middle elements, which are the
        /// same element for odd counts: [1, 3, 5, 7] gives (3 + 5) / 2 = 4, and [1, 2, 9] gives 2.
        /// An empty list throws ArgumentOutOfRangeException.
        /// </summary>
        public static decimal Median(List<decimal> values) {
            values.Sort();
            return (values[(values.Count - 1) / 2] + values[values.Count / 2]) / 2.0m;
        }

        /// <summary>
        /// Searches all descendants of element in document order and returns the first with that
        /// tag. A null element gives null, but a missing tag throws with the element's inner XML in
        /// the message.
        /// </summary>
        public static XmlElement GetFirstXmlTag(XmlElement element, string name) {
            if (element != null) {
                XmlNodeList nl = element.GetElementsByTagName(name);
                if (nl != null && nl.Count > 0) {
                    return (XmlElement)nl[0];
                } else {
                    throw new Exception(String.Format("No tag {0} found in XML {1}", name, element.InnerXml));
                }
            }
            return null;
        }

        /// <summary>
        /// Null only for a null element; a missing tag still throws from GetFirstXmlTag.
        /// </summary>
        public static string GetFirstXmlTagValue(XmlElement element, string name) {
            XmlElement xe = GetFirstXmlTag(element, name);
            if (xe != null) {
                return xe.InnerText;
            }
            return null;
        }

        /// <summary>
        /// Quotes like StringToSQLString but without the N prefix: it's gives 'it''s'.
        /// </summary>
        static public string StringToSQLStringForDataSetQuery(string newValue) {
            if (newValue == null) {
                return "NULL";
            } else {
                return "'" + newValue.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Lists every non-transient column by DB name and puts its ToSQLString value in the same
        /// position, with the table name from QDBTableName. Values are inlined as literals.
        /// </summary>
        static public string GenerateInsertSQLStatementForDataRow(DataRow row) {
            StringBuilder dbCols = new StringBuilder("");
            StringBuilder dbVals = new StringBuilder("");
            foreach (DataColumn col in row.Table.Columns) {
                if (!IsTransientColumn(col)) {
                    if (dbCols.Length > 0) {
                        dbCols.Append(", ");
                        dbVals.Append(", ");
                    }
                    dbCols.Append(DBColumnName(col));
                    dbVals.Append(ToSQLString(row[col]));
                }
            }
            return "INSERT INTO " + QDBTableName(row.Table) + " (" + dbCols.ToString() + ") VALUES (" + dbVals.ToString() + ")";
        }

        /// <summary>
        /// A comma-separated list of Col = literal pairs built with ClauseEQForUpdate, so NULL
        /// sentinels are written as NULL. Every non-transient column is included, the key column
        /// too.
        /// </summary>
        static public string GenerateDataRowFieldValuesString(DataRow row) {
            StringBuilder dbVals = new StringBuilder("");
            foreach (DataColumn col in row.Table.Columns) {
                if (!IsTransientColumn(col)) {
                    if (dbVals.Length > 0) {
                        dbVals.Append(", ");
                    }
                    dbVals.Append(ClauseEQForUpdate(col, row[col]));
                }
            }
            return dbVals.ToString();
        }

        /// <summary>
        /// The WHERE clause depends on the table kind. UDO master tables and all other tables match
        /// on the BxIUserTable code column, and a table that does not implement BxIUserTable throws
        /// InvalidCastException. UDO document tables match on DocEntry, their detail tables on
        /// DocEntry plus LineID, and master-details tables throw. DocEntry and LineID values are
        /// concatenated with their default ToString.
        /// </summary>
        static public string GenerateUpdateSQLStatementForDataRow(DataRow row) {
            string whereClause;
            if (IsUDOMasterTable(row.Table)) {
                whereClause = ClauseEQ(((BxIUserTable)row.Table).CodeColumn, row[((BxIUserTable)row.Table).CodeColumn]);
            } else if (IsUDOMasterDetailsTable(row.Table)) {
                throw new Exception("Unsupported");
            } else if (IsUDODocumentTable(row.Table)) {
                whereClause = "DocEntry = " + row["DocEntry"];
            } else if (IsUDODocumentDetailsTable(row.Table)) {
                whereClause = "DocEntry = " + row["DocEntry"] + " AND LineID = " + row["LineID"];
            } else {
                whereClause = ClauseEQ(((BxIUserTable)row.Table).CodeColumn, row[((BxIUserTable)row.Table).CodeColumn]);
            }

            return "UPDATE " + QDBTableName(row.Table) + " SET " + GenerateDataRowFieldValuesString(row) + " WHERE " + whereClause;
        }

        /// <summary>
        /// Same WHERE selection as the UPDATE builder, wrapped in DELETE FROM.
        /// </summary>
        static public string GenerateRemoveSQLStatementForDataRow(DataRow row) {
            string whereClause;
            if (IsUDOMasterTable(row.Table)) {
                whereClause = ClauseEQ(((BxIUserTable)row.Table).CodeColumn, row[((BxIUserTable)row.Table).CodeColumn]);
            } else if (IsUDOMasterDetailsTable(row.Table)) {
                throw new Exception("Unsupported");
            } else if (IsUDODocumentTable(row.Table)) {
                whereClause = "DocEntry = " + row["DocEntry"];
            } else if (IsUDODocumentDetailsTable(row.Table)) {
                whereClause = "DocEntry = " + row["DocEntry"] + " AND LineID = " + row["LineID"];
            } else {
                whereClause = ClauseEQ(((BxIUserTable)row.Table).CodeColumn, row[((BxIUserTable)row.Table).CodeColumn]);
            }

            return "DELETE FROM " + QDBTableName(row.Table) + " WHERE " + whereClause;
        }

        /// <summary>
        /// Keeps reading until the buffer sized from the stream length is full, since a single Read
        /// may return fewer bytes. A read of zero before that point throws EndOfStreamException.
        /// </summary>
        static public byte[] LoadBinaryFile(string path) {
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
            byte[] data = new byte[stream.Length];
            int offset = 0;
            int bytesLeft = data.Length;
            while (bytesLeft > 0) {
                int bytesRead = stream.Read(data, offset, bytesLeft);
                if (bytesRead <= 0) {
                    throw new System.IO.EndOfStreamException(String.Format("End of stream reached with {0} bytes left to read", bytesLeft));
                }
                bytesLeft -= bytesRead;
                offset += bytesRead;
            }
            stream.Close();
            return data;
        }

        /// <summary>
        /// An inclusive overlap test: the spans overlap when each starts no later than the other
        /// ends, so a span ending at 10:00 and one starting at 10:00 count as overlapping.
        /// </summary>
        static public bool AreTimeSpansOverLapped(System.DateTime span1DateTimeFrom, System.DateTime span1DateTimeTo, System.DateTime span2DateTimeFrom, System.DateTime span2DateTimeTo) {
            return (span2DateTimeFrom <= span1DateTimeTo && span2DateTimeTo >= span1DateTimeFrom);
        }

        /// <summary>
        /// Each date is first joined with its time through JoinDateTimeComposite, so a null time
        /// keeps the date's own time of day.
        /// </summary>
        static public bool AreTimeSpansOverLapped(System.DateTime span1DateFrom, BxTime span1TimeFrom, System.DateTime span1DateTo, BxTime span1TimeTo, System.DateTime span2DateFrom, BxTime span2TimeFrom, System.DateTime span2DateTo, BxTime span2TimeTo) {
            return AreTimeSpansOverLapped(
                BxCoreUtility.JoinDateTimeComposite(span1DateFrom, span1TimeFrom), BxCoreUtility.JoinDateTimeComposite(span1DateTo, span1TimeTo),
                BxCoreUtility.JoinDateTimeComposite(span2DateFrom, span2TimeFrom), BxCoreUtility.JoinDateTimeComposite(span2DateTo, span2TimeTo));
        }

        /// <summary>
        /// Combines the user's roaming application-data folder with BX\Logs and, on every read,
        /// creates that folder if it does not exist yet.
        /// </summary>
        static public string LogFolder {
            get {
                string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "BX\\Logs");
                if (!System.IO.Directory.Exists(path)) {
                    System.IO.Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        /// <summary>
        /// This method returns a list of cropped lists from the specified input list. 
        /// </summary>
        /// <typeparam name="T">List type</typeparam>
        /// <param name="inputList">The list we want to split</param>
        /// <param name="maxListSize">The maximum size a cropped</param>
        /// <returns>A list of all the cropped lists</returns>
        public static List<List<T>> SplitList<T>(List<T> inputList, int maxListSize) {
            // Splits the list into consecutive chunks of maxListSize, with the remainder in a
            // shorter last chunk. 10 items with size 4 give chunks of 4, 4 and 2; with size 5 the
            // loop stops at 5 and the tail holds the last 5, so no empty chunk appears. A size of
            // zero or less, or one covering the whole list, returns the input list itself as the
            // only element. Null or empty input gives an empty result.
            List<List<T>> finalList = new List<List<T>>();

            if (inputList == null || inputList.Count == 0) {
                return finalList;
            }

            if (maxListSize <= 0 || maxListSize >= inputList.Count) {
                finalList.Add(inputList);
            } else {
                int i;
                int upperBound = inputList.Count - maxListSize;
                for (i = 0; i < upperBound; i += maxListSize) {
                    finalList.Add(inputList.GetRange(i, maxListSize));
                }

                finalList.Add(inputList.GetRange(i, inputList.Count - i));
            }

            return finalList;
        }

        public static int StringCompareCaseInsensitive(string a, string b) {
            return StringCompareCaseInsensitive(a, b, false);
        }

        /// <summary>
        /// With nullInsensitive, null and empty compare equal; otherwise String.Compare orders null
        /// before the empty string. The comparison is invariant and case-insensitive.
        /// </summary>
        public static int StringCompareCaseInsensitive(string a, string b, bool nullInsensitive) {
            if (nullInsensitive && string.IsNullOrEmpty(a) && string.IsNullOrEmpty(b)) {
                return 0;
            }
            return String.Compare(a, b, true, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string StringJoin(params string[] parameters) {
            return String.Join(String.Empty, parameters);
        }

        /// <summary>
        /// Concatenates each argument's ToString with no separator, and a null argument throws
        /// NullReferenceException. Calls with only string arguments bind to the string overload.
        /// </summary>
        public static string StringJoin(params object[] parameters) {
            int length = parameters.Length;
            string[] converted = new string[length];
            for (int i = 0; i < length; i++) {
                converted[i] = parameters[i].ToString();
            }
            return StringJoin(converted);
        }

        /// <summary>
        /// Case-sensitive ordinal comparison under DBTYPE_HANA, ordinal ignoring case otherwise.
        /// The flag is read each time the property is read, so a collection built earlier keeps the
        /// comparer it was given.
        /// </summary>
        static public IComparer<string> SortedListComparer {
            get {
                if (BxCoreUtility.DBTYPE_HANA) {
                    return StringComparer.Ordinal;
                } else {
                    return StringComparer.OrdinalIgnoreCase;
                }
            }
        }

        /// <summary>
        /// Equality counterpart of SortedListComparer, chosen the same way.
        /// </summary>
        static public IEqualityComparer<string> DictionaryEqualityComparer
        {
            get
            {
                if (BxCoreUtility.DBTYPE_HANA)
                {
                    return StringComparer.Ordinal;
                }
                else
                {
                    return StringComparer.OrdinalIgnoreCase;
                }
            }
        }

        /// <summary>
        /// Remove currency symbols, thousand separators and handles the last comma or dot char which is whether the decimal symbol, or a thousand separator in some cultures.
        /// </summary>
        /// <param name="value">String that has to be evaluated</param>
        /// <returns>The cleaned number</returns>
        static public string CleanNumber(string value, bool pureNumber) {
            //Value must be  something like this: 11,11.11 or 11,11,11.11
            Int32 indexLastComma = value.LastIndexOf(',');
            // The later of the last comma and the last dot is taken as the decimal separator, and
            // the other kind is removed as grouping. "1,234.56" gives "1234.56", and "1.234,56"
            // also gives "1234.56" once the comma becomes a dot. A lone comma counts as decimal,
            // so "1,234" gives "1.234". Null input throws.
            Int32 indexLastDot = value.LastIndexOf('.');

            if (indexLastDot != -1 && indexLastDot > indexLastComma) {
                //Some cultures uses the comma sign for the thousand separator
                value = value.Replace(",", "");
            }

            if (indexLastComma != -1 && indexLastComma > indexLastDot) {
                //Some cultures uses the dot sign for the thousand separator
                value = value.Replace(".", "");
                // The decimal symbol for these cultures is a comma, therefore we have to change the comma with a dot to handle well this data
                value = value.Replace(",", ".");
            }
            // pureNumber blanks every character other than digits, '+', '-' and '.', such as a
            // currency symbol, and the blanks are then removed with the other spaces: "$ 1,234.56"
            // gives "1234.56".
            if (pureNumber) {
                char[] chars = value.ToCharArray();

                for (int i = 0; i < chars.Length; i++) {
                    if ("0123456789+-.".IndexOf(chars[i]) == -1) {
                        chars[i] = ' ';
                    }
                }

                value = new String(chars);
            }

            //Whitespaces cause use of double.TryParse will not valorize correctly the new object
            value = value.Replace(" ", "");

            return value;
        }

        /// <summary>
        /// Same packing as ColorToInt32: red in the low byte, blue in the high byte.
        /// </summary>
        static public int ColorToSAP(System.Drawing.Color color)
        {
            return ColorToInt32(color);
        }

        /// <summary>
        /// Encodes the text as ASCII bytes, so characters outside ASCII become '?', and returns
        /// those bytes as Base64.
        /// </summary>
        static public string EncodeTo64(string toEncode)
        {
            byte[] toEncodeAsBytes = System.Text.Encoding.ASCII.GetBytes(toEncode);
            string returnValue = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }
    }
}

/*
 * Static helpers for a data layer that sits between ADO.NET DataTables and the SAP Business One DI
 * API. They map language codes to culture strings, map column types and field values between
 * DataColumn and DI field types, build connection parameters from a connected Company, and in
 * ConnectDICompany turn such parameters back into a connected Company. Other helpers read
 * user-field metadata from CUFD and UFD1 through a transaction, create user tables, build image
 * paths under the company bitmap directory, measure text in the client font read from the
 * registry, and round amounts to a currency's settings. Failed DI calls and unmapped types are
 * raised as exceptions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml;

using Microsoft.Win32;
using Microsoft.CSharp;

using System.Windows.Forms;

using SAPbobsCOM;

using BxDALInterfaces;
using BxDALforADONET;
using BelvoTor;

namespace BxDALforSBODIAPI
{
    public class BxUtility : BxCoreUtility
    {
        /// <summary>
        /// Culture names returned by GetCultureString, one for each supported client language;
        /// CultureStringDefault is the fallback for every language not listed there.
        /// </summary>
        public const string CultureStringCzech = "cs-CZ";
        public const string CultureStringDefault = "en-US";
        public const string CultureStringGerman = "de-DE";
        public const string CultureStringHungarian = "hu-HU";
        public const string CultureStringDutch = "nl-NL";
        public const string CultureStringFrench = "fr-FR";
        public const string CultureStringSpanishLa = "es-MX";
        public const string CultureStringItalian = "it-IT";
        public const string CultureStringPortugueseBr = "pt-BR";
        public const string CultureStringPortuguese = "pt-PT";
        public const string CultureStringRussian = "ru-RU";
        public const string CultureStringJapanese = "ja-JP";
        public const string CultureStringChinese = "zh-CHT";
        public const string CultureStringPolish = "pl-PL";

        private const int BoDataServerTypes_dst_MSSQL2016 = 10;

        /// <summary>
        /// Image file and folder names that the Path helpers combine with the company BitMapPath;
        /// the Bx images live in the BXIMAGESDIR subfolder of it.
        /// </summary>
        public const string BXIMAGESDIR = "treeviewimg";
        public const string PICPATH_SBOCFL = "CHOOSE_ICON";
        public const string PICPATH_BigCFL = "bigcfl1.bmp";
        public const string PICPATH_BackReport = "backreport.bmp";
        public const string PICPATH_DeleteSmall = "arrow_left_small.bmp";
        public const string PICPATH_DeleteBig = "arrow_left_big.bmp";
        /// <summary>
        /// Fallbacks that GetSBOFont uses when the registry holds no font face or size.
        /// </summary>
        public const string SBO_DEFAULT_FONT = "Tahoma";
        public const int SBO_DEFAULT_SIZE = 10;
        /// <summary>
        /// Length threshold shared by two methods: a text column longer than this becomes an
        /// ft_Text UI field, and a valid value read from UFD1 is cut to this many characters.
        /// </summary>
        public const int MAXLENGTH_ValidValue = 254;

        public static string ConcatenateFullName(string firstName, string middleName, string lastName, SBODIVVLanguageEnum language)
        {
            string fullName = "";
            // Produces "Last, First" and appends " Middle" only when a middle name is given, so
            // ("F", "", "L") gives "L, F" and ("F", "M", "L") gives "L, F M". The language
            // argument does not change the result.
            fullName = lastName + ", " + firstName + (middleName == "" ? "" : " " + middleName);
  
            return fullName;
        }

        public static string GetCultureString(SBODIVVLanguageEnum language)
        {
            // English has no case of its own and, like any unlisted language, falls to the default
            // "en-US".
            switch (language)
            {
                case SBODIVVLanguageEnum.ln_Czech:
                    {
                        return CultureStringCzech;
                    }
                case SBODIVVLanguageEnum.ln_German:
                    {
                        return CultureStringGerman;
                    }
                case SBODIVVLanguageEnum.ln_Hungarian:
                    {
                        return CultureStringHungarian;
                    }
                case SBODIVVLanguageEnum.ln_French:
                    {
                        return CultureStringFrench;
                    }
                case SBODIVVLanguageEnum.ln_Dutch:
                    {
                        return CultureStringDutch;
                    }
                case SBODIVVLanguageEnum.ln_Spanish_La:
                    {
                        return CultureStringSpanishLa;
                    }
                case SBODIVVLanguageEnum.ln_Italian:
                    {
                        return CultureStringItalian;
                    }
                case SBODIVVLanguageEnum.ln_Portuguese_Br:
                    {
                        return CultureStringPortugueseBr;
                    }
                case SBODIVVLanguageEnum.ln_Portuguese:
                    {
                        return CultureStringPortuguese;
                    }
                case SBODIVVLanguageEnum.ln_Russian:
                    {
                        return CultureStringRussian;
                    }
                case SBODIVVLanguageEnum.ln_Japanese:
                    {
                        return CultureStringJapanese;
                    }
                case SBODIVVLanguageEnum.ln_TrdtnlChinese_Hk:
                    {
                        return CultureStringChinese;
                    }
                case SBODIVVLanguageEnum.ln_Polish:
                    {
                        return CultureStringPolish;
                    }
                default:
                    {
                        return CultureStringDefault;
                    }
            }
        }

        public static SBODIVVLanguageEnum GetSAPLangForString(string language)
        {
            // Matching is exact and case-sensitive, and Czech is matched only by the text
            // "ln_Czech_Cz". Any other text, including null, falls to English.
            switch (language)
            {
                case "ln_Czech_Cz":
                    return SBODIVVLanguageEnum.ln_Czech;
                case "ln_Hungarian":
                    return SBODIVVLanguageEnum.ln_Hungarian;
                case "ln_English":
                    return SBODIVVLanguageEnum.ln_English;
                case "ln_German":
                    return SBODIVVLanguageEnum.ln_German;
                case "ln_French":
                    return SBODIVVLanguageEnum.ln_French;
                case "ln_Dutch":
                    return SBODIVVLanguageEnum.ln_Dutch;
                case "ln_Spanish_La":
                    return SBODIVVLanguageEnum.ln_Spanish_La;
                case "ln_Italian":
                    return SBODIVVLanguageEnum.ln_Italian;
                case "ln_Portuguese":
                    return SBODIVVLanguageEnum.ln_Portuguese;
                case "ln_Portuguese_Br":
                    return SBODIVVLanguageEnum.ln_Portuguese_Br;
                case "ln_Russian":
                    return SBODIVVLanguageEnum.ln_Russian;
                case "ln_Japanese":
                    return SBODIVVLanguageEnum.ln_Japanese;
                case "ln_TrdtnlChinese_Hk":
                    return SBODIVVLanguageEnum.ln_TrdtnlChinese_Hk;
                case "ln_Polish":
                    return SBODIVVLanguageEnum.ln_Polish;
                default:
                    return SBODIVVLanguageEnum.ln_English;
            }
        }

        public static BxDBConnectionParams ConstructDbConnectionParams(SAPbobsCOM.Company company, string saUser, string saPassword)
        {
            // Copies the server, database, credentials and language name from the connected
            // company, then fills in the server type, which the constructor does not receive.
            BxDBConnectionParams dbConnPars = new BxDBConnectionParams(company.Server, company.CompanyDB, company.UserName, company.Password, company.language.ToString(), saUser, saPassword);

            SetDBServerType(company, dbConnPars);

            return dbConnPars;
        }
        public static BxDBConnectionParams ConstructDbConnectionParams(SAPbobsCOM.Company company, string saUser, string saPassword, int timeout)
        {
            // Same as the overload above, with an explicit timeout passed to the parameters.
            BxDBConnectionParams dbConnPars = new BxDBConnectionParams(company.Server, company.CompanyDB, company.UserName, company.Password, company.language.ToString(), saUser, saPassword, timeout);

            SetDBServerType(company, dbConnPars);

            return dbConnPars;
        }

        public static void SetDBServerType(SAPbobsCOM.Company company, BxDBConnectionParams dbConnPars)
        {
            // Server types not listed here leave dbConnPars.DbServerType at whatever value it
            // already holds.
            switch (company.DbServerType)
            {
                case BoDataServerTypes.dst_MSSQL2005:
                    dbConnPars.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2005;
                    break;
                case BoDataServerTypes.dst_MSSQL2008:
                    dbConnPars.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2008;
                    break;
                case BoDataServerTypes.dst_MSSQL2012:
                    dbConnPars.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2012;
                    break;
                case BoDataServerTypes.dst_MSSQL2014:
                    dbConnPars.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2014;
                    break;
                case BoDataServerTypes.dst_MSSQL2016:
                    dbConnPars.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2016;
                    break;
                case BoDataServerTypes.dst_MSSQL2017:
                    dbConnPars.DbServerType = BxDBConnectionParams.DbServerTypeEnum.MSSQL2017;
                    break;
                case BoDataServerTypes.dst_HANADB:
                    dbConnPars.DbServerType = BxDBConnectionParams.DbServerTypeEnum.HANADB;
                    break;
            }
        }

        public static SAPbouiCOM.BoFieldsType GetSBOUITypeForDataColumnType(DataColumn col)
        {
            SAPbouiCOM.BoFieldsType result = SAPbouiCOM.BoFieldsType.ft_NotDefined;

            // Type checks are tried in order and the first match wins, and any type outside the
            // five known ones throws.
            Type type = col.DataType;

            if (type == DATACOLUMNTYPE_TEXT)
            {
                // Text longer than 254 becomes ft_Text and shorter text becomes ft_AlphaNumeric.
                // For example, MaxLength 300 gives ft_Text, while 100 or the DataColumn default of
                // -1 gives ft_AlphaNumeric.
                if (col.MaxLength > MAXLENGTH_ValidValue)
                {
                    result = SAPbouiCOM.BoFieldsType.ft_Text;
                }
                else
                {
                    result = SAPbouiCOM.BoFieldsType.ft_AlphaNumeric;
                }
            }
            else if (type == DATACOLUMNTYPE_INTEGER)
            {
                result = SAPbouiCOM.BoFieldsType.ft_Integer;
            }
            else if (type == DATACOLUMNTYPE_TIME)
            {
                // A column of the time type is shown as alphanumeric when IsTimeColumn accepts it,
                // and otherwise as an integer.
                if (IsTimeColumn(col))
                {
                    result = SAPbouiCOM.BoFieldsType.ft_AlphaNumeric;
                }
                else
                {
                    result = SAPbouiCOM.BoFieldsType.ft_Integer;
                }
            }
            else if (type == DATACOLUMNTYPE_DECIMAL)
            {
                result = SAPbouiCOM.BoFieldsType.ft_Float;
            }
            else if (type == DATACOLUMNTYPE_DATE)
            {
                result = SAPbouiCOM.BoFieldsType.ft_Date;
            }
            else
            {
                throw new Exception("Unknown column type: " + type.ToString());
            }

            return result;
        }

        public static string GetDefaultValueForType(BoFieldTypes type)
        {
            // Numeric and float fields default to "0", dates to the text of NULL_Date, and alpha,
            // memo and any other type to "?".
            switch (type)
            {
                case BoFieldTypes.db_Numeric:
                case BoFieldTypes.db_Float:
                    return "0";
                case BoFieldTypes.db_Date:
                    return DateToString(NULL_Date);
                default:
                    return "?";
            }
        }

        public static string GetDefaultValue(DataColumn field)
        {
            // DataColumn.DefaultValue is DBNull when unset, so its text is empty and is caught by
            // the IsEmpty test below.
            String defaultValue = field.DefaultValue.ToString();

            // A supplied default is returned unchanged. One is made up only for a non-nullable
            // column whose default is empty.
            if (!field.AllowDBNull)
            {
                if (IsEmpty(defaultValue))
                {
                    BxValidValues vv = ValidValues(field);

                    if (vv != null)
                    {
                        // A yes/no list defaults to "N". Any other list defaults to the key at
                        // index 0, so the list is assumed to have at least one entry.
                        if (vv is BxYesNo)
                        {
                            return "N";
                        }
                        else
                        {
                            return vv.GetKey(0).ToString();
                        }
                    }
                    else
                    {
                        // Without valid values the DI type chooses the default. For example, a
                        // BXDBNUM column maps to db_Numeric, which gives "0".
                        return GetDefaultValueForType(GetSBODITypeForDataColumnType(field));
                    }
                }
                else
                {
                    return defaultValue;
                }
            }
            else
            {
                return defaultValue;
            }

        }

        public static BoFieldTypes GetSBODITypeForDataColumnType(DataColumn col)
        {         
            // The BX type string is taken from the column by the base class, and an unknown string
            // throws naming both the type and the column.
            String type = GetDataColumnTypeString(col);

            switch (type)
            {
                case "BXDBALPHA": return SAPbobsCOM.BoFieldTypes.db_Alpha;
                case "BXDBDATE": return SAPbobsCOM.BoFieldTypes.db_Date;
                case "BXDBFLOAT": return SAPbobsCOM.BoFieldTypes.db_Float;
                // Image columns are stored as alphanumeric, because the image itself is kept as a
                // file name or path.
                case "BXDBIMAGE": return SAPbobsCOM.BoFieldTypes.db_Alpha;
                //We return AlphaNumeric because db metadata get confused otherwise
                case "BXDBLINK": return SAPbobsCOM.BoFieldTypes.db_Alpha;
                case "BXDBMEMO": return SAPbobsCOM.BoFieldTypes.db_Memo;
                case "BXDBNUM": return SAPbobsCOM.BoFieldTypes.db_Numeric;

                default: throw new Exception("Unknown field type " + type + " for field " + col.ColumnName);
            }

        }                

        public static BoFldSubTypes GetSBODISubTypeForDataColumnType(DataColumn col)
        {
            // The date-from and date-to markers map to st_None, so only the main type tells their
            // fields apart in the DI.
            String type = GetDataColumnSubTypeString(col);

            switch (type)
            {
                case "BXSTADDRESS": return SAPbobsCOM.BoFldSubTypes.st_Address;
                case "BXSTDATEFROM": return SAPbobsCOM.BoFldSubTypes.st_None;
                case "BXLINK": return SAPbobsCOM.BoFldSubTypes.st_Link;
                case "BXSTDATETO": return SAPbobsCOM.BoFldSubTypes.st_None;
                case "BXSTIMAGE": return SAPbobsCOM.BoFldSubTypes.st_Image;
                case "BXSTMEASUREMENT": return SAPbobsCOM.BoFldSubTypes.st_Measurement;
                case "BXSTNONE": return SAPbobsCOM.BoFldSubTypes.st_None;
                case "BXSTPERCENTAGE": return SAPbobsCOM.BoFldSubTypes.st_Percentage;
                case "BXSTPHONE": return SAPbobsCOM.BoFldSubTypes.st_Phone;
                case "BXSTPRICE": return SAPbobsCOM.BoFldSubTypes.st_Price;
                case "BXSTQUANTITY": return SAPbobsCOM.BoFldSubTypes.st_Quantity;
                case "BXSTRATE": return SAPbobsCOM.BoFldSubTypes.st_Rate;
                case "BXSTSUM": return SAPbobsCOM.BoFldSubTypes.st_Sum;
                case "BXSTTIME": return SAPbobsCOM.BoFldSubTypes.st_Time;

                default: throw new Exception("Unknown type " + type + " for column " + col.ColumnName);
            }
        }

        public static Type GetDataColumnTypeForSBODIType(BoFieldTypes sboDIType, BoFldSubTypes sboDISubType)
        {
            // Reverse of the DataColumn-to-DI mapping. Alpha and memo both become text, so
            // converting back cannot recover which one a column was.
            Type result = DATACOLUMNTYPE_TEXT;

            switch (sboDIType)
            {
                case BoFieldTypes.db_Alpha:
                    result = DATACOLUMNTYPE_TEXT;
                    break;

                case BoFieldTypes.db_Numeric:
                    result = DATACOLUMNTYPE_INTEGER;
                    break;

                case BoFieldTypes.db_Date:
                    // A date field with the time subtype becomes the time column type. This pairs
                    // with GetADODataValueFromSBOValue, which reads such fields as Int16.
                    if (sboDISubType == BoFldSubTypes.st_Time)
                    {
                        result = DATACOLUMNTYPE_TIME;
                    }
                    else
                    {
                        result = DATACOLUMNTYPE_DATE;
                    }
                    break;

                case BoFieldTypes.db_Float:
                    result = DATACOLUMNTYPE_DECIMAL;
                    break;

                case BoFieldTypes.db_Memo:
                    result = DATACOLUMNTYPE_TEXT;
                    break;

                default:
                    throw new Exception("Unknown SBO DI data type: " + sboDIType.ToString() + " " + sboDISubType.ToString());
            }

            return result;

        }

        public static DataTable CloneDataTableStructure(DataTable source, string destinationName)
        {
            // Copies only the columns, with each one's name, type, expression, extended properties
            // and MaxLength. Rows, constraints, keys, AllowDBNull and DefaultValue are not carried
            // over.
            DataTable destination = new DataTable(destinationName);

            foreach (DataColumn c in source.Columns)
            {
                DataColumn col = new DataColumn(c.ColumnName, c.DataType, c.Expression);

                // Extended properties carry the BX type and subtype metadata that the type-mapping
                // helpers read, so a clone keeps the same mappings.
                foreach (Object key in c.ExtendedProperties.Keys)
                {
                    col.ExtendedProperties.Add(key, c.ExtendedProperties[key]);
                }

                col.MaxLength = c.MaxLength;

                destination.Columns.Add(col);
            }

            return destination;
        }

        public static Object GetADODataValueFromSBOValue(Field f)
        {
            object value = f.Value;

            object result; BoFldSubTypes ss;

            // Alpha and memo values pass through unchanged. Float becomes decimal and numeric
            // becomes int.
            switch (f.Type)
            {
                case BoFieldTypes.db_Alpha:
                case BoFieldTypes.db_Memo:
                    result = value;
                    break;

                case BoFieldTypes.db_Float:
                    result = Convert.ToDecimal(value);
                    break;

                case BoFieldTypes.db_Numeric:
                    result = Convert.ToInt32(value);
                    break;

                case BoFieldTypes.db_Date:
                    ss = f.SubType;
                    // A time-subtype date holds a number and becomes Int16, so a value outside
                    // -32768 to 32767 makes Convert.ToInt16 throw OverflowException. Other dates
                    // go through DateParse on their text.
                    if (ss == BoFldSubTypes.st_Time)
                    {
                        result = Convert.ToInt16(value);
                    }
                    else
                    {
                        result = DateParse(value.ToString());
                    }
                    break;

                default:
                    // ImageField doesn't have this so it's not supported

                    throw new Exception("Unknown SBO field type: " + f.Type + " " + f.SubType.ToString());
            }
            return result;

        }

        public static string PathGetFullSBOBitMapDir(SAPbobsCOM.Company company)
        {
            return company.BitMapPath;
        }

        public static string PathGetFullBxImagesDir(SAPbobsCOM.Company company)
        {
            // Bx images are kept in the BXIMAGESDIR subfolder of the company bitmap directory.
            return System.IO.Path.Combine(company.BitMapPath, BXIMAGESDIR);
        }

        public static string PathGetFullBxImagePath(SAPbobsCOM.Company company, string imageFileName)
        {
            return System.IO.Path.Combine(PathGetFullBxImagesDir(company), imageFileName);
        }

        public static string PathGetRelativeBxImagePath(string imageFileName)
        {
            return System.IO.Path.Combine(BXIMAGESDIR, imageFileName);
        }

        public static string PathGetRelativeBxImagePath(SAPbobsCOM.Company company, string imageFileName)
        {
            // Gives the same result as the one-argument overload, whatever the company argument.
            return System.IO.Path.Combine(BXIMAGESDIR, imageFileName);
        }

        public static string PathGetFullSBOImagePath(SAPbobsCOM.Company company, string imageFileName)
        {
            return System.IO.Path.Combine(company.BitMapPath, imageFileName);
        }

        public static String PathGetFullBackReportPath(SAPbobsCOM.Company company)
        {
            return PathGetFullBxImagePath(company, PICPATH_BackReport);
        }

        public static String PathGetFullDeleteSmallPath(SAPbobsCOM.Company company)
        {
            return PathGetFullBxImagePath(company, PICPATH_DeleteSmall);
        }

        public static String PathGetFullDeleteBigPath(SAPbobsCOM.Company company)
        {
            return PathGetFullBxImagePath(company, PICPATH_DeleteBig);
        }

        public static string GetEmployeePicturePath(SAPbobsCOM.Company company, BxIDALTransaction tx, string empID)
        {
            // Starts empty so that a missing employee row makes Path.Combine return just the
            // bitmap directory.
            string imageName = "";

            using (TxISQLRecordset rs = tx.GetRecordset("SELECT picture FROM OHEM WHERE empID=" + BxCoreUtility.ToSQLString(empID)))
            {
                // Only the first row is read. An empID with no row leaves the name empty.
                rs.MoveFirst();

                if (!rs.EoF)
                {
                    imageName = rs.GetFieldString("picture");
                }
            }

            return PathGetFullSBOImagePath(company, imageName);
        }

        public static System.Drawing.Font GetSBOFont()
        {
            RegistryKey SBORegKey;

            // The registry key may be absent, so each value starts as null and the constants below
            // fill in for anything not found.
            SBORegKey = Registry.CurrentUser.OpenSubKey("Software\\SAP\\SAP Manage\\SAP Business One");

            object sboFontFace =null; 
            object sboFontSize =null; 
            
            if (SBORegKey != null)
            {
                sboFontFace = SBORegKey.GetValue("FontFace"); 
                sboFontSize = SBORegKey.GetValue("FontSize"); 
            }

            string fontFace; 
            int fontSize;
            
            if (sboFontFace == null)
            {
                fontFace = SBO_DEFAULT_FONT; 
            }
            else {
                fontFace = sboFontFace.ToString(); 
            }
            
            if (sboFontSize == null)
            {
                fontSize = SBO_DEFAULT_SIZE; 
            }
            else 
            {
                // The stored size is text and is parsed as an integer. Font takes it as an em size
                // in points.
                fontSize = IntParse(sboFontSize.ToString()); 
            }  
            return new System.Drawing.Font(fontFace, fontSize);
        }

        public static int TextWidth(String text)
        {
            // Reads the registry and builds a new Font on every call. To measure many strings,
            // pass one font to the overload below.
            return TextWidth(text, GetSBOFont());
        }

        public static int TextWidth(String text, System.Drawing.Font font)
        {
            // TextRenderer.MeasureText gives the size in pixels for the given font, and only the
            // width is used.
            Size textSize = TextRenderer.MeasureText(text, font);

            return textSize.Width;
        }

        /// <summary>
        /// Check if the user table exists
        /// </summary>
        /// <param name="diCompany"></param>
        /// <param name="tableName">Must be the prefixed name</param>
        /// <returns>true if the table exists</returns>
        public static bool DoesUserTableExist(SAPbobsCOM.Company diCompany, String tableName)
        {
            // GetByKey returns false when the table is not found, so no error code has to be
            // checked here.
            using (COMObjRef<UserTablesMD> userTable = new COMObjRef<UserTablesMD>(diCompany, BoObjectTypes.oUserTables))
            {
                return userTable.Obj.GetByKey(tableName);
            }
        }

        public static bool CreateUserTable(SAPbobsCOM.Company diCompany, String tableName, String description, BoUTBTableType type)
        {
            using (COMObjRef<UserTablesMD> userTable = new COMObjRef<UserTablesMD>(diCompany, BoObjectTypes.oUserTables))
            {
                userTable.Obj.TableName = tableName;
                // The description is cut to 30 characters, so a 45-character description keeps its
                // first 30. The name is used unchanged, and a null description throws.
                userTable.Obj.TableDescription = description.Length > 30 ? description.Substring(0, 30) : description;
                //We can't just trim, the table may get deleted, so we preserve the name and trim the description
                userTable.Obj.TableType = type;
                // Returns true on success. Any nonzero DI result throws with the message from the
                // company, so false is never returned.
                return ThrowExceptionOnDIAPIError(diCompany, userTable.Obj.Add(), "Cannot create user table " + tableName);
            }
        }

        public static bool ThrowExceptionOnDIAPIError(SAPbobsCOM.Company diCompany, int error, String comments)
        {
            // The DI API returns 0 for success, and for any other code the company's last error
            // description is read and wrapped in an exception.
            if (error != 0)
            {
                diCompany.GetLastErrorCode();
                String errorMessage = diCompany.GetLastErrorDescription();
                throw new Exception(comments + ":" + errorMessage);
            }
            else
            {
                return true;
            }
        }

        public static SAPbobsCOM.BoUTBTableType GetUTType(DataTable dt)
        {
            // Checks run in this order and the first match decides. A table matching none of them
            // is a table with no object.
            if (IsUDOMasterTable(dt)) return BoUTBTableType.bott_MasterData;
            if (IsUDOMasterDetailsTable(dt)) return BoUTBTableType.bott_MasterDataLines;
            if (IsUDODocumentTable(dt)) return BoUTBTableType.bott_Document;
            if (IsUDODocumentDetailsTable(dt)) return BoUTBTableType.bott_DocumentLines;
            else return BoUTBTableType.bott_NoObject;
        }

        public static string ToString(SAPbobsCOM.ValidValuesMD vv)
        {
            String result = "";

            if (vv != null)
            {
                // Builds "{value=description,...}" by moving the current line. Two entries a=A and
                // b=B give "{a=A,b=B}", and a null or empty list gives "{}".
                for (int i = 0; i < vv.Count; i++)
                {
                    vv.SetCurrentLine(i);

                    result = result + (result.Length > 0 ? "," : "") + vv.Value + "=" + vv.Description;
                }
            }

            return "{" + result + "}";
        }

        public static string UserFieldsMDToString(UserFieldsMD ufmd)
        {
            // Valid values are left out for float fields, which leaves "ValidValues=" empty in the
            // text.
            return "{DefaultValue=" + ufmd.DefaultValue + ", Description=" + ufmd.Description + ", EditSize=" + ufmd.EditSize + ", LinkedTable=" + ufmd.LinkedTable + ", Mandatory=" + ufmd.Mandatory + ", Name=" + ufmd.Name + ", Size=" + ufmd.Size + ", SubType=" + ufmd.SubType + ", TableName=" + ufmd.TableName + ", Type=" + ufmd.Type + ", ValidValues=" + (ufmd.Type == BoFieldTypes.db_Float ? "" : ToString(ufmd.ValidValues)) + "}";
        }

        public static BxValidValues GetValidValuesForColumn(string dbTableName, string aliasID, BxADONETTransaction transaction, out int maxVV, out int columnIndex)
        {
            // Both out values are -1 when the field alias is not found in CUFD, and in that case
            // the method returns null.
            maxVV = -1;
            columnIndex = -1;

            BxValidValues vvs = new BxValidValues();

            object fieldIDObj = new BxSqlCommand("SELECT FieldID FROM CUFD WHERE TableID = " + BxCoreUtility.ToSQLString(dbTableName) + " AND AliasID=" + BxCoreUtility.ToSQLString(aliasID), transaction).ExecuteScalar();

            if (fieldIDObj != null)
            {
                // The CUFD FieldID found by table and alias is handed back through columnIndex and
                // used as the key for the UFD1 query.
                columnIndex = Convert.ToInt32(fieldIDObj);

                System.Data.Common.DbDataReader reader = new BxSqlCommand("SELECT FldValue, IndexID, Descr FROM UFD1 WHERE TableID = " + BxCoreUtility.ToSQLString(dbTableName) + " AND FieldID=" + BxCoreUtility.ToSQLString(columnIndex), transaction).ExecuteReader();

                while (reader.Read())
                {
                    string value = reader["FldValue"].ToString();

                    // Values longer than 254 characters are cut to that length before being
                    // stored.
                    if (value.Length > MAXLENGTH_ValidValue)
                    {
                        value = value.Substring(0, MAXLENGTH_ValidValue);
                    }

                    int iValue = Convert.ToInt32(reader["IndexID"]);

                    // maxVV ends as the highest IndexID seen. For example, rows with IndexIDs 0, 3
                    // and 1 give 3. A field with no UFD1 rows returns an empty, non-null
                    // collection with maxVV still -1.
                    if (iValue > maxVV)
                    {
                        maxVV = iValue;
                    }

                    string description = reader["Descr"].ToString();
                    vvs.Add(value, description);   //Tady se pouziva Add metoda, protoze INDEXID muze byt volne definovany a generovan, nikoliv pouze radkovy index
                }

                // Closes the reader so the same transaction can run its next command.
                reader.Close();

                return vvs;
            }
            else
            {
                return null;
            }
        }

        public static int FieldIDGetByTableNameFieldalias(BxADONETTransaction transaction, String dbTableName, String fieldAlias)
        {
            // The U_ prefix of a user field is stripped because CUFD stores the bare alias, so
            // "U_Color" is looked up as "Color".
            if (fieldAlias.StartsWith("U_"))
            {
                fieldAlias = fieldAlias.Substring(2);
            }

            object fieldIDObj = new BxSqlCommand("SELECT FieldID FROM CUFD WHERE TableID=" + BxCoreUtility.ToSQLString(dbTableName) + " AND AliasID=" + BxCoreUtility.ToSQLString(fieldAlias), transaction).ExecuteScalar();

            if (fieldIDObj != null)
            {
                // Returns the numeric FieldID, or -1 when CUFD has no such alias.
                return Convert.ToInt32(fieldIDObj);
            }
            else
            {
                return -1;
            }
        }

        // ObjectKey in BO Events
        public static string GetBusinessObjectKeyTagValue(string boiObjectKey, string tagname)
        {
            // An empty key is rejected before parsing, because the key is XML and LoadXml would
            // fail on it with a less clear error.
            if (BxCoreUtility.IsEmpty(boiObjectKey))
                throw new Exception("String for ObjectKey should be a string, but it is empty!");

            XmlDocument xmlObjectKey = new XmlDocument();
            // With no resolver set, external entities and DTDs referenced by the key are not
            // fetched while parsing.
            xmlObjectKey.XmlResolver = null;
            xmlObjectKey.LoadXml(boiObjectKey);

            if (xmlObjectKey != null)
                return BxCoreUtility.GetFirstXmlTagValue(xmlObjectKey.DocumentElement, tagname);

            return null;
        }

        /// <summary>
        /// Rounds and truncates the value according to the rounding and decimals settings of the currency
        /// </summary>
        /// <param name="value"></param>
        /// <param name="currency"></param>
        /// <returns></returns>
        public static decimal ToCurrencyPrecision(decimal value, Currencies currency)
        {
            // Rounding happens first and truncation to the currency's decimals second. Rounding
            // modes not listed below leave the value unchanged.
            decimal roundingValue = value;

            switch (currency.Rounding)
            {
                case RoundingSysEnum.rsRoundToFiveHundredth: roundingValue = BxCoreUtility.RoundToValue(roundingValue, 0.05M); break;
                case RoundingSysEnum.rsRoundToOne: roundingValue = BxCoreUtility.Round(roundingValue); break;
                case RoundingSysEnum.rsRoundToTen: roundingValue = BxCoreUtility.RoundToValue(roundingValue, 10M); break;
                case RoundingSysEnum.rsRoundToTenHundredth: roundingValue = BxCoreUtility.Round(roundingValue, 1); break;
            }

            switch (currency.Decimals)
            {
                case CurrenciesDecimalsEnum.cd1Digit: return BxCoreUtility.TruncateToDigits(roundingValue, 1);
                case CurrenciesDecimalsEnum.cd2Digits: return BxCoreUtility.TruncateToDigits(roundingValue, 2);
                case CurrenciesDecimalsEnum.cd3Digits: return BxCoreUtility.TruncateToDigits(roundingValue, 3);
                case CurrenciesDecimalsEnum.cd4Digits: return BxCoreUtility.TruncateToDigits(roundingValue, 4);
                case CurrenciesDecimalsEnum.cd5Digits: return BxCoreUtility.TruncateToDigits(roundingValue, 5);
                case CurrenciesDecimalsEnum.cd6Digits: return BxCoreUtility.TruncateToDigits(roundingValue, 6);
                case CurrenciesDecimalsEnum.cdDefault: return roundingValue;
                // With no decimals the value is truncated toward zero, so 12.7 gives 12 and -12.7
                // gives -12. cdDefault and unlisted settings keep the rounded value.
                case CurrenciesDecimalsEnum.cdWithoutDecimals: return Math.Truncate(roundingValue);
                default: return roundingValue;
            }
        }

        #region DI API
#pragma warning disable 618
        public static SAPbobsCOM.Company ConnectDICompany(BxDBConnectionParams dbConnectionParams)
        {
            //here we do create the instance of the required service

            SAPbobsCOM.Company result = new SAPbobsCOM.Company();
            result.Server = dbConnectionParams.Server;
            result.CompanyDB = dbConnectionParams.CompanyDB;
            result.UserName = dbConnectionParams.UserName;
            result.Password = dbConnectionParams.Password;

            // With no version code, the language comes from the Language text, or is English when
            // that text is empty. The language enum is cast to BoSuppLangs by its number.
            if (BxCoreUtility.IsEmpty(dbConnectionParams.SBOVersionCode))
            {
                result.language = (SAPbobsCOM.BoSuppLangs)(BxCoreUtility.IsEmpty(dbConnectionParams.Language) ? SBODIVVLanguageEnum.ln_English : BxUtility.GetSAPLangForString(dbConnectionParams.Language));
            }
            else
            {
                // int.Parse throws FormatException if the version code is not numeric.
                int sboVersionCode = int.Parse(dbConnectionParams.SBOVersionCode);

                result.language = (SAPbobsCOM.BoSuppLangs)((sboVersionCode == 902000 || sboVersionCode == 902001 || BxCoreUtility.IsEmpty(dbConnectionParams.Language)) ? SBODIVVLanguageEnum.ln_English : BxUtility.GetSAPLangForString(dbConnectionParams.Language));

                // For version codes 902000 and 902001 the language is forced to English and the
                // untrusted login is switched on. The flag is set on the caller's parameter
                // object, so it stays set after this call.
                if (sboVersionCode == 902000 || sboVersionCode == 902001)
                {
                    dbConnectionParams.ForceUnTrustedConnectionWithSBODI = true;
                }
            }

            // An untrusted login, which is always used for HANA, sends the SA user and password as
            // database credentials. Otherwise Windows authentication is used.
            if (dbConnectionParams.ForceUnTrustedConnectionWithSBODI || dbConnectionParams.DbServerType == BxDBConnectionParams.DbServerTypeEnum.HANADB)
            {
                result.UseTrusted = false;

                result.DbUserName = dbConnectionParams.SAUser;
                result.DbPassword = dbConnectionParams.SAPassword;
            }
            else
            {
                result.UseTrusted = true;
            }

            // Server types not listed leave DbServerType at the Company's own default.
            switch ((BxDBConnectionParams.DbServerTypeEnum)dbConnectionParams.DbServerType)
            {
                case BxDBConnectionParams.DbServerTypeEnum.MSSQL2005:
                    result.DbServerType = SAPbobsCOM.BoDataServerTypes.dst_MSSQL2005;
                    break;
                case BxDBConnectionParams.DbServerTypeEnum.MSSQL2008:
                    result.DbServerType = SAPbobsCOM.BoDataServerTypes.dst_MSSQL2008;
                    break;
                case BxDBConnectionParams.DbServerTypeEnum.MSSQL2012:
                    result.DbServerType = SAPbobsCOM.BoDataServerTypes.dst_MSSQL2012;
                    break;
                case BxDBConnectionParams.DbServerTypeEnum.MSSQL2014:
                    result.DbServerType = SAPbobsCOM.BoDataServerTypes.dst_MSSQL2014;
                    break;
                case BxDBConnectionParams.DbServerTypeEnum.MSSQL2016:
                    result.DbServerType = SAPbobsCOM.BoDataServerTypes.dst_MSSQL2016;
                    break;
                case BxDBConnectionParams.DbServerTypeEnum.MSSQL2017:
                    result.DbServerType = SAPbobsCOM.BoDataServerTypes.dst_MSSQL2017;
                    break;
                case BxDBConnectionParams.DbServerTypeEnum.HANADB:
                    result.DbServerType = SAPbobsCOM.BoDataServerTypes.dst_HANADB;
                    break;
            }

            //first we need to connect with the DI COM library. The "0" result indicates success.
            if (result.Connect() != 0)
            {
                int errCode;
                String errMessage;
                // On failure the code and message come from GetLastError and go into the exception
                // text. No Company is returned in that case.
                result.GetLastError(out errCode, out errMessage);

                throw new Exception("Connection to company failed: " + errCode.ToString() + " " + errMessage);
            }

            return result;

        }
#pragma warning restore 618
        #endregion
    }
}

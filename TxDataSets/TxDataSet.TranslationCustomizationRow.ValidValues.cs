#pragma warning disable 1591

namespace TxDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TranslationCustomizationDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {
            public virtual TranslationCustomizationRow FindRow(string resourceFileName, string key, string language, string userCode, string addOn) {
                foreach (TranslationCustomizationRow i in this)
                {
                    if (i.ResourceFileName == resourceFileName && i.Key == key && i.Language == language && i.UserCode == userCode && i.AddOn == addOn)
                    {
                        return i;
                    }
                }
                return null; // not found
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TranslationCustomizationRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            private TranslationCustomizationDataTable tableTranslationCustomization;

            public bool IsAddOnNull() {
                return this.IsU_BXPAddOnNull();
            }

            public bool IsAddOnEmpty()
            {
                try
                {
                    return this.IsNull(this.tableTranslationCustomization.U_BXPAddOnColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.AddOn);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }

            public string AddOn
            {
                get
                {
                    if ((this.IsNull(this.tableTranslationCustomization.U_BXPAddOnColumn)))
                    {
                        return null;
                    }
                    else
                    {
                        return @U_BXPAddOn;
                    }
                }
                set
                {
                    this.U_BXPAddOn = value;
                }
            }

            public bool IsCommentsNull() {
                return this.IsU_BXPCommNull();
            }

            public bool IsCommentsEmpty()
            {
                try
                {
                    return this.IsNull(this.tableTranslationCustomization.U_BXPCommColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Comments);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }

            public string Comments
            {
                get
                {
                    if ((this.IsNull(this.tableTranslationCustomization.U_BXPCommColumn)))
                    {
                        return null;
                    }
                    else
                    {
                        return @U_BXPComm;
                    }
                }
                set
                {
                    this.U_BXPComm = value;
                }
            }

            public bool IsCustomizedEmpty()
            {
                try
                {
                    return this.IsNull(this.tableTranslationCustomization.U_BXPCustColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Customized);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }

            public bool Customized
            {
                get
                {
                    if ((this.IsNull(this.tableTranslationCustomization.U_BXPCustColumn)))
                    {
                        return false;
                    }
                    else
                    {
                        return BelvoTor.BxCoreUtility.BoolParse(this.U_BXPCust);
                    }
                }
                set
                {
                    this.U_BXPCust = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsKeyNull() {
                return this.IsU_BXPKeyNull();
            }

            public bool IsKeyEmpty()
            {
                try
                {
                    return this.IsNull(this.tableTranslationCustomization.U_BXPKeyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Key);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }

            public string Key
            {
                get
                {
                    if ((this.IsNull(this.tableTranslationCustomization.U_BXPKeyColumn)))
                    {
                        return null;
                    }
                    else
                    {
                        return RawKey;
                    }
                }
                set
                {
                    this.RawKey = value;
                }
            }

            public bool IsLanguageNull() {
                return this.IsU_BXPLangNull();
            }

            public bool IsLanguageEmpty()
            {
                try
                {
                    return this.IsNull(this.tableTranslationCustomization.U_BXPLangColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Language);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }

            public string Language
            {
                get
                {
                    if ((this.IsNull(this.tableTranslationCustomization.U_BXPLangColumn)))
                    {
                        return null;
                    }
                    else
                    {
                        return @U_BXPLang;
                    }
                }
                set
                {
                    this.U_BXPLang = value;
                }
            }

            public bool IsResourceFileNameNull() {
                return this.IsU_BXPResNmNull();
            }

            public bool IsResourceFileNameEmpty()
            {
                try
                {
                    return this.IsNull(this.tableTranslationCustomization.U_BXPResNmColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ResourceFileName);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }

            public string ResourceFileName
            {
                get
                {
                    if ((this.IsNull(this.tableTranslationCustomization.U_BXPResNmColumn)))
                    {
                        return null;
                    }
                    else
                    {
                        return @U_BXPResNm;
                    }
                }
                set
                {
                    this.U_BXPResNm = value;
                }
            }

            public bool IsUserCodeNull() {
                return this.IsU_BXPUserNull();
            }

            public bool IsUserCodeEmpty()
            {
                try
                {
                    return this.IsNull(this.tableTranslationCustomization.U_BXPUserColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UserCode);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }

            public string UserCode
            {
                get
                {
                    if ((this.IsNull(this.tableTranslationCustomization.U_BXPUserColumn)))
                    {
                        return null;
                    }
                    else
                    {
                        return @U_BXPUser;
                    }
                }
                set
                {
                    this.U_BXPUser = value;
                }
            }

            public bool IsValueNull() {
                return this.IsU_BXPValueNull();
            }

            public bool IsValueEmpty()
            {
                try
                {
                    return this.IsNull(this.tableTranslationCustomization.U_BXPValueColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Value);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }

            public string Value
            {
                get
                {
                    if ((this.IsNull(this.tableTranslationCustomization.U_BXPValueColumn)))
                    {
                        return null;
                    }
                    else
                    {
                        return @U_BXPValue;
                    }
                }
                set
                {
                    this.U_BXPValue = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TranslationCustomizationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTranslationCustomization = ((TranslationCustomizationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Code {
                get {
                    return ((string)(this[this.tableTranslationCustomization.CodeColumn]));
                }
                set {
                    this[this.tableTranslationCustomization.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    return ((string)(this[this.tableTranslationCustomization.NameColumn]));
                }
                set {
                    this[this.tableTranslationCustomization.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_BXPAddOn {
                get {
                    try {
                        return ((string)(this[this.tableTranslationCustomization.U_BXPAddOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPAddOn\' in table \'TranslationCustomization\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTranslationCustomization.U_BXPAddOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_BXPComm {
                get {
                    try {
                        return ((string)(this[this.tableTranslationCustomization.U_BXPCommColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPComm\' in table \'TranslationCustomization\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTranslationCustomization.U_BXPCommColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_BXPCust {
                get {
                    try {
                        return ((string)(this[this.tableTranslationCustomization.U_BXPCustColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPCust\' in table \'TranslationCustomization\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTranslationCustomization.U_BXPCustColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string RawKey {
                get {
                    try {
                        return ((string)(this[this.tableTranslationCustomization.U_BXPKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPKey\' in table \'TranslationCustomization\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTranslationCustomization.U_BXPKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_BXPLang {
                get {
                    try {
                        return ((string)(this[this.tableTranslationCustomization.U_BXPLangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLang\' in table \'TranslationCustomization\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTranslationCustomization.U_BXPLangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_BXPResNm {
                get {
                    try {
                        return ((string)(this[this.tableTranslationCustomization.U_BXPResNmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPResNm\' in table \'TranslationCustomization\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTranslationCustomization.U_BXPResNmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_BXPUser {
                get {
                    try {
                        return ((string)(this[this.tableTranslationCustomization.U_BXPUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPUser\' in table \'TranslationCustomization\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTranslationCustomization.U_BXPUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string U_BXPValue {
                get {
                    try {
                        return ((string)(this[this.tableTranslationCustomization.U_BXPValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPValue\' in table \'TranslationCustomization\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTranslationCustomization.U_BXPValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_BXPAddOnNull() {
                return this.IsNull(this.tableTranslationCustomization.U_BXPAddOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_BXPAddOnNull() {
                this[this.tableTranslationCustomization.U_BXPAddOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_BXPCommNull() {
                return this.IsNull(this.tableTranslationCustomization.U_BXPCommColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_BXPCommNull() {
                this[this.tableTranslationCustomization.U_BXPCommColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_BXPCustNull() {
                return this.IsNull(this.tableTranslationCustomization.U_BXPCustColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_BXPCustNull() {
                this[this.tableTranslationCustomization.U_BXPCustColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_BXPKeyNull() {
                return this.IsNull(this.tableTranslationCustomization.U_BXPKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_BXPKeyNull() {
                this[this.tableTranslationCustomization.U_BXPKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_BXPLangNull() {
                return this.IsNull(this.tableTranslationCustomization.U_BXPLangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_BXPLangNull() {
                this[this.tableTranslationCustomization.U_BXPLangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_BXPResNmNull() {
                return this.IsNull(this.tableTranslationCustomization.U_BXPResNmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_BXPResNmNull() {
                this[this.tableTranslationCustomization.U_BXPResNmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_BXPUserNull() {
                return this.IsNull(this.tableTranslationCustomization.U_BXPUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_BXPUserNull() {
                this[this.tableTranslationCustomization.U_BXPUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsU_BXPValueNull() {
                return this.IsNull(this.tableTranslationCustomization.U_BXPValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetU_BXPValueNull() {
                this[this.tableTranslationCustomization.U_BXPValueColumn] = global::System.Convert.DBNull;
            }

            global::System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get { return this.RowState; }
            }
        }
        
        #region VV constants
        public class VVBoolFilter : BelvoTor.BxValidValues {
            public const string VSTR_Both = "B";

            public const string VSTR_No = "N";

            public const string VSTR_Yes = "Y";

            static protected VVBoolFilter mySelf;
            protected VVBoolFilter()
            {
                this.Add("B", "VVBoolFilter_Both");
                this.Add("N", "VVBoolFilter_No");
                this.Add("Y", "VVBoolFilter_Yes");
            }

            public System.Type EnumType
            {
                get 
                {
                    TxDataSet.VVBoolFilterEnum e = TxDataSet.VVBoolFilterEnum.Both;
                    return e.GetType();
                }
            }

            public static string ToString(TxDataSet.VVBoolFilterEnum e)
            {
                switch (e) 
                {
                    case VVBoolFilterEnum.Both : return "B";
                    case VVBoolFilterEnum.No : return "N";
                    case VVBoolFilterEnum.Yes : return "Y";
                    default:
                        throw new System.Exception("Unknown VVBoolFilterEnum value " + e);
                }
            }

            public static VVBoolFilterEnum ToEnum(string s)
            {
                if (s == null) 
                    return VVBoolFilterEnum.Both;
                switch (s) 
                {
                    case "B" : return VVBoolFilterEnum.Both;
                    case "N" : return VVBoolFilterEnum.No;
                    case "Y" : return VVBoolFilterEnum.Yes;
                    default:
                        throw new System.Exception("Unknown string values for VVBoolFilterEnum " + s);
                 }
            }

            public static VVBoolFilter Instance
            {
                get
                {
                    if (mySelf == null)
                    {
                        mySelf = new VVBoolFilter();
                    }
                    return mySelf;
                }
            }
        }

        public class VVConfigurationValueTypes : BelvoTor.BxValidValues {
            public const string VSTR_Boolean = "4";

            public const string VSTR_Date = "6";

            public const string VSTR_FileName = "9";

            public const string VSTR_FileNameMustExists = "A";

            public const string VSTR_Float = "2";

            public const string VSTR_Integer = "3";

            public const string VSTR_Path = "5";

            public const string VSTR_String = "1";

            public const string VSTR_Time = "7";

            public const string VSTR_ValidValues = "8";

            static protected VVConfigurationValueTypes mySelf;
            protected VVConfigurationValueTypes()
            {
                this.Add("4", "VVConfigurationValueTypes_Boolean");
                this.Add("6", "VVConfigurationValueTypes_Date");
                this.Add("9", "VVConfigurationValueTypes_FileName");
                this.Add("A", "VVConfigurationValueTypes_FileNameMustExists");
                this.Add("2", "VVConfigurationValueTypes_Float");
                this.Add("3", "VVConfigurationValueTypes_Integer");
                this.Add("5", "VVConfigurationValueTypes_Path");
                this.Add("1", "VVConfigurationValueTypes_String");
                this.Add("7", "VVConfigurationValueTypes_Time");
                this.Add("8", "VVConfigurationValueTypes_ValidValues");
            }

            public System.Type EnumType
            {
                get 
                {
                    TxDataSet.VVConfigurationValueTypesEnum e = TxDataSet.VVConfigurationValueTypesEnum.Boolean;
                    return e.GetType();
                }
            }

            public static string ToString(TxDataSet.VVConfigurationValueTypesEnum e)
            {
                switch (e) 
                {
                    case VVConfigurationValueTypesEnum.Boolean : return "4";
                    case VVConfigurationValueTypesEnum.Date : return "6";
                    case VVConfigurationValueTypesEnum.FileName : return "9";
                    case VVConfigurationValueTypesEnum.FileNameMustExists : return "A";
                    case VVConfigurationValueTypesEnum.Float : return "2";
                    case VVConfigurationValueTypesEnum.Integer : return "3";
                    case VVConfigurationValueTypesEnum.Path : return "5";
                    case VVConfigurationValueTypesEnum.String : return "1";
                    case VVConfigurationValueTypesEnum.Time : return "7";
                    case VVConfigurationValueTypesEnum.ValidValues : return "8";
                    default:
                        throw new System.Exception("Unknown VVConfigurationValueTypesEnum value " + e);
                }
            }

            public static VVConfigurationValueTypesEnum ToEnum(string s)
            {
                if (s == null) 
                    return VVConfigurationValueTypesEnum.Boolean;
                switch (s) 
                {
                    case "4" : return VVConfigurationValueTypesEnum.Boolean;
                    case "6" : return VVConfigurationValueTypesEnum.Date;
                    case "9" : return VVConfigurationValueTypesEnum.FileName;
                    case "A" : return VVConfigurationValueTypesEnum.FileNameMustExists;
                    case "2" : return VVConfigurationValueTypesEnum.Float;
                    case "3" : return VVConfigurationValueTypesEnum.Integer;
                    case "5" : return VVConfigurationValueTypesEnum.Path;
                    case "1" : return VVConfigurationValueTypesEnum.String;
                    case "7" : return VVConfigurationValueTypesEnum.Time;
                    case "8" : return VVConfigurationValueTypesEnum.ValidValues;
                    default:
                        throw new System.Exception("Unknown string values for VVConfigurationValueTypesEnum " + s);
                 }
            }

            public static VVConfigurationValueTypes Instance
            {
                get
                {
                    if (mySelf == null)
                    {
                        mySelf = new VVConfigurationValueTypes();
                    }
                    return mySelf;
                }
            }
        }

        public class VVCustomFieldDisplayTypes : BelvoTor.BxValidValues {
            static protected VVCustomFieldDisplayTypes mySelf;
            protected VVCustomFieldDisplayTypes()
            {
                this.Add(VVCustomFieldDisplayTypesEnum.Address, "VVCustomFieldDisplayTypes_Address");
                this.Add(VVCustomFieldDisplayTypesEnum.Email, "VVCustomFieldDisplayTypes_Email");
                this.Add(VVCustomFieldDisplayTypesEnum.GPSCoordinate, "VVCustomFieldDisplayTypes_GPSCoordinate");
                this.Add(VVCustomFieldDisplayTypesEnum.LinkToWeb, "VVCustomFieldDisplayTypes_LinkToWeb");
                this.Add(VVCustomFieldDisplayTypesEnum.None, "VVCustomFieldDisplayTypes_None");
                this.Add(VVCustomFieldDisplayTypesEnum.Photo, "VVCustomFieldDisplayTypes_Photo");
                this.Add(VVCustomFieldDisplayTypesEnum.Signature, "VVCustomFieldDisplayTypes_Signature");
                this.Add(VVCustomFieldDisplayTypesEnum.Telephone, "VVCustomFieldDisplayTypes_Telephone");
            }

            protected void Add(VVCustomFieldDisplayTypesEnum e, string val)
            {
                this.Add((int)e,val);
            }

            public System.Type EnumType
            {
                get 
                {
                    TxDataSet.VVCustomFieldDisplayTypesEnum e = TxDataSet.VVCustomFieldDisplayTypesEnum.Address;
                    return e.GetType();
                }
            }

            public static int ToInt(TxDataSet.VVCustomFieldDisplayTypesEnum e)
            {
                return (int)e;
            }

            public static VVCustomFieldDisplayTypesEnum ToEnum(int i)
            {
                    return (VVCustomFieldDisplayTypesEnum) i;
            }

            public static VVCustomFieldDisplayTypes Instance
            {
                get
                {
                    if (mySelf == null)
                    {
                        mySelf = new VVCustomFieldDisplayTypes();
                    }
                    return mySelf;
                }
            }
        }

        public class VVCustomFieldTypes : BelvoTor.BxValidValues {
            static protected VVCustomFieldTypes mySelf;
            protected VVCustomFieldTypes()
            {
                this.Add(VVCustomFieldTypesEnum.Boolean, "VVCustomFieldTypes_Boolean");
                this.Add(VVCustomFieldTypesEnum.Button, "VVCustomFieldTypes_Button");
                this.Add(VVCustomFieldTypesEnum.Date, "VVCustomFieldTypes_Date");
                this.Add(VVCustomFieldTypesEnum.FileName, "VVCustomFieldTypes_FileName");
                this.Add(VVCustomFieldTypesEnum.Folder, "VVCustomFieldTypes_Folder");
                this.Add(VVCustomFieldTypesEnum.Image, "VVCustomFieldTypes_Image");
                this.Add(VVCustomFieldTypesEnum.Integer, "VVCustomFieldTypes_Integer");
                this.Add(VVCustomFieldTypesEnum.Measurement, "VVCustomFieldTypes_Measurement");
                this.Add(VVCustomFieldTypesEnum.Percent, "VVCustomFieldTypes_Percent");
                this.Add(VVCustomFieldTypesEnum.Price, "VVCustomFieldTypes_Price");
                this.Add(VVCustomFieldTypesEnum.Quantity, "VVCustomFieldTypes_Quantity");
                this.Add(VVCustomFieldTypesEnum.String, "VVCustomFieldTypes_String");
                this.Add(VVCustomFieldTypesEnum.Time, "VVCustomFieldTypes_Time");
                this.Add(VVCustomFieldTypesEnum.Value, "VVCustomFieldTypes_Value");
            }

            protected void Add(VVCustomFieldTypesEnum e, string val)
            {
                this.Add((int)e,val);
            }

            public System.Type EnumType
            {
                get 
                {
                    TxDataSet.VVCustomFieldTypesEnum e = TxDataSet.VVCustomFieldTypesEnum.Boolean;
                    return e.GetType();
                }
            }

            public static int ToInt(TxDataSet.VVCustomFieldTypesEnum e)
            {
                return (int)e;
            }

            public static VVCustomFieldTypesEnum ToEnum(int i)
            {
                    return (VVCustomFieldTypesEnum) i;
            }

            public static VVCustomFieldTypes Instance
            {
                get
                {
                    if (mySelf == null)
                    {
                        mySelf = new VVCustomFieldTypes();
                    }
                    return mySelf;
                }
            }
        }

        public class VVCustomSortingModes : BelvoTor.BxValidValues {
            public const string VSTR_Ascending = "A";

            public const string VSTR_Descending = "D";

            static protected VVCustomSortingModes mySelf;
            protected VVCustomSortingModes()
            {
                this.Add("A", "VVCustomSortingModes_Ascending");
                this.Add("D", "VVCustomSortingModes_Descending");
            }

            public System.Type EnumType
            {
                get 
                {
                    TxDataSet.VVCustomSortingModesEnum e = TxDataSet.VVCustomSortingModesEnum.Ascending;
                    return e.GetType();
                }
            }

            public static string ToString(TxDataSet.VVCustomSortingModesEnum e)
            {
                switch (e) 
                {
                    case VVCustomSortingModesEnum.Ascending : return "A";
                    case VVCustomSortingModesEnum.Descending : return "D";
                    default:
                        throw new System.Exception("Unknown VVCustomSortingModesEnum value " + e);
                }
            }

            public static VVCustomSortingModesEnum ToEnum(string s)
            {
                if (s == null) 
                    return VVCustomSortingModesEnum.Ascending;
                switch (s) 
                {
                    case "A" : return VVCustomSortingModesEnum.Ascending;
                    case "D" : return VVCustomSortingModesEnum.Descending;
                    default:
                        throw new System.Exception("Unknown string values for VVCustomSortingModesEnum " + s);
                 }
            }

            public static VVCustomSortingModes Instance
            {
                get
                {
                    if (mySelf == null)
                    {
                        mySelf = new VVCustomSortingModes();
                    }
                    return mySelf;
                }
            }
        }

        public class VVFormattedSearchActionType : BelvoTor.BxValidValues {
            static protected VVFormattedSearchActionType mySelf;
            protected VVFormattedSearchActionType()
            {
                this.Add(VVFormattedSearchActionTypeEnum.None, "VVFormattedSearchActionType_None");
                this.Add(VVFormattedSearchActionTypeEnum.Query, "VVFormattedSearchActionType_Query");
                this.Add(VVFormattedSearchActionTypeEnum.ValidValues, "VVFormattedSearchActionType_ValidValues");
            }

            protected void Add(VVFormattedSearchActionTypeEnum e, string val)
            {
                this.Add((int)e,val);
            }

            public System.Type EnumType
            {
                get 
                {
                    TxDataSet.VVFormattedSearchActionTypeEnum e = TxDataSet.VVFormattedSearchActionTypeEnum.None;
                    return e.GetType();
                }
            }

            public static int ToInt(TxDataSet.VVFormattedSearchActionTypeEnum e)
            {
                return (int)e;
            }

            public static VVFormattedSearchActionTypeEnum ToEnum(int i)
            {
                    return (VVFormattedSearchActionTypeEnum) i;
            }

            public static VVFormattedSearchActionType Instance
            {
                get
                {
                    if (mySelf == null)
                    {
                        mySelf = new VVFormattedSearchActionType();
                    }
                    return mySelf;
                }
            }
        }

        public class VVLogLevelSettings : BelvoTor.BxValidValues {
            public const string VSTR_Debug = "4";

            public const string VSTR_ErrorsAndWarnings = "2";

            public const string VSTR_ErrorsOnly = "1";

            public const string VSTR_ErrorsWarningsInformation = "3";

            static protected VVLogLevelSettings mySelf;
            protected VVLogLevelSettings()
            {
                this.Add("4", "VVLogLevelSettings_Debug");
                this.Add("2", "VVLogLevelSettings_ErrorsAndWarnings");
                this.Add("1", "VVLogLevelSettings_ErrorsOnly");
                this.Add("3", "VVLogLevelSettings_ErrorsWarningsInformation");
            }

            public System.Type EnumType
            {
                get 
                {
                    TxDataSet.VVLogLevelSettingsEnum e = TxDataSet.VVLogLevelSettingsEnum.Debug;
                    return e.GetType();
                }
            }

            public static string ToString(TxDataSet.VVLogLevelSettingsEnum e)
            {
                switch (e) 
                {
                    case VVLogLevelSettingsEnum.Debug : return "4";
                    case VVLogLevelSettingsEnum.ErrorsAndWarnings : return "2";
                    case VVLogLevelSettingsEnum.ErrorsOnly : return "1";
                    case VVLogLevelSettingsEnum.ErrorsWarningsInformation : return "3";
                    default:
                        throw new System.Exception("Unknown VVLogLevelSettingsEnum value " + e);
                }
            }

            public static VVLogLevelSettingsEnum ToEnum(string s)
            {
                if (s == null) 
                    return VVLogLevelSettingsEnum.Debug;
                switch (s) 
                {
                    case "4" : return VVLogLevelSettingsEnum.Debug;
                    case "2" : return VVLogLevelSettingsEnum.ErrorsAndWarnings;
                    case "1" : return VVLogLevelSettingsEnum.ErrorsOnly;
                    case "3" : return VVLogLevelSettingsEnum.ErrorsWarningsInformation;
                    default:
                        throw new System.Exception("Unknown string values for VVLogLevelSettingsEnum " + s);
                 }
            }

            public static VVLogLevelSettings Instance
            {
                get
                {
                    if (mySelf == null)
                    {
                        mySelf = new VVLogLevelSettings();
                    }
                    return mySelf;
                }
            }
        }

        public partial class VVLogType : BelvoTor.BxValidValues {
            public const string VSTR_DBModification = "D";

            public const string VSTR_None = "N";

            public const string VSTR_Transact = "T";

            public const string VSTR_Warning = "W";

            static protected VVLogType mySelf;
            protected VVLogType()
            {
                this.Add("D", "VVLogType_DBModification");
                this.Add("N", "VVLogType_None");
                this.Add("T", "VVLogType_Transact");
                this.Add("W", "VVLogType_Warning");
            }

            public System.Type EnumType
            {
                get 
                {
                    TxDataSet.VVLogTypeEnum e = TxDataSet.VVLogTypeEnum.DBModification;
                    return e.GetType();
                }
            }

            public static string ToString(TxDataSet.VVLogTypeEnum e)
            {
                switch (e) 
                {
                    case VVLogTypeEnum.DBModification : return "D";
                    case VVLogTypeEnum.None : return "N";
                    case VVLogTypeEnum.Transact : return "T";
                    case VVLogTypeEnum.Warning : return "W";
                    default:
                        throw new System.Exception("Unknown VVLogTypeEnum value " + e);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591

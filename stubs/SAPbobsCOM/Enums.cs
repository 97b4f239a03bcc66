// Plain stand-in for the host's DI API (SAPbobsCOM), not the real one: the enumerations that the
// add-on names. Only the members the code names are here; numbers follow the names' order, except
// where the project's own code fixes them (BxUtility's dst_MSSQL2016 = 10, 009's BxBoFieldTypes,
// the language codes of SBODIVVLanguageEnum, the object codes of the documents and master data
// that the code compares with an object type's number, e.g. 202 production orders).
namespace SAPbobsCOM
{
    public enum BoObjectTypes
    {
        oBusinessPartners = 2,
        oItems = 4,
        oUsers = 12,
        oInventoryGenEntry = 59,
        oInventoryGenExit = 60,
        oWarehouses = 64,
        /// <summary>
        /// From oUserQueries to BoBridge these numbers belong to this stub only and differ from the
        /// DI API's, where BoRecordset is 300. Code that stores or compares these members by number
        /// will not match the host.
        /// </summary>
        oUserQueries = 7,
        oUserKeys = 8,
        oUserFields = 9,
        oUserTables = 10,
        oEmployeesInfo = 11,
        oProductionOrders = 202,
        oUserObjectsMD = 13,
        oQueryCategories = 14,
        oUserPermissionTree = 15,
        BoRecordset = 16,
        BoBridge = 17,
    }

    public enum BoFieldTypes
    {
        db_Alpha = 0,
        db_Memo = 1,
        db_Numeric = 2,
        db_Date = 3,
        db_Float = 4,
        db_Float_BLOB = 5,
    }

    public enum BoFldSubTypes
    {
        st_None = 0,
        st_Address = 1,
        st_Phone = 2,
        st_Time = 3,
        st_Rate = 4,
        st_Sum = 5,
        st_Price = 6,
        st_Quantity = 7,
        st_Percentage = 8,
        st_Measurement = 9,
        st_Link = 10,
        st_Image = 11,
    }

    public enum BoUTBTableType
    {
        bott_NoObject = 0,
        bott_MasterData = 1,
        bott_MasterDataLines = 2,
        bott_Document = 3,
        bott_DocumentLines = 4,
    }

    public enum BoUDOObjType
    {
        boud_MasterData = 1,
        boud_Document = 2,
    }

    public enum BoDataServerTypes
    {
        dst_MSSQL2005 = 6,
        dst_MSSQL2008 = 7,
        dst_MSSQL2012 = 8,
        dst_MSSQL2014 = 9,
        dst_MSSQL2016 = 10,
        dst_MSSQL2017 = 11,
        dst_HANADB = 12,
    }

    /// <summary>
    /// The language codes are those of the project's SBODIVVLanguageEnum, which BxUtility casts
    /// to this type; ln_Czech_Cz is the name GetSAPLangForString reads back.
    /// </summary>
    public enum BoSuppLangs
    {
        ln_English = 3,
        ln_Polish = 5,
        ln_English_Gb = 8,
        ln_German = 9,
        ln_Italian = 13,
        ln_Hungarian = 14,
        ln_Dutch = 16,
        ln_Portuguese = 19,
        ln_French = 22,
        ln_Russian = 24,
        ln_Spanish_La = 25,
        ln_Czech_Cz = 26,
        ln_Portuguese_Br = 29,
        ln_Japanese = 30,
        ln_TrdtnlChinese_Hk = 35,
    }

    public enum BoDateTemplate
    {
        dt_DDMMYY = 0,
        dt_DDMMYYYY = 1,
        dt_MMDDYY = 2,
        dt_MMDDYYYY = 3,
        dt_YYYYMMDD = 4,
        dt_DDMMMYYYY = 5,
    }

    public enum BoTimeTemplate
    {
        tt_24 = 0,
        tt_AM_PM = 1,
    }

    /// <summary>0 is an internal user of the company.</summary>
    public enum BoMsgRcpTypes
    {
        rt_ContactPerson = 1,
    }

    public enum BoUPTOptions
    {
        bou_FullNone = 0,
        bou_FullReadNone = 1,
    }

    /// <summary>0 is the company's default export.</summary>
    public enum BoXmlExportTypes
    {
        xet_ExportImportMode = 1,
    }

    public enum RoundingSysEnum
    {
        rsRoundToOne = 1,
        rsRoundToTen = 2,
        rsRoundToTenHundredth = 3,
        rsRoundToFiveHundredth = 4,
    }

    public enum CurrenciesDecimalsEnum
    {
        cdDefault = 0,
        cdWithoutDecimals = 1,
        cd1Digit = 2,
        cd2Digits = 3,
        cd3Digits = 4,
        cd4Digits = 5,
        cd5Digits = 6,
        cd6Digits = 7,
    }

    public enum ServiceTypes
    {
        MessagesService = 1,
    }

    public enum MessagesServiceDataInterfaces
    {
        msdiMessage = 0,
    }
}

/*
 * A static class of compile-time constants, with no methods or state: configuration and sequence
 * keys, license module tokens, interface query names, menu IDs, object IDs, table and column
 * names, and parameter codes. Callers refer to these members so that each spelling is kept in one
 * place. Because they are const, C# copies each value into every assembly that uses it when that
 * assembly is compiled, so changing a value here means rebuilding those assemblies as well.
 */
using System;

namespace Fensanix.Quality.Localization
{
    public static class QualityIdentifiers
    {
        #region general consts

        public const string CFG_TordeniaDatabaseVersion = "PMXQDBV";
        public const string SEQUENCE_NAME = "PMXQLTY";
        public const string LICENSEMODULE_PQC = "PQC";
        /// <summary>
        /// The two module tokens differ only in their suffix, -BASIC versus -SERVER.
        /// </summary>
        public const string ThePQCModuleToken = "BXMQC-BASIC";
        public const string ThePQCModuleTokenServer = "BXMQC-SERVER";

        #endregion

        #region WMS Interface

        /// <summary>
        /// All three interface query names share the "PMXQC_UQ_" prefix.
        /// </summary>
        public const string WMSIF_UQ_NAME_GETQCDATATOCAPTURE = "PMXQC_UQ_GETQCDATATOCAPTURE";
        public const string WMSIF_UQ_NAME_ADDQCDATA = "PMXQC_UQ_ADDQCDATA";
        public const string WMSIF_UQ_NAME_GETQUALITYSTATUS = "PMXQC_UQ_GETQUALITYSTATUS";

        #endregion

        #region Menu IDs

        /// <summary>
        /// The menu IDs are short codes and must stay unique among themselves.
        /// </summary>
        public const string MNUID_PMXQUALITYADDON = "PMXQCADDN";
        public const string MNUID_PMXQUALITYSETUP = "PMXQCSTUP";
        public const string MNUID_PMXQCPARAMETERS = "PMXQCPARS";
        public const string MNUID_PMXQCTESTRESULTS = "PMXQCTERE";
        public const string MNUID_PMXQCREASONCODES = "PMXQCRECO";
        public const string MNUID_PMXQCVALIDVALUELIBRARY = "PMXQCVAVL";
        public const string MNUID_PMXQCTESTTEMPLATE = "PMXQCTESTT";

        #endregion

        //UDOs
        public const string PMXQC_UDO_PMXQCPARAMETERS = "PMXUPARS";
        public const string PMXQC_UDO_PMXQCREASONCODES = "PMXURECO";
        public const string PMXQC_UDO_PMXQCVALIDVALUELIB = "PMXUVAVL";
        public const string PMXQC_UDO_PMXQCTESTEVENTS = "PMXUTEEV";
        public const string PMXQC_UDO_PMXQCTESTTEMPLATES = "PMXUTETE";

        /// <summary>
        /// This value is the same text as PMXTABLENAME_UAUT without the leading '@', so the two
        /// constants cannot be swapped for each other.
        /// </summary>
        public const string TORDENIA_UDO_UAUT = "TORDENIA_UAUT";

        /// <summary>
        /// This is the only integer constant in the class; every other member is a string.
        /// </summary>
        public const int CLAUSEIN_MAXITEMS = 1000;

        //internal tables
        public const string SBOTABLENAME_PRODORDER = "OWOR";

        /// <summary>
        /// Each table name here is followed by the column names that belong to it.
        /// </summary>
        public const string SBOTABLENAME_OITB = "OITB";
        public const string SBOCOLUMNNAME_ItmsGrpCod = "ItmsGrpCod";
        public const string SBOCOLUMNNAME_ItmsGrpNam = "ItmsGrpNam";

        public const string SBOTABLENAME_OCRG = "OCRG";
        public const string SBOCOLUMNNAME_GroupCode = "GroupCode";
        public const string SBOCOLUMNNAME_GroupName = "GroupName";
        public const string SBOCOLUMNNAME_GroupType = "GroupType";

        public const string SBOTABLENAME_ORSB = "ORSB";
        public const string SBOCOLUMNNAME_ResGrpCod = "ResGrpCod";
        public const string SBOCOLUMNNAME_ResGrpNam = "ResGrpNam";

        /// <summary>
        /// The order is reversed here: the column constant comes before its table, OUSR.
        /// </summary>
        public const string SBOCOLUMNNAME_USERCODE = "USER_CODE";
        public const string SBOTABLENAME_OUSR = "OUSR";

        public const string PMXTABLENAME_REAS = "TORDENIA_REAS";
        public const string PMXTABLENAME_OSEL = "TORDENIA_OSEL";
        public const string PMXTABLENAME_OSWH = "TORDENIA_OSWH";
        public const string PMXTABLENAME_NOTQ = "TORDENIA_NOTQ";
        public const string PMXTABLENAME_QYST = "TORDENIA_QYST";

        /// <summary>
        /// Names starting with '@' are user-defined tables and keep the '@' when used in queries,
        /// unlike the TORDENIA_ tables above.
        /// </summary>
        public const string PMXTABLENAME_UGAU = "@TORDENIA_UGAU";
        public const string PMXTABLENAME_UAUT = "@TORDENIA_UAUT";
        /// <summary>
        /// Unlike the other '@' table names, this one has no TORDENIA_ part after the '@'.
        /// </summary>
        public const string PMXTABLENAME_OldTestTemplateParameter = "@PMXQCTESTTEMPLPARAM";

        //cols
        public const string PMXCOLUMNNAME_CODE = "Code";

        /// <summary>
        /// These column names are plain and unprefixed, unlike the user-defined field names below,
        /// which all begin with "U_".
        /// </summary>
        public const string PMXCOLUMNNAME_NAME = "Name";
        public const string PMXCOLUMNNAME_CANCELED = "Canceled";
        public const string PMXCOLUMNNAME_PMXWHSCODE = "TordeniaWhsCode";
        public const string PMXCOLUMNNAME_SBOWHSCODE = "SboWhsCode";
        public const string PMXCOLUMNNAME_TYPECODE = "TypeCode";
        public const string PMXCOLUMNNAME_USERSIGN = "UserSign";
        public const string PMXCOLUMNNAME_CREATEDATETIME = "CreateDateTime";
        public const string PMXCOLUMNNAME_UPDATEDATETIME = "UpdateDateTime";
        public const string PMXCOLUMNNAME_VERSION = "Version";
        public const string PMXCOLUMNNAME_ACTION = "Action";
        public const string PMXCOLUMNNAME_OBJECTTYPE = "ObjectType";
        public const string PMXCOLUMNNAME_KEY = "Key";
        public const string PMXCOLUMNNAME_SOURCE = "Source";
        public const string PMXCOLUMNNAME_BLOCKEFFECTS = "BlockEffects";
        public const string PMXCOLUMNNAME_SENDERTYPE = "SenderType";
        public const string PMXCOLUMNNAME_COLUMN = "Column";
        public const string PMXCOLUMNNAME_USEFORQUALITY = "UseForQuality";
        
        /// <summary>
        /// Every user-defined field column in this group keeps its "U_" prefix as part of the
        /// stored name.
        /// </summary>
        public const string PMXUDFCOLUMNNAME_PRODUCTIONLINECODE = "U_TORDENIA_PLCD";        
        public const string PMXUDFCOLUMNNAME_USERGROUPCODE = "U_UserGroupCode";
        public const string PMXUDFCOLUMNNAME_USERAUTHCODE = "U_UserAuthCode";
        public const string PMXUDFCOLUMNNAME_VALUE = "U_Value";
        public const string PMXUDFCOLUMNNAME_USERGROUP = "U_TORDENIA_USGR";

        //params
        public const string PMXPARAMCODE_PRODLINE = "PRODLINE";

        /// <summary>
        /// Most parameter codes are plain words, but this one carries the TORDENIA_ prefix.
        /// </summary>
        public const string PMXPARAMCODE_COHE = "TORDENIA_COHE";
        public const string PMXPARAMCODE_AUTHORIZATION_QCSUPERVISOR = "QC_SUPERVISOR";
        /// <summary>
        /// This value is a single character, not a code like the parameter codes above it.
        /// </summary>
        public const string PMXPARAMCODE_ENABLED = "E";
    }
}

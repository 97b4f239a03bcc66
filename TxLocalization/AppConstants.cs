/*
 * Holds string and integer constants used as configuration keys, folder keys, numbering-series
 * IDs, menu ID parts, permission IDs, form IDs and file names, plus four helpers that build
 * exception messages. Every member is const or static and the class has no fields that change, so
 * callers read values directly and no call order is needed. Because C# copies const values into
 * the calling code when that code is compiled, any assembly that uses a changed value must be
 * rebuilt before it sees the new one.
 */
namespace TxLocalization {
	/// <summary>
	/// Being static, A cannot be created; each member is reached as A.Name.
	/// </summary>
	public static class A {

		#region Application specific constants

		public const string URL_FilePrefix = "file:///";

		/// <summary>
		/// The escaped literal holds a single backslash character, so its length is 1.
		/// </summary>
		public const string Backslash = "\\";

		#region REMOTESUPPORT

		public const string REMOTESUPPORTFILE = "vtcvnc.exe";

		/// <summary>
		/// Unlike REMOTESUPPORTFILE, this value has no .exe extension.
		/// </summary>
		public const string REMOTEPSUPPORTPROCESS = "winvnc";

		#endregion

		#region Database preferences

		public const string CFG_ADONETSQLUsername = "SQLDBUSR";

		public const string CFG_ADONETSQLPassword = "SQLDBPAS";

		#endregion

		#region Bx Preferences mapping

		public const string CFG_TraceLanguage = "TRCLNG";

		public const string CFG_AdvancedProgressBar = "ADVPBAR";

		public const string CFG_DisplayTimeUoM = "DTUOM";

		/// <summary>
		/// Tx Database Version is the actual version used on the Tx Database. When an update of the Tx Database
		/// version is done, it will also update this field.
		/// </summary>
		public const string CFG_TxDatabaseVersion = "TXDBV";

		/// <summary>
		/// Only used when the autosync functionality is used.
		/// </summary>
		public const string CFG_TxSyncServer = "TXSYNC";

		/// <summary>
		/// Tx Database Compatible Version is the version for which the Tx Database is compatible.
		/// Only this Add-On with same version than Tx Database Compatible Version, can use this database.
		/// </summary>
		public const string CFG_TxDatabaseCompatibleVersion = "TXDBCPV";

		public const string CFG_CompanyLogo = "CNYLOGO";

		public const string CFG_BxBackOfficeServerURL = "BCKOFFU";

		public const string CFG_StatusEnabled = "BXSTEN";

		public const string CFG_ReportLayoutFolder = "TXRFL";

		public const string CFG_ReportOutputFolder = "TXRFO";

		public const string CFG_ReportPrintPaperSize = "TXRPPS";

		public const string CFG_ReportPaperOrientation = "TXRPPO";

		public const string CFG_ReportPrinterName = "TXRPPN";

		public const string CFG_ReportPrintPreview = "TXRPVW";

		public const string CFG_ReportPrintPreviewWatermark = "TXRPVWWM";

		public const string CFG_ChartDataXMLFolder = "TXCDXF";

		public const string CFGFolder_General = "BXSGEN";

		public const string CFGFolder_SQL = "BXSSQL";

		public const string CFGFolder_Logs = "BXSLOG";

		public const string CFGFolder_Reports = "BXSRPT";

		public const string CFG_BxSupportBusinessPartner = "BXSBP";

		public const string CFG_AutoReinstallForeignKeys = "BXFARFK";

		public const string CFG_KeepAuditLogsInDays = "TXAL1";

		public const string CFG_AutoAuditLogPurgeCycleInDays = "TXAL2";

		public const string CFG_LastAuditLogPurgeDate = "TXAL3";

		public const string CFG_LastSyncLogPurgeDate = "TXSYNC01";

		public const string CFG_LoggingLevel = "BXFFLOGL";

		public const string CFG_LogResourceStrings = "BXLOGRS";

		public const string CFG_SQLTimeOutInSeconds = "BXFSTO";

		public const string CFG_LastAddOnStartedName = "BXASTNM";

		public const string CFG_LastAddOnStartedDate = "BXASTD";

		public const string CFG_LastAddOnStartedTime = "BXASTT";

		public const string CFG_LastAddOnStartedSeconds = "BXASTS";

		/// <summary>
		/// This value and the two below are short fragments rather than full keys, and their names
		/// end in Suffix.
		/// </summary>
		public const string CFG_SBODBVersionSuffix = "SBV";

		public const string CFG_FKLastCheckDateSuffix = "FKD";

		public const string CFG_FKLastCheckTimeSuffix = "FKT";

		public const string CFG_MessageBoardUse = "BXMSGBRD";

		public const string CFG_GridRowCountDecrease = "BXGRDRD";

		public const string CFG_CloseStuckedAddOns = "BXCSAO";

		public const string CFG_DoNotUseGetAsXMLDef = "BXDNUG";

		public const string CFG_LogTableMaxDaysDef = "BXLTMD";

		public const string CFG_LogTableMaxRowsDef = "BXLTMR";

		public const string CFG_PasswordForDIConnectionDef = "BXPWDIC";

		public const string CFG_SQLExecutionDurationAlertInMillisecondsDef = "BXSQLEDA";

		public const string CFG_CopyBitmapsManually = "COBIMA";

		#endregion

		#region Bx Pictures mapping

		public const string PICTURE_AllocationError = "AllocationError.bmp";

		public const string PICTURE_ErrorEx = "ErrorEx.png";

		public const string PICTURE_WarningEx = "WarningEx.png";

		#endregion

		#region Internal numbering series IDs

		public const string SEQUENCE_REPORTS = "TXRPT";

		public const string SEQUENCE_LICENSES = "TXLCS";

		public const string SEQUENCE_AUDIT = "TXAUD";

		public const string SEQUENCE_LOG = "TXLOG";

		public const string SEQUENCE_EXTENSIONMODULES = "TXEXTM";

		public const string SEQUENCE_CONTROLPREFERENCES = "TXCOPR";

		#endregion

		#region MenuIds

		/// <summary>
		/// Unlike every other menu constant here, this one is an int, so it cannot be joined with
		/// the string suffixes below unless it is converted first.
		/// </summary>
		public const int MNUID_AdministrationGeneral = 8448;

			#region Business Suite Menu

			public const string MNUID_RemoteSupportSuffix = "REMSUPP";

			public const string MNUID_LicAdmSuffix = "LCADM";

			public const string MNUID_OpenAppDataFolderSuffix = "OaDF";

			public const string MNUID_BxDataManagementSuffix = "DtMan";

			public const string MNUID_RemoveAllBXPTriggersAndConstraintsSuffix = "RmvTrCs";

			public const string MNUID_ReinstallAllBXPTriggersAndConstraintsSuffix = "RIsTrCs";

			public const string MNUID_AboutSuffix = "Abt";

			public const string MNUID_MessageBoardForm = "MSGBRD";

			#endregion


		#endregion

		#region Permissions

		public const string PERM_BXFramework = "BXPFW";

		public const string PERM_BXFrameworkName = "BX";

		public const string PERM_RemoveReinstallAllBXPTriggersAndConstraints = "BXPTRCS";

		#endregion

		#region Paper dimensions

		/// <summary>
		/// The value is lowercase, so an ordinal comparison against "Portrait" does not match.
		/// </summary>
		public const string Portrait = "portrait";

		/// <summary>
		/// Like Portrait, this value is lowercase.
		/// </summary>
		public const string A4 = "a4";

		#endregion

		/// <summary>
		/// Its value equals string.Empty, but because it is a const it can also be used in switch
		/// case labels and attribute arguments, where the static readonly string.Empty field is not
		/// allowed.
		/// </summary>
		public const string EmptyString = "";

		/// <summary>
		/// The label ends in a colon and a space, so AddonVersion + "X" gives "Add-On Version: X"
		/// with no further formatting.
		/// </summary>
		public const string AddonVersion = "Add-On Version: ";

		#region Screen form id's mapping

		/// <summary>
		/// This form ID looks numeric but is stored as a string, unlike the int menu ID above.
		/// </summary>
		public const string FORMID_LicenceAdmin = "60070";

		public const string FORMID_TreeHeaderTextForm = "BXPTRHTF";

		public const string FORMID_ColumnSetupForm = "BXPFOSE";

		#endregion

		/// <summary>
		/// This fixed message takes no arguments, unlike the four builder methods below.
		/// </summary>
		public const string ExceptionSequenceServiceNotInitializedCallInitializeSequenceServiceFirst = "Sequence Service Not Initialized. Call InitializeSequenceService first.";

		/// <summary>
		/// Each builder joins a fixed prefix with the filter. For example, the filter Code='R1'
		/// gives "More than one Report Layout Pref found for filter: Code='R1'". A null filter is
		/// treated as empty by C# string concatenation, so the message then ends after the colon
		/// and space.
		/// </summary>
		public static string ExceptionMoreThanOneReportLayoutPrefFoundForFilter(string filter) { return "More than one Report Layout Pref found for filter: " + filter; }

		/// <summary>
		/// This builder follows the same pattern as the one above, with a different prefix.
		/// </summary>
		public static string ExceptionMoreThanOneReportModuleFoundForFilter(string filter) { return "More than one Report Module found for filter: " + filter; }

		public static string ExceptionMoreThanOneReportTypeFoundForFilter(string filter) { return "More than one Report Type found for filter: " + filter; }

		/// <summary>
		/// LicenseSet is written as one word, unlike the spaced names in the three messages above.
		/// </summary>
		public static string ExceptionMoreThanOneLicenseSetFoundForFilter(string filter) { return "More than one LicenseSet found for filter: " + filter; }

		#endregion


	}
}

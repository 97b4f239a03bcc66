/*
 * Stores named configuration values as code/value rows in the Configuration table and puts an
 * in-memory cache in front of them. Each option is described by a TxConfigurationOptionDef. Its
 * property builds it on first read and keeps it in a protected field, and ConfigurationOptionDefs
 * gathers these into a list. InitializeAllSettings walks that list and inserts any missing row
 * with its default. Every typed getter goes through GetSettingString, which tries SettingCache,
 * then a DI recordset query, then the definition's default, and decodes the value before caching
 * it. Every typed setter goes through SetSettingString, which creates the row if needed, writes
 * the encoded value with an ADO.NET UPDATE and caches the plain value.
 */
using System;
using System.Data;
using BelvoTor;
using BxDALInterfaces;
using BxDALforADONET;
using BxDALforSBODIAPI;
using TxDataSets;
using TxLocalization;
using SAPbobsCOM;
using System.Collections.Generic;

namespace AlbeTix
{
    /// <summary>
    /// Configuration service. Provides methods for reading/writing config key/value pairs from TX Configuration table.
    /// This is not a Configuration Business Object, but it is used to fetch the configuration options for the PPS Business Object Framework
    /// It handles also caching to avoid too frequent database hits
    /// </summary>
    public class TxConfigService : BxService
    {
        /// <summary>
        /// Constant code for the service. It differs from the literal that the ServiceName property
        /// returns, so the two are not interchangeable.
        /// </summary>
        public const string SERVICE_NAME = "CONFSERV";
        #region ConfigurationOptionDefinitions
        /// <summary>
        /// Backing field for the SQL user definition. It stays null until the property below is
        /// first read, and EmptyConfigurationOptionsList sets it back to null.
        /// </summary>
        protected TxConfigurationOptionDef mySQLDBUserOptionDef=null;
        internal TxConfigurationOptionDef SQLDBUserOptionDef
        {
            get
            {
                #region check (and create) cached option def
                // The definition is built only once; later reads return this same instance, which
                // also serves as the settings-cache key until EmptyConfigurationOptionsList drops
                // it.
                if (this.mySQLDBUserOptionDef == null)
                {
                    // Code SQLDBUSR in group SQL, string-typed, with an empty default and the
                    // trailing flags true, false. The localized name and description are evaluated
                    // here, at first access, and later written into the table by
                    // InitializeSetting.
                    this.mySQLDBUserOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.SQL, "SQLDBUSR"
                        , TxLocalization.F.CFG_ADONETSQLUsername
                        , TxLocalization.F.UsernameForSQLDatabase
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "", true, false);
                }
                #endregion
                // Returns the cached instance, so every caller within one cache lifetime shares
                // the same definition object.
                return this.mySQLDBUserOptionDef;
            }
        }
        //okay: is in standard group "None" - it is for internal use only
        protected TxConfigurationOptionDef mySQLDBPasswordOptionDef = null;
        /// <summary>
        /// Password definition built like the SQL user definition, with the same type, default and
        /// trailing flags true, false; only the group differs.
        /// </summary>
        internal TxConfigurationOptionDef SQLDBPasswordOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.mySQLDBPasswordOptionDef == null)
                {
                    this.mySQLDBPasswordOptionDef = new TxConfigurationOptionDef(
                        TxConfigurationGroupEnum.None //None instead of SQL because we don't want PW in cleartext in standard UI
                        , "SQLDBPAS"
                        , TxLocalization.F.CFG_ADONETSQLPassword
                        , TxLocalization.F.PasswordForSQLDatabase
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "", true, false);
                }
                #endregion
                // Same instance on every read until EmptyConfigurationOptionsList clears the
                // field.
                return this.mySQLDBPasswordOptionDef;
            }
        }
        /// <summary>
        /// Backing field for the language-trace switch definition.
        /// </summary>
        protected TxConfigurationOptionDef myTraceLanguageOptionDef =null;
        internal TxConfigurationOptionDef TraceLanguageOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTraceLanguageOptionDef == null)
                {
                    // Boolean option TRCLNG in group General with default text N, built with the
                    // short six-argument constructor form, so no trailing flags are passed.
                    this.myTraceLanguageOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "TRCLNG"
                        , TxLocalization.F.CFG_TraceLanguage
                        , TxLocalization.F.WriteUntranslatedLanguageStringsToDebugOutput
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "N");
                }
                #endregion
                return this.myTraceLanguageOptionDef;
            }
        }
        protected TxConfigurationOptionDef myAdvancedProgressBarOptionDef = null;
        internal TxConfigurationOptionDef AdvancedProgressBarOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myAdvancedProgressBarOptionDef == null)
                {
                    // Boolean option ADVPBAR with default text Y; the AdvancedProgressBar property
                    // reads it through GetSettingBool.
                    this.myAdvancedProgressBarOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "ADVPBAR"
                        , TxLocalization.F.CFG_AdvancedProgressBar
                        , TxLocalization.F.ShowAdvancedWindowsFormsProgressBar
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "Y");
                }
                #endregion
                return this.myAdvancedProgressBarOptionDef;
            }
        }

        protected TxConfigurationOptionDef myDisplayTimeUoMDefaultOptionDef = null;
        internal TxConfigurationOptionDef DisplayTimeUoMDefaultOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myDisplayTimeUoMDefaultOptionDef == null)
                {
                    // The default is the localized MinutesShort text of whatever culture is active
                    // when this property is first read, and that text is what InitializeSetting
                    // stores for a new row.
                    this.myDisplayTimeUoMDefaultOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "DTUOM"
                        , TxLocalization.F.CFG_DisplayTimeUoM
                        , TxLocalization.F.DefaultTimeUoMForDisplay
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , TxLocalization.F.MinutesShort);
                }
                #endregion
                return this.myDisplayTimeUoMDefaultOptionDef;
            }
        }

        protected TxConfigurationOptionDef myTxDatabaseVersionOptionDef = null;
        internal TxConfigurationOptionDef TxDatabaseVersionOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxDatabaseVersionOptionDef == null)
                {
                    // Code TXDBV in group None with an empty default; the TxDatabaseVersion
                    // property reads and writes it as plain text.
                    this.myTxDatabaseVersionOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.None, "TXDBV"
                        , TxLocalization.F.CFG_TxDatabaseVersion
                        , TxLocalization.F.TxDBVersionMaintainedByAddOnDBSetup
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myTxDatabaseVersionOptionDef;
            }
        }

        protected TxConfigurationOptionDef myTxSyncServerOptionDef = null;
        internal TxConfigurationOptionDef TxSyncServerOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxSyncServerOptionDef == null)
                {
                    // Code TXSYNC uses CFG_TxSyncServer for both the name and the description.
                    this.myTxSyncServerOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "TXSYNC"
                        , TxLocalization.F.CFG_TxSyncServer
                        , TxLocalization.F.CFG_TxSyncServer
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myTxSyncServerOptionDef;
            }
        }

        protected TxConfigurationOptionDef myTxDatabaseCompatibleWithVersionOptionDef = null;
        internal TxConfigurationOptionDef TxDatabaseCompatibleWithVersionOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxDatabaseCompatibleWithVersionOptionDef == null)
                {
                    // Code TXDBCPV in group None, read and written by TxDatabaseCompatibleVersion.
                    this.myTxDatabaseCompatibleWithVersionOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.None, "TXDBCPV"
                        , TxLocalization.F.CFG_TxDatabaseCompatibleVersion
                        , TxLocalization.F.TxDBCompatibleVersionMaintainedByAddOnDBSetup
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myTxDatabaseCompatibleWithVersionOptionDef;
            }
        }

        protected TxConfigurationOptionDef myBxCompanyLogoDef = null;
        /// <summary>
        /// Unlike the neighbouring definitions, this property is public rather than internal.
        /// </summary>
        public TxConfigurationOptionDef BxCompanyLogoDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myBxCompanyLogoDef == null)
                {
                    // Code CNYLOGO, string-typed with an empty default.
                    this.myBxCompanyLogoDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "CNYLOGO"
                        , TxLocalization.F.CFG_CompanyLogo
                        , TxLocalization.F.BitmapFilenameOfTheCompanyLogo
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myBxCompanyLogoDef;
            }
        }

        protected TxConfigurationOptionDef myBxBackOfficeServerURLOptionDef =null;
        internal TxConfigurationOptionDef BxBackOfficeServerURLOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myBxBackOfficeServerURLOptionDef == null)
                {
                    // Code BCKOFFU, string-typed with an empty default, exposed through
                    // BxBackOfficeServerURL.
                    this.myBxBackOfficeServerURLOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BCKOFFU"
                        , TxLocalization.F.CFG_BxBackOfficeServerURL
                        , TxLocalization.F.URLOfBxBackOfficeServer
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myBxBackOfficeServerURLOptionDef;
            }
        }

        protected TxConfigurationOptionDef myTxReportLayoutFolderDef =null;
        internal TxConfigurationOptionDef TxReportLayoutFolderDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxReportLayoutFolderDef == null)
                {
                    // Code TXRFL in group Reports; the empty default means ReportLayoutFolder
                    // returns an empty string until a value is stored.
                    this.myTxReportLayoutFolderDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Reports, "TXRFL"
                        , TxLocalization.F.CFG_ReportLayoutFolder
                        , TxLocalization.F.ReportLayoutFolder
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myTxReportLayoutFolderDef;
            }
        }
        protected TxConfigurationOptionDef myTxReportOutputFolderDef = null;
        internal TxConfigurationOptionDef TxReportOutputFolderDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxReportOutputFolderDef == null)
                {
                    // Code TXRFO in group Reports, with an empty default.
                    this.myTxReportOutputFolderDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Reports, "TXRFO"
                        , TxLocalization.F.CFG_ReportOutputFolder
                        , TxLocalization.F.ReportOutputFolder
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myTxReportOutputFolderDef;
            }
        }
        protected TxConfigurationOptionDef myTxReportPrintPaperSizeDef = null;
        internal TxConfigurationOptionDef TxReportPrintPaperSizeDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxReportPrintPaperSizeDef == null)
                {
                    // Code TXRPPS in group Reports with the default text a4, returned by
                    // ReportPrintPaperSize when no row exists.
                    this.myTxReportPrintPaperSizeDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Reports, "TXRPPS"
                        , TxLocalization.F.CFG_ReportPrintPaperSize
                        , TxLocalization.F.ReportPrintPaperSize
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "a4");
                }
                #endregion
                return this.myTxReportPrintPaperSizeDef;
            }
        }
        protected TxConfigurationOptionDef myTxReportPaperOrientationDef = null;
        internal TxConfigurationOptionDef TxReportPaperOrientationDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxReportPaperOrientationDef == null)
                {
                    // Code TXRPPO in group Reports with the default text portrait.
                    this.myTxReportPaperOrientationDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Reports, "TXRPPO"
                        , TxLocalization.F.CFG_ReportPaperOrientation
                        , TxLocalization.F.ReportPaperOrientation
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "portrait");
                }
                #endregion
                return this.myTxReportPaperOrientationDef;
            }
        }
        protected TxConfigurationOptionDef myTxReportPrinterNameDef = null;
        internal TxConfigurationOptionDef TxReportPrinterNameDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxReportPrinterNameDef == null)
                {
                    // Code TXRPPN in group Reports; the empty default means no printer name is
                    // returned until one is stored.
                    this.myTxReportPrinterNameDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Reports, "TXRPPN"
                        , TxLocalization.F.CFG_ReportPrinterName
                        , TxLocalization.F.ReportPrinterName
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myTxReportPrinterNameDef;
            }
        }
        protected TxConfigurationOptionDef myTxReportPrintPreviewDef = null;
        internal TxConfigurationOptionDef TxReportPrintPreviewDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxReportPrintPreviewDef == null)
                {
                    // Boolean option TXRPVW in group Reports with default text N.
                    this.myTxReportPrintPreviewDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Reports, "TXRPVW"
                        , TxLocalization.F.CFG_ReportPrintPreview
                        , TxLocalization.F.ReportPrintPreview
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "N");
                }
                #endregion
                return this.myTxReportPrintPreviewDef;
            }
        }
        protected TxConfigurationOptionDef myTxChartDataXMLFolderDef = null;
        internal TxConfigurationOptionDef TxChartDataXMLFolderDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxChartDataXMLFolderDef == null)
                {
                    // Code TXCDXF in group General, with an empty default.
                    this.myTxChartDataXMLFolderDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "TXCDXF"
                        , TxLocalization.F.CFG_ChartDataXMLFolder
                        , TxLocalization.F.ChartDataXMLFolder
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myTxChartDataXMLFolderDef;
            }
        }

        protected TxConfigurationOptionDef myBxSupportBusinessPartnerOptionDef =null;
        internal TxConfigurationOptionDef BxSupportBusinessPartnerOptionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myBxSupportBusinessPartnerOptionDef == null)
                {
                    // Code BXSBP, string-typed with an empty default.
                    this.myBxSupportBusinessPartnerOptionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXSBP"
                        , TxLocalization.F.CFG_BxSupportBusinessPartner
                        , TxLocalization.F.BxSupportBusinessPartner
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , "");
                }
                #endregion
                return this.myBxSupportBusinessPartnerOptionDef;
            }
        }

        protected TxConfigurationOptionDef myKeepAuditLogsInDaysDef =null;
        internal TxConfigurationOptionDef KeepAuditLogsInDaysDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myKeepAuditLogsInDaysDef == null)
                {
                    // Integer option TXAL1 in group Logs with the numeric default 30. When no row
                    // exists, GetSettingString turns it into the text 30 through
                    // DefaultValue.ToString, and GetSettingInt parses that back to 30.
                    this.myKeepAuditLogsInDaysDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Logs, "TXAL1"
                        , TxLocalization.F.CFG_KeepAuditLogsInDays
                        , TxLocalization.F.CFG_KeepAuditLogsInDays
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Integer
                        , 30);
                }
                #endregion
                return this.myKeepAuditLogsInDaysDef;
            }
        }

        protected TxConfigurationOptionDef myAutoAuditLogPurgeCycleInDaysDef =null;
        internal TxConfigurationOptionDef AutoAuditLogPurgeCycleInDaysDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myAutoAuditLogPurgeCycleInDaysDef == null)
                {
                    // Integer option TXAL2 in group Logs, also with the default 30.
                    this.myAutoAuditLogPurgeCycleInDaysDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Logs, "TXAL2"
                        , TxLocalization.F.CFG_AutoAuditLogPurgeCycleInDays
                        , TxLocalization.F.CFG_AutoAuditLogPurgeCycleInDays
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Integer
                        , 30);
                }
                #endregion
                return this.myAutoAuditLogPurgeCycleInDaysDef;
            }
        }

        protected TxConfigurationOptionDef myLastAuditLogPurgeDateDef =null;
        internal TxConfigurationOptionDef LastAuditLogPurgeDateDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLastAuditLogPurgeDateDef == null)
                {
                    // Date option TXAL3 in group None with the default BxCoreUtility.NULL_Date and
                    // the trailing flags false, false, true.
                    this.myLastAuditLogPurgeDateDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.None, "TXAL3"
                        , TxLocalization.F.CFG_LastAuditLogPurgeDate
                        , TxLocalization.F.CFG_LastAuditLogPurgeDate
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Date
                        , BxCoreUtility.NULL_Date, false, false, true);
                }
                #endregion
                return this.myLastAuditLogPurgeDateDef;
            }
        }

        protected TxConfigurationOptionDef myLastSyncLogPurgeDateDef = null;
        internal TxConfigurationOptionDef LastSyncLogPurgeDateDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLastSyncLogPurgeDateDef == null)
                {
                    // Date option TXSYNC01 in group None, built with the same arguments as the
                    // audit purge date apart from its code and texts.
                    this.myLastSyncLogPurgeDateDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.None, "TXSYNC01"
                        , TxLocalization.F.CFG_LastSyncLogPurgeDate
                        , TxLocalization.F.CFG_LastSyncLogPurgeDate
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Date
                        , BxCoreUtility.NULL_Date, false, false, true);
                }
                #endregion
                return this.myLastSyncLogPurgeDateDef;
            }
        }

        protected TxConfigurationOptionDef myLoggingLevelDef =null;
        internal TxConfigurationOptionDef LoggingLevelDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLoggingLevelDef == null)
                {
                    // Option BXFFLOGL of type ValidValues with default 2.
                    // VVLogLevelSettings.Instance is passed as its valid-values source, followed
                    // by two null arguments. LoggingLevel converts the stored text to and from the
                    // enum.
                    this.myLoggingLevelDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Logs, "BXFFLOGL"
                        , TxLocalization.F.CFG_LoggingLevel
                        , TxLocalization.F.CFG_LoggingLevel
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.ValidValues
                        , "2"
                        , false
                        , true
                        , false
                        , TxDataSets.TxDataSet.VVLogLevelSettings.Instance
                        , null, null);
                }
                #endregion
                return this.myLoggingLevelDef;
            }
        }

        protected TxConfigurationOptionDef myLogResourceStringsDef =null;
        internal TxConfigurationOptionDef LogResourceStringsDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLogResourceStringsDef == null)
                {
                    // Boolean option BXLOGRS in group Logs whose default text is 2 rather than Y
                    // or N; what it reads as depends on BxCoreUtility.BoolParse.
                    this.myLogResourceStringsDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Logs, "BXLOGRS"
                        , TxLocalization.F.CFG_LogResourceStrings
                        , TxLocalization.F.CFG_LogResourceStrings
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "2", false, false, false);
                }
                #endregion
                return this.myLogResourceStringsDef;
            }
        }
        protected TxConfigurationOptionDef mySQLTimeOutInSecondsDef =null;
        internal TxConfigurationOptionDef SQLTimeOutInSecondsDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.mySQLTimeOutInSecondsDef == null)
                {
                    // Integer option BXFSTO in group SQL with the default 30.
                    this.mySQLTimeOutInSecondsDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.SQL, "BXFSTO"
                        , TxLocalization.F.CFG_SQLTimeOutInSeconds
                        , TxLocalization.F.CFG_SQLTimeOutInSeconds
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Integer
                        , 30);
                }
                #endregion
                return this.mySQLTimeOutInSecondsDef;
            }
        }

        protected TxConfigurationOptionDef myTxReportPrintPreviewWatermarkDef = null;
        internal TxConfigurationOptionDef TxReportPrintPreviewWatermarkDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myTxReportPrintPreviewWatermarkDef == null)
                {
                    // Boolean option TXRPVWWM in group Reports, with default text 2 and the same
                    // trailing flags as BXLOGRS.
                    this.myTxReportPrintPreviewWatermarkDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Reports, "TXRPVWWM"
                        , TxLocalization.F.CFG_ReportPrintPreviewWatermark
                        , TxLocalization.F.ReportPrintPreviewWatermark
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "2", false, false, false);
                }
                #endregion
                return this.myTxReportPrintPreviewWatermarkDef;
            }
        }

        //new config options for AlbeTix started
        protected TxConfigurationOptionDef myLastAddOnStartedNameDef = null;
        /// <summary>
        /// Name of the last started add-on; its property setter writes without audit.
        /// </summary>
        internal TxConfigurationOptionDef LastAddOnStartedNameDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLastAddOnStartedNameDef == null)
                {
                    // Code BXASTNM with the trailing flags false, true, true, shared by the other
                    // three last-started definitions below.
                    this.myLastAddOnStartedNameDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXASTNM"
                        , TxLocalization.F.CFG_LastAddOnStartedName
                        , TxLocalization.F.CFG_LastAddOnStartedName
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , ""
                        , false, true, true);
                }
                #endregion
                return this.myLastAddOnStartedNameDef;
            }
        }
        protected TxConfigurationOptionDef myLastAddOnStartedDateDef = null;
        internal TxConfigurationOptionDef LastAddOnStartedDateDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLastAddOnStartedDateDef == null)
                {
                    // Date option BXASTD whose default is BxCoreUtility.NULL_Date;
                    // LastAddOnStartedDate writes it with audit disabled.
                    this.myLastAddOnStartedDateDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXASTD"
                        , TxLocalization.F.CFG_LastAddOnStartedDate
                        , TxLocalization.F.CFG_LastAddOnStartedDate
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Date
                        , BxCoreUtility.NULL_Date
                        , false, true, true);
                }
                #endregion
                return this.myLastAddOnStartedDateDef;
            }
        }
        protected TxConfigurationOptionDef myLastAddOnStartedTimeDef = null;
        internal TxConfigurationOptionDef LastAddOnStartedTimeDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLastAddOnStartedTimeDef == null)
                {
                    // Time option BXASTT whose default is the BxTime.LastOrFirstMinuteInDay
                    // object. When no row exists, its ToString text is what GetSettingString
                    // returns.
                    this.myLastAddOnStartedTimeDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXASTT"
                        , TxLocalization.F.CFG_LastAddOnStartedTime
                        , TxLocalization.F.CFG_LastAddOnStartedTime
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Time
                        , BxTime.LastOrFirstMinuteInDay, false, true, true);
                }
                #endregion
                return this.myLastAddOnStartedTimeDef;
            }
        }
        protected TxConfigurationOptionDef myLastAddOnStartedSecondsDef = null;
        internal TxConfigurationOptionDef LastAddOnStartedSecondsDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLastAddOnStartedSecondsDef == null)
                {
                    // Integer option BXASTS with the default 0; like the other last-started
                    // options, its setter bypasses audit.
                    this.myLastAddOnStartedSecondsDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXASTS"
                        , TxLocalization.F.CFG_LastAddOnStartedSeconds
                        , TxLocalization.F.CFG_LastAddOnStartedSeconds
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Integer
                        , 0, false, true, true);
                }
                #endregion
                return this.myLastAddOnStartedSecondsDef;
            }
        }
        protected TxConfigurationOptionDef myMessageBoardUseDef =null;
        internal TxConfigurationOptionDef MessageBoardUseDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myMessageBoardUseDef == null)
                {
                    // Boolean option BXMSGBRD with default text Y and the trailing flags false,
                    // true, false.
                    this.myMessageBoardUseDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXMSGBRD"
                        , TxLocalization.F.CFG_MessageBoardUse
                        , TxLocalization.F.CFG_MessageBoardUse
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "Y"
                        , false, true, false);
                }
                #endregion
                return this.myMessageBoardUseDef;
            }
        }

        /// <summary>
        /// how many rows to up from grid rows after the last row a row found that has enough space for the text
        /// </summary>
        protected TxConfigurationOptionDef myGridRowCountDecreaseDef =null;
        internal TxConfigurationOptionDef GridRowCountDecreaseDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myGridRowCountDecreaseDef == null)
                {
                    // Integer option BXGRDRD with the default 0 and all three trailing flags
                    // false.
                    this.myGridRowCountDecreaseDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXGRDRD"
                        , TxLocalization.F.CFG_GridRowCountDecrease
                        , TxLocalization.F.CFG_GridRowCountDecrease
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Integer
                        , 0, false, false, false);
                }
                #endregion
                return this.myGridRowCountDecreaseDef;
            }
        }

        protected TxConfigurationOptionDef myCloseStuckedAddOnsDef =null;
        internal TxConfigurationOptionDef CloseStuckedAddOnsDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myCloseStuckedAddOnsDef == null)
                {
                    // Boolean option BXCSAO with default text N, passing only two trailing flags.
                    this.myCloseStuckedAddOnsDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXCSAO"
                        , TxLocalization.F.CFG_CloseStuckedAddOns
                        , TxLocalization.F.CFG_CloseStuckedAddOns
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "N", false, false);
                }
                #endregion
                return this.myCloseStuckedAddOnsDef;
            }
        }
        //new config options for AlbeTix finished

        protected TxConfigurationOptionDef mySBODBVersionDef = null;
        internal TxConfigurationOptionDef SBODBVersionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.mySBODBVersionDef == null)
                {
                    // Unlike most definitions, the code comes from App.SBODBVersionConfigKey, so
                    // the stored row depends on the application object given to the constructor.
                    // Name and description are the same formatted text built from the add-on's
                    // short name.
                    this.mySBODBVersionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.None, App.SBODBVersionConfigKey
                        , TxLocalization.F.CFG_SBODBVersionFormat(App.ShortAddonNameNonTranslated5Characters)
                        , TxLocalization.F.CFG_SBODBVersionFormat(App.ShortAddonNameNonTranslated5Characters)
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String, "", false, false, true);
                }
                #endregion
                return this.mySBODBVersionDef;
            }
        }

        protected TxConfigurationOptionDef myForeignKeyLastCheckDateDef =null;
        internal TxConfigurationOptionDef ForeignKeyLastCheckDateDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myForeignKeyLastCheckDateDef == null)
                {
                    // The code comes from App.FKLastCheckDateConfigKey. The default is an empty
                    // string rather than NULL_Date, and GetSettingDate falls back to NULL_Date
                    // when that text does not parse.
                    this.myForeignKeyLastCheckDateDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.None,
                        App.FKLastCheckDateConfigKey,
                        TxLocalization.F.ForeignReferencesLastCheckDateShortFormat(App.ShortAddonNameNonTranslated5Characters),
                        TxLocalization.F.ForeignReferencesLastCheckDateFormat(App.ShortAddonNameNonTranslated5Characters),
                        TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Date,
                        "",
                        false, false, true);
                }
                #endregion
                return this.myForeignKeyLastCheckDateDef;
            }
        }

        protected TxConfigurationOptionDef myForeignKeyLastCheckTimeDef =null;
        internal TxConfigurationOptionDef ForeignKeyLastCheckTimeDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myForeignKeyLastCheckTimeDef == null)
                {
                    // Time option whose code comes from App.FKLastCheckTimeConfigKey, with an
                    // empty default; GetSettingTime reads it through GetSettingInt, which yields 0
                    // when the text cannot be parsed.
                    this.myForeignKeyLastCheckTimeDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.None,
                        App.FKLastCheckTimeConfigKey,
                        TxLocalization.F.ForeignReferencesLastCheckTimeShortFormat(App.ShortAddonNameNonTranslated5Characters),
                        TxLocalization.F.ForeignReferencesLastCheckTimeFormat(App.ShortAddonNameNonTranslated5Characters),
                        TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Time,
                        "",
                        false, false, true);
                }
                #endregion
                return this.myForeignKeyLastCheckTimeDef;
            }
        }

        protected TxConfigurationOptionDef myStatusEnabledDef =null;
        internal TxConfigurationOptionDef StatusEnabledDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myStatusEnabledDef == null)
                {
                    // Boolean option BXSTEN with default text Y.
                    this.myStatusEnabledDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXSTEN"
                        , TxLocalization.F.StatusEnabledSBO88OrAbove
                        , TxLocalization.F.StatusEnabledSBO88OrAbove
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "Y"
                        , false, false, false);
                }
                #endregion
                return this.myStatusEnabledDef;
            }
        }

        protected TxConfigurationOptionDef myDoNotUseGetAsXMLDef =null;
        internal TxConfigurationOptionDef DoNotUseGetAsXMLDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myDoNotUseGetAsXMLDef == null)
                {
                    // Boolean option BXDNUG with default text N.
                    this.myDoNotUseGetAsXMLDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXDNUG"
                        , TxLocalization.F.DoNotUseGetAsXMLDef
                        , TxLocalization.F.DoNotUseGetAsXMLDef
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "N"
                        , false, false, false);
                }
                #endregion
                return this.myDoNotUseGetAsXMLDef;
            }
        }

        protected TxConfigurationOptionDef myLogTableMaxDaysDef =null;
        internal TxConfigurationOptionDef LogTableMaxDaysDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLogTableMaxDaysDef == null)
                {
                    // Integer option BXLTMD in group Logs with the default 30.
                    this.myLogTableMaxDaysDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Logs, "BXLTMD"
                        , TxLocalization.F.LogTableMaxDaysDef
                        , TxLocalization.F.LogTableMaxDaysDef
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Integer
                        , 30, false, false);
                }
                #endregion
                return this.myLogTableMaxDaysDef;
            }
        }

        protected TxConfigurationOptionDef myLogTableMaxRowsDef =null;
        internal TxConfigurationOptionDef LogTableMaxRowsDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myLogTableMaxRowsDef == null)
                {
                    // Integer option BXLTMR in group Logs with the default 100000.
                    this.myLogTableMaxRowsDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.Logs, "BXLTMR"
                        , TxLocalization.F.LogTableMaxRowsDef
                        , TxLocalization.F.LogTableMaxRowsDef
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Integer
                        , 100000, false, false);
                }
                #endregion
                return this.myLogTableMaxRowsDef;
            }
        }

        protected TxConfigurationOptionDef myPasswordForDIConnectionDef =null;
        internal TxConfigurationOptionDef PasswordForDIConnectionDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myPasswordForDIConnectionDef == null)
                {
                    // Code BXPWDIC with an empty default and the trailing flags true, false, the
                    // same as the SQL user and password definitions.
                    this.myPasswordForDIConnectionDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "BXPWDIC"
                        , TxLocalization.F.PasswordForDIConnectionDef
                        , TxLocalization.F.PasswordForDIConnectionDef
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.String
                        , string.Empty, true, false);
                }
                #endregion
                return this.myPasswordForDIConnectionDef;
            }
        }

        protected TxConfigurationOptionDef mySQLExecutionDurationAlertInMillisecondsDef =null;
        internal TxConfigurationOptionDef SQLExecutionDurationAlertInMillisecondsDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.mySQLExecutionDurationAlertInMillisecondsDef == null)
                {
                    // Integer option BXSQLEDA in group SQL with the default 1000; its property
                    // setter writes without audit.
                    this.mySQLExecutionDurationAlertInMillisecondsDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.SQL, "BXSQLEDA"
                        , TxLocalization.F.CFG_SQLExecutionDurationAlertInMilliseconds
                        , TxLocalization.F.CFG_SQLExecutionDurationAlertInMilliseconds
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Integer
                        , 1000, false, false, false);
                }
                #endregion
                return this.mySQLExecutionDurationAlertInMillisecondsDef;
            }
        }

        protected TxConfigurationOptionDef myCopyBitmapsManuallyDef =null;
        internal TxConfigurationOptionDef CopyBitmapsManuallyDef
        {
            get
            {
                #region check (and create) cached option def
                if (this.myCopyBitmapsManuallyDef == null)
                {
                    // Boolean option COBIMA with default text N.
                    this.myCopyBitmapsManuallyDef = new TxConfigurationOptionDef(TxConfigurationGroupEnum.General, "COBIMA"
                        , TxLocalization.F.CFG_CopyBitmapsManually
                        , TxLocalization.F.CFG_CopyBitmapsManually
                        , TxDataSets.TxDataSet.VVConfigurationValueTypesEnum.Boolean
                        , "N"
                        , false, false, false);
                }
                #endregion
                return this.myCopyBitmapsManuallyDef;
            }
        }
        #endregion

        /// <summary>
        /// this is an override for the standard ConfigurationOption cache
        /// original normal option caches are always activated
        /// esspecially in the businessFramework!
        /// </summary>
        public virtual void EmptyConfigurationOptionsList()
        {
            // Nulls the backing fields listed here, so the next read of each definition property
            // builds a fresh instance with freshly localized texts. It does not touch
            // myConfigurationOptionDefs or mySettingsCache; InvalidateCache clears the latter.
            mySQLDBUserOptionDef = null;
            mySQLDBPasswordOptionDef = null;
            myTraceLanguageOptionDef = null;
            myAdvancedProgressBarOptionDef = null;
            myDisplayTimeUoMDefaultOptionDef = null;
            myTxDatabaseVersionOptionDef = null;
            myTxDatabaseCompatibleWithVersionOptionDef = null;
            myBxCompanyLogoDef = null;
            myBxBackOfficeServerURLOptionDef = null;
            myTxReportLayoutFolderDef = null;
            myTxReportOutputFolderDef = null;
            myTxReportPrintPaperSizeDef = null;
            myTxReportPaperOrientationDef = null;
            myTxReportPrinterNameDef = null;
            myTxReportPrintPreviewDef = null;
            myTxReportPrintPreviewWatermarkDef = null;
            myTxChartDataXMLFolderDef = null;
            myBxSupportBusinessPartnerOptionDef = null;
            myAutoAuditLogPurgeCycleInDaysDef = null;
            myLastAuditLogPurgeDateDef = null;
            myKeepAuditLogsInDaysDef = null;
            myLoggingLevelDef = null;
            mySQLTimeOutInSecondsDef = null;
            myLogResourceStringsDef = null;
            myLastAddOnStartedNameDef = null;
            myLastAddOnStartedDateDef = null;
            myLastAddOnStartedTimeDef = null;
            myMessageBoardUseDef = null;
            myTxSyncServerOptionDef = null;
            myLastAddOnStartedSecondsDef =null;
            myGridRowCountDecreaseDef = null;
            myCloseStuckedAddOnsDef = null;
            mySBODBVersionDef = null;
            myForeignKeyLastCheckDateDef = null;
            myForeignKeyLastCheckTimeDef = null;
            myStatusEnabledDef = null;
            myDoNotUseGetAsXMLDef = null;
            myLogTableMaxDaysDef = null;
            myLogTableMaxRowsDef = null;
            myPasswordForDIConnectionDef = null;
            mySQLExecutionDurationAlertInMillisecondsDef = null;
            myCopyBitmapsManuallyDef = null;
        }

        /// <summary>
        /// List of definitions used by InitializeAllSettings. It stays null until
        /// ConfigurationOptionDefs is first read.
        /// </summary>
        protected List<TxConfigurationOptionDef> myConfigurationOptionDefs=null;

        public List<TxConfigurationOptionDef> ConfigurationOptionDefs
        {
            get
            {
                // The list is filled on first read only. Because FillConfigurationOptionsList is
                // virtual, a subclass can add its own definitions.
                if (this.myConfigurationOptionDefs == null)
                {
                    this.FillConfigurationOptionsList();
                }
                // Later reads return the same list object even if EmptyConfigurationOptionsList
                // has since dropped the individual fields.
                return this.myConfigurationOptionDefs;
            }
        }

        protected virtual void FillConfigurationOptionsList()
        {
            // Starts a new list on each call. Reading each definition property here creates any
            // definition not yet built, and this order is the order in which InitializeAllSettings
            // checks and inserts rows.
            myConfigurationOptionDefs = new List<TxConfigurationOptionDef>();
            myConfigurationOptionDefs.Add(this.SQLDBUserOptionDef);
            myConfigurationOptionDefs.Add(this.SQLDBPasswordOptionDef);
            myConfigurationOptionDefs.Add(this.TraceLanguageOptionDef);
            myConfigurationOptionDefs.Add(this.AdvancedProgressBarOptionDef);
            myConfigurationOptionDefs.Add(this.DisplayTimeUoMDefaultOptionDef);
            myConfigurationOptionDefs.Add(this.TxDatabaseVersionOptionDef);
            myConfigurationOptionDefs.Add(this.BxCompanyLogoDef);
            myConfigurationOptionDefs.Add(this.BxBackOfficeServerURLOptionDef);
            myConfigurationOptionDefs.Add(this.TxReportLayoutFolderDef);
            myConfigurationOptionDefs.Add(this.TxReportOutputFolderDef);
            myConfigurationOptionDefs.Add(this.TxReportPrintPaperSizeDef);
            myConfigurationOptionDefs.Add(this.TxReportPaperOrientationDef);
            myConfigurationOptionDefs.Add(this.TxReportPrinterNameDef);
            myConfigurationOptionDefs.Add(this.TxReportPrintPreviewDef);
            myConfigurationOptionDefs.Add(this.TxReportPrintPreviewWatermarkDef);
            myConfigurationOptionDefs.Add(this.TxChartDataXMLFolderDef);
            myConfigurationOptionDefs.Add(this.BxSupportBusinessPartnerOptionDef);
            myConfigurationOptionDefs.Add(this.AutoAuditLogPurgeCycleInDaysDef);
            myConfigurationOptionDefs.Add(this.KeepAuditLogsInDaysDef);
            myConfigurationOptionDefs.Add(this.LastAuditLogPurgeDateDef);
            myConfigurationOptionDefs.Add(this.LogResourceStringsDef);
            myConfigurationOptionDefs.Add(this.LoggingLevelDef);
            myConfigurationOptionDefs.Add(this.SQLTimeOutInSecondsDef);
            //new config settings for AlbeTix started
            myConfigurationOptionDefs.Add(LastAddOnStartedNameDef);
            // The remaining entries are read through the same lazy properties, so each is built
            // here if it was not already.
            myConfigurationOptionDefs.Add(LastAddOnStartedDateDef);
            myConfigurationOptionDefs.Add(LastAddOnStartedTimeDef);
            myConfigurationOptionDefs.Add(MessageBoardUseDef);
            myConfigurationOptionDefs.Add(TxSyncServerOptionDef);
            myConfigurationOptionDefs.Add(LastSyncLogPurgeDateDef);
            myConfigurationOptionDefs.Add(LastAddOnStartedSecondsDef);
            myConfigurationOptionDefs.Add(GridRowCountDecreaseDef);
            myConfigurationOptionDefs.Add(CloseStuckedAddOnsDef);
            //new config settings for AlbeTix finshed
            myConfigurationOptionDefs.Add(SBODBVersionDef);
            myConfigurationOptionDefs.Add(ForeignKeyLastCheckDateDef);
            myConfigurationOptionDefs.Add(ForeignKeyLastCheckTimeDef);
            myConfigurationOptionDefs.Add(StatusEnabledDef);
            myConfigurationOptionDefs.Add(DoNotUseGetAsXMLDef);
            myConfigurationOptionDefs.Add(LogTableMaxDaysDef);
            myConfigurationOptionDefs.Add(LogTableMaxRowsDef);
            myConfigurationOptionDefs.Add(PasswordForDIConnectionDef);
            myConfigurationOptionDefs.Add(SQLExecutionDurationAlertInMillisecondsDef);
            // Last entry; a new option must be added here as well as given its property, or
            // InitializeAllSettings will not create its row.
            myConfigurationOptionDefs.Add(CopyBitmapsManuallyDef);
        }

        #region configuration_getters_setters
        /// <summary>
        /// Default time unit to be used in calculation results
        /// </summary>
        public string DisplayTimeUoMDefault
        {
            // Returns the stored unit text, or the localized minutes default when no row exists.
            get { return this.GetSettingString(this.DisplayTimeUoMDefaultOptionDef); }
            // Writes with audit enabled, through the two-argument SetSettingString.
            set { this.SetSettingString(this.DisplayTimeUoMDefaultOptionDef, value); }
        }
        /// <summary>
        /// Default true, so reading the SQL user or password lets database errors propagate unless
        /// a caller turns this off first.
        /// </summary>
        protected bool myThrowExceptionIFSQLSettingIncorrent = true;
        public bool ThrowExceptionIFSQLSettingIncorrent
        {
            // Only the SQL user and password getters consult this flag.
            get { return this.myThrowExceptionIFSQLSettingIncorrent; }
            set { this.myThrowExceptionIFSQLSettingIncorrent = value; }
        }

        public string SQLDatabaseUser
        {
            get
            {
                // With the flag set, any exception from GetSettingString, including a
                // BxUserException from Decode, reaches the caller.
                if (this.myThrowExceptionIFSQLSettingIncorrent)
                {
                    return this.GetSettingString(this.SQLDBUserOptionDef);
                }
                else
                {//is done because otherwise xtra menum debug server fails cause the initial checking of all db config settings 
                    //...fails because another tx addon did that before and opened a session but didn't close it (another user on the server but having a session blocked the db)
                    try
                    { 
                        // Same read as above, but inside a try block.
                        return this.GetSettingString(this.SQLDBUserOptionDef);
                    }
                    catch(Exception)
                    {
                        // Every exception is turned into an empty string, so callers cannot tell a
                        // failed read from an empty setting.
                        return "";
                    }
                }
            }
            // The setter ignores the flag and always lets write errors propagate.
            set { this.SetSettingString(this.SQLDBUserOptionDef, value); }
        }

        public string SQLDatabasePassword
        {
            get
            {
                // Same flag-controlled choice as SQLDatabaseUser, applied to the password
                // definition.
                if (this.myThrowExceptionIFSQLSettingIncorrent)
                {
                    return this.GetSettingString(this.SQLDBPasswordOptionDef);
                }
                else
                {//is done because otherwise xtra menum debug server fails cause the initial checking of all db config settings 
                    //...fails because another tx addon did that before and opened a session but didn't close it (another user on the server but having a session blocked the db)
                    try
                    {
                        return this.GetSettingString(this.SQLDBPasswordOptionDef);
                    }
                    catch (Exception)
                    {
                        // Any failure yields an empty password instead of an exception.
                        return "";
                    }
                }
            }
            // Written through SetSettingString, which passes it to Encode before storing it.
            set { this.SetSettingString(this.SQLDBPasswordOptionDef, value); }
        }

        public bool TraceLanguage
        {
            // GetSettingBool gives false for a null string and otherwise relies on BoolParse.
            get { return this.GetSettingBool(this.TraceLanguageOptionDef); }
            set { this.SetSettingBool(this.TraceLanguageOptionDef, value); }
        }

        /// <summary>
        /// Should we use the advanced windows forms progress bar?
        /// </summary>
        public bool AdvancedProgressBar
        {
            get { return this.GetSettingBool(this.AdvancedProgressBarOptionDef); }
            // Stored through BxCoreUtility.BoolToString, so the table keeps text, not a bit value.
            set { this.SetSettingBool(this.AdvancedProgressBarOptionDef, value); }
        }

        /// <summary>
        /// Tx Database Version
        /// </summary>
        public string TxDatabaseVersion
        {
            // Plain string round trip with audited writes.
            get { return this.GetSettingString(this.TxDatabaseVersionOptionDef); }
            set { this.SetSettingString(this.TxDatabaseVersionOptionDef, value); }
        }

        /// <summary>
        /// lowercased synchronization server identifier (e.g. 'c' or 'bo')
        /// </summary>
        public string TxSyncServer
        {
            // The value is returned exactly as stored; this property does not lowercase it.
            get { return this.GetSettingString(this.TxSyncServerOptionDef); }
            set { this.SetSettingString(this.TxSyncServerOptionDef, value); }
        }

        /// <summary>
        /// Tx Backwards compatible Database Version
        /// </summary>
        public string TxDatabaseCompatibleVersion
        {
            // Reads the TXDBCPV row, or an empty string when it is missing.
            get { return this.GetSettingString(this.TxDatabaseCompatibleWithVersionOptionDef); }
            set { this.SetSettingString(this.TxDatabaseCompatibleWithVersionOptionDef, value); }
        }

        /// <summary>
        /// Bitmap Filename of the Company Logo to be displayed in the forms
        /// </summary>
        public string BxCompanyLogo
        {
            // Returns the stored file name, or an empty string.
            get { return this.GetSettingString(this.BxCompanyLogoDef); }
            set { this.SetSettingString(this.BxCompanyLogoDef, value); }
        }

        /// <summary>
        /// URL of the PPS Server for the Backoffice
        /// </summary>
        public string BxBackOfficeServerURL
        {
            // Returns the stored URL text, or an empty string.
            get { return this.GetSettingString(this.BxBackOfficeServerURLOptionDef); }
            set { this.SetSettingString(this.BxBackOfficeServerURLOptionDef, value); }
        }

        /// <summary>
        /// the folder where bialog like RDCs are located
        /// </summary>
        public string ReportLayoutFolder
        {
            // Empty until configured, because the definition's default is empty.
            get { return this.GetSettingString(this.TxReportLayoutFolderDef); }
            set { this.SetSettingString(this.TxReportLayoutFolderDef, value); }
        }
        /// <summary>
        /// the folder to save the created report files
        /// </summary>
        public string ReportOutputFolder
        {
            // Empty until configured.
            get { return this.GetSettingString(this.TxReportOutputFolderDef); }
            set { this.SetSettingString(this.TxReportOutputFolderDef, value); }
        }
        /// <summary>
        /// cfg value for the default output of PdfOperations
        /// </summary>
        public string ReportPrintPaperSize
        {
            // Falls back to a4 when no row exists.
            get { return this.GetSettingString(this.TxReportPrintPaperSizeDef); }
            set { this.SetSettingString(this.TxReportPrintPaperSizeDef, value); }
        }
        /// <summary>
        /// cfg value for the default output of PdfOperations
        /// </summary>
        public string ReportPaperOrientation
        {
            // Falls back to portrait when no row exists.
            get { return this.GetSettingString(this.TxReportPaperOrientationDef); }
            set { this.SetSettingString(this.TxReportPaperOrientationDef, value); }
        }
        /// <summary>
        /// cfg value for the default output of PdfOperations
        /// </summary>
        public string ReportPrinterName
        {
            // Empty until configured.
            get { return this.GetSettingString(this.TxReportPrinterNameDef); }
            set { this.SetSettingString(this.TxReportPrinterNameDef, value); }
        }
        /// <summary>
        /// cfg value for the default output of PdfOperations
        /// </summary>
        public bool ReportPrintPreview
        {
            // Boolean read with a default text of N.
            get { return this.GetSettingBool(this.TxReportPrintPreviewDef); }
            set { this.SetSettingBool(this.TxReportPrintPreviewDef, value); }
        }
        /// <summary>
        /// cfg value for the printpreview watermark
        /// </summary>
        public bool ReportPrintPreviewWatermark
        {
            // Boolean read whose default text is 2, parsed by BoolParse.
            get { return this.GetSettingBool(this.TxReportPrintPreviewWatermarkDef); }
            set { this.SetSettingBool(this.TxReportPrintPreviewWatermarkDef, value); }
        }
        public bool LogResourceStrings
        {
            // Boolean read whose default text is 2, parsed by BoolParse.
            get { return this.GetSettingBool(this.LogResourceStringsDef); }
            set { this.SetSettingBool(this.LogResourceStringsDef, value); }
        }
        /// <summary>
        /// cfg value for the default output of Business Chart Activities
        /// </summary>
        public string ChartDataXMLFolder
        {
            // Empty until configured.
            get { return this.GetSettingString(this.TxChartDataXMLFolderDef); }
            set { this.SetSettingString(this.TxChartDataXMLFolderDef, value); }
        }

        /// <summary>
        /// optional businesspartner to support the user with additional ppsinformation inside ppsprognose
        /// </summary>
        public string BxSupportBusinessPartner
        {
            // Empty until configured.
            get { return this.GetSettingString(this.BxSupportBusinessPartnerOptionDef); }
            set { this.SetSettingString(this.BxSupportBusinessPartnerOptionDef, value); }
        }

        /// <summary>
        /// value for AutoAuditLogPurgeCycleInDays
        /// </summary>
        public int AutoAuditLogPurgeCycleInDays
        {
            // Parsed with GetSettingInt, so unparsable text reads as 0 rather than throwing.
            get { return this.GetSettingInt(this.AutoAuditLogPurgeCycleInDaysDef); }
            set { this.SetSettingInt(this.AutoAuditLogPurgeCycleInDaysDef, value); }
        }
        /// <summary>
        /// value for KeepAuditLogsInDays
        /// </summary>
        public int KeepAuditLogsInDays
        {
            // Reads 30 when no row exists, from the numeric default.
            get { return this.GetSettingInt(this.KeepAuditLogsInDaysDef); }
            set { this.SetSettingInt(this.KeepAuditLogsInDaysDef, value); }
        }
        /// <summary>
        /// value for LastAuditLogPurgeDate
        /// </summary>
        public DateTime LastAuditLogPurgeDate
        {
            // Reads BxCoreUtility.NULL_Date when the text is null or does not parse.
            get { return this.GetSettingDate(this.LastAuditLogPurgeDateDef); }
            set { this.SetSettingDate(this.LastAuditLogPurgeDateDef, value); }
        }

        /// <summary>
        /// value for LoggingLevel
        /// </summary>
        public TxDataSets.TxDataSet.VVLogLevelSettingsEnum LoggingLevel
        {
            // The stored value is a code string such as the default 2, which
            // VVLogLevelSettings.ToEnum maps to the enum; the setter maps back with
            // VVLogLevelSettings.ToString before writing.
            get { return TxDataSets.TxDataSet.VVLogLevelSettings.ToEnum(this.GetSettingString(this.LoggingLevelDef)); }
            set { this.SetSettingString(this.LoggingLevelDef, TxDataSets.TxDataSet.VVLogLevelSettings.ToString(value)); }
        }

        /// <summary>
        /// value for SQLTimeOutInSeconds
        /// </summary>
        public int SQLTimeOutInSeconds
        {
            // Integer read; 30 when no row exists.
            get { return this.GetSettingInt(this.SQLTimeOutInSecondsDef); }
            set { this.SetSettingInt(this.SQLTimeOutInSecondsDef, value); }
        }
        /// <summary>
        /// value for LastAddOnStartedNameDef
        /// </summary>
        public string LastAddOnStartedName
        {
            get { return this.GetSettingString(this.LastAddOnStartedNameDef); }
            // The third argument false disables audit on the transaction that writes this value.
            set { this.SetSettingString(this.LastAddOnStartedNameDef, value, false); }
        }
        /// <summary>
        /// value for LastAddOnStartedDate
        /// </summary>
        public DateTime LastAddOnStartedDate
        {
            get { return this.GetSettingDate(this.LastAddOnStartedDateDef); }
            // Also written without audit.
            set { this.SetSettingDate(this.LastAddOnStartedDateDef, value, false); }
        }
        /// <summary>
        /// value for LastAddOnStartedTimeDef
        /// </summary>
        public BxTime LastAddOnStartedTime
        {
            get { return this.GetSettingTime(this.LastAddOnStartedTimeDef); }
            // Read as an integer and handed to BxTime; written without audit as 100*Hour+Minute.
            set { this.SetSettingTime(this.LastAddOnStartedTimeDef, value, false); }
        }
        //new settings for AlbeTix started
        public int LastAddOnStartedSeconds
        {
            get { return this.GetSettingInt(this.LastAddOnStartedSecondsDef); }
            // Written without audit, like the other last-started values.
            set { this.SetSettingInt(this.LastAddOnStartedSecondsDef, value, false); }
        }
        public bool MessageBoardUse
        {
            get { return this.GetSettingBool(this.MessageBoardUseDef); }
            // Audited boolean write.
            set { this.SetSettingBool(this.MessageBoardUseDef, value); }
        }
        public DateTime LastSyncLogPurgeDate
        {
            get { return this.GetSettingDate(this.LastSyncLogPurgeDateDef); }
            // Audited date write through BxCoreUtility.DateToString.
            set { this.SetSettingDate(this.LastSyncLogPurgeDateDef, value); }
        }
        public int GridRowCountDecrease
        {
            get { return this.GetSettingInt(this.GridRowCountDecreaseDef); }
            // Audited integer write.
            set { this.SetSettingInt(this.GridRowCountDecreaseDef, value); }
        }
        public bool CloseStuckedAddOns
        {
            get { return this.GetSettingBool(this.CloseStuckedAddOnsDef); }
            // Audited boolean write.
            set { this.SetSettingBool(this.CloseStuckedAddOnsDef, value); }
        }
        //new settings for AlbeTix finished
        public string SBODBVersion
        { 
            // Uses the application-supplied key held by SBODBVersionDef.
            get {return this.GetSettingString(this.SBODBVersionDef);}
            set {this.SetSettingString(this.SBODBVersionDef, value);}
        }
        public DateTime ForeignKeyLastCheckDate
        {
            // Reads NULL_Date while the row still holds the empty default.
            get {return this.GetSettingDate(this.ForeignKeyLastCheckDateDef);}
            set {this.SetSettingDate(this.ForeignKeyLastCheckDateDef, value);}
        }
        public BxTime ForeignKeyLastCheckTime
        {
            get {return this.GetSettingTime(this.ForeignKeyLastCheckTimeDef);}
            // Stored as 100*Hour+Minute by SetSettingTime.
            set {this.SetSettingTime(this.ForeignKeyLastCheckTimeDef, value);}
        }
        public bool StatusEnabled
        {
            // Boolean read with a default text of Y.
            get { return this.GetSettingBool(this.StatusEnabledDef); }
            set { this.SetSettingBool(this.StatusEnabledDef, value); }
        }
        public bool DoNotUseGetAsXML
        {
            // Boolean read with a default text of N.
            get { return this.GetSettingBool(this.DoNotUseGetAsXMLDef); }
            set { this.SetSettingBool(this.DoNotUseGetAsXMLDef, value); }
        }
        public int LogTableMaxDays
        {
            // Integer read; 30 when no row exists.
            get { return this.GetSettingInt(this.LogTableMaxDaysDef ); }
            set { this.SetSettingInt(this.LogTableMaxDaysDef , value); }
        }
        public int LogTableMaxRows
        {
            // Integer read; 100000 when no row exists.
            get { return this.GetSettingInt(this.LogTableMaxRowsDef); }
            set { this.SetSettingInt(this.LogTableMaxRowsDef, value); }
        }
        public string PasswordForDIConnection
        {
            // Plain string round trip through GetSettingString and SetSettingString.
            get { return this.GetSettingString(this.PasswordForDIConnectionDef); }
            set { this.SetSettingString(this.PasswordForDIConnectionDef, value); }
        }        
        public int SQLExecutionDurationAlertInMilliseconds
        {
            // Integer read; 1000 when no row exists.
            get { return this.GetSettingInt(this.SQLExecutionDurationAlertInMillisecondsDef); }
            // Unlike most setters here, this one passes false and so writes without audit.
            set { this.SetSettingInt(this.SQLExecutionDurationAlertInMillisecondsDef, value, false); }
        }
        public bool CopyBitmapsManually
        {
            // Boolean read with a default text of N.
            get { return this.GetSettingBool(this.CopyBitmapsManuallyDef); }
            set { this.SetSettingBool(this.CopyBitmapsManuallyDef, value); }
        }

        #region getsetting typed methods

        /// <summary>
        /// read configsetting value as cached bool value.
        /// The bool method types are for handling yes no checkboxes or 1/0 parameter settings in existing customer (Yes/No Checkboxes are no bool value?!)
        /// </summary>
        /// <param name="key"></param>
        public bool GetSettingBool(TxConfigurationOptionDef key)
        {
            // Every typed getter starts from the cached or loaded string.
            string result = this.GetSettingString(key);
            // A null string gives false without calling BoolParse.
            if (result == null)
            {
                return false;
            }
            // Any exception BoolParse throws is not caught here and reaches the caller.
            return BxCoreUtility.BoolParse(result);
        }

        /// <summary>
        /// read configsetting value as cached double value
        /// </summary>
        /// <param name="key"></param>
        public double GetSettingDouble(TxConfigurationOptionDef key)
        {
            // Reads the same cached string that GetSettingString returns.
            string result = this.GetSettingString(key);
            
            // A null string reads as 0.
            if (result == null)
            {
                return 0;
            }
            double valueAsDouble = 0;
            try
            {
                // Unlike GetSettingBool, any parse exception is swallowed.
                valueAsDouble = BxCoreUtility.DoubleParse(result);
            }
            catch (Exception)
            {
                // The long literal 0L converts implicitly to 0.0, so a parse failure returns zero.
                return 0L;
            }
            return valueAsDouble;
        }

        /// <summary>
        /// read configsetting value as cached decimal value
        /// </summary>
        /// <param name="key"></param>
        public decimal GetSettingDecimal(TxConfigurationOptionDef key)
        {
            // Reads the cached string.
            string result = this.GetSettingString(key);

            // A null string reads as 0.
            if (result == null)
            {
                return 0;
            }
            decimal valueAsDecimal = 0;
            try
            {
                // A parse exception is caught below and read as 0.
                valueAsDecimal = BxCoreUtility.DecimalParse(result);
            }
            catch (Exception)
            {
                return 0;
            }
            return valueAsDecimal;
        }


        /// <summary>
        /// read configsetting value as cached integer value
        /// </summary>
        /// <param name="key"></param>
        public int GetSettingInt(TxConfigurationOptionDef key)
        {
            // Reads the cached string.
            string result = this.GetSettingString(key);
            // A null string reads as 0.
            if (result == null)
            {
                return 0;
            }

            int valueAsInt = 0;
            try
            {
                // A failing IntParse is caught and yields 0, the same result as a null string.
                valueAsInt = BxCoreUtility.IntParse(result);
            }
            catch (Exception)
            {
                return 0;
            }
            return valueAsInt;
        }

        /// <summary>
        /// read configsetting value as cached date value
        /// </summary>
        /// <param name="key"></param>
        public DateTime GetSettingDate(TxConfigurationOptionDef key)
        {
            // Reads the cached string.
            string result = this.GetSettingString(key);
            // A null string returns BxCoreUtility.NULL_Date.
            if (result == null)
            {
                return BxCoreUtility.NULL_Date;
            }
            // Pre-set to NULL_Date so that a parse failure, caught below, still returns NULL_Date.
            DateTime valueAsDate = BxCoreUtility.NULL_Date;
            try
            {
                valueAsDate = BxCoreUtility.DateParse(result);
            }
            catch (Exception)
            {
                // The assignment in the try block did not happen, so this is NULL_Date.
                return valueAsDate;
            }
            return valueAsDate;
        }

        /// <summary>
        /// read configsetting value as cached time value
        /// </summary>
        /// <param name="key"></param>
        public BxTime GetSettingTime(TxConfigurationOptionDef key)
        {
            // The stored integer goes straight into the BxTime constructor. SetSettingTime writes
            // 100*Hour+Minute, so 14:30 is stored and read as 1430, and unparsable or empty text
            // becomes BxTime(0).
            return new BxTime(this.GetSettingInt(key));
        }
        #endregion
        /// <summary>
        /// read configsetting value as cached string value: this is the base for all other getsettings
        /// if no config row exists the default value of the key is used
        /// </summary>
        /// <param name="key"></param>
        public string GetSettingString(TxConfigurationOptionDef key)
        {
            // Cache lookup only. TryGetValue yields null both for a missing key and for a cached
            // null, so either case falls through to the database.
            string returnString = SettingCache(false, false, key, null);
            if (returnString != null)
            {
                return returnString; //has been cached
            }

            // Selects the Configuration row whose code column equals key.Code, with the condition
            // built by BxCoreUtility.ClauseEQ.
            string sqlStatement = "SELECT * FROM " + BxCoreUtility.QDBTableName(TxDataSets.TxDataSet.Me.Configuration)
                + " WHERE " + BxCoreUtility.ClauseEQ(TxDataSets.TxDataSet.Me.Configuration.CodeColumn, key.Code);

            // Reads through the DI API company connection, not the ADO.NET connection that
            // SetSettingString and InitializeAllSettings use.
            using (BxDALSQLRecordset cfgRecordset = BxDALSQLRecordset._NewBxDALSQLRecordset(App.DICompany._DICompany, sqlStatement))
            {
                // No row means the option has never been stored. The default is used and cached,
                // but no row is inserted here.
                if (cfgRecordset.EoF)
                { 
                    // Example: KeepAuditLogsInDaysDef has no row, so its default 30 becomes the
                    // text 30.
                    returnString = key.DefaultValue.ToString();
                }
                else
                {
                    // Reads the value column as stored, which is still encoded for Encoded
                    // definitions.
                    returnString = cfgRecordset.GetFieldString(BxCoreUtility.DBColumnName(TxDataSets.TxDataSet.Me.Configuration.ValueColumn)
                        );
                }
                // The value is decoded before caching, so the cache always holds plain text. If
                // Decode throws a BxUserException, nothing is cached and the using block disposes
                // the recordset.
                SettingCache(false, true, key, Decode(key,returnString));
                // Closed explicitly before the using block ends.
                cfgRecordset.Close();
                // Returns the value just placed in the cache, which is the decoded text.
                return SettingCache(false, false, key, null);
            }
        }

        /// <summary>
        /// check whether the configsetting exists in the cache or in the configtable
        /// </summary>
        /// <param name="key"></param>
        public bool SettingExists(TxConfigurationOptionDef key)
        {

            // A cache hit counts as existing. GetSettingString also caches defaults, so after one
            // read of a key with no row this returns true even though the table has none.
            if (SettingCache(false, false, key, null) != null)
                return true;

            // Same code-based SELECT that GetSettingString uses.
            string sqlStatement = "SELECT * FROM " + BxCoreUtility.QDBTableName(TxDataSets.TxDataSet.Me.Configuration)
                + " WHERE " + BxCoreUtility.ClauseEQ(TxDataSets.TxDataSet.Me.Configuration.CodeColumn, key.Code);

            using (BxDALSQLRecordset cfgRecordset = BxDALSQLRecordset._NewBxDALSQLRecordset(App.DICompany._DICompany, sqlStatement))
            {
                // A row exists when the recordset is not at end. The result is not cached, so the
                // next call queries again.
                bool result = !cfgRecordset.EoF;
                cfgRecordset.Close();
                return result;
            }
        }

        /// <summary>
        /// Inserts any newly created configuration key into the configuration table
        /// </summary>
        public void InitializeAllSettings()
        {
            // One ADO.NET transaction covers all inserts, so a failure on any definition leaves
            // none of the new rows.
            using (BxIADONETTransaction tx = new BxADONETTransaction(App.DBConnectionParams,false))
            {
                try
                {
                    // Reading ConfigurationOptionDefs builds the list on first use, so definitions
                    // not added in FillConfigurationOptionsList get no row here.
                    foreach (TxConfigurationOptionDef confOption in this.ConfigurationOptionDefs)
                    {
                        string sqlStatement = "SELECT * FROM " + BxCoreUtility.QDBTableName(TxDataSets.TxDataSet.Me.Configuration)
                            + " WHERE " + BxCoreUtility.ClauseEQ(TxDataSets.TxDataSet.Me.Configuration.CodeColumn, confOption.Code);
                        //since this is used in config bo maybe we need to
                        //do search insideConfigBO therefor we remove the usage of bxdalsql
                        bool recordNotFound = false;
                        // The lookup uses a recordset on the same transaction as the inserts.
                        using (TxADONETRecordset cfgRecordset = new TxADONETRecordset(tx, sqlStatement))
                        {
                            // End of file on the recordset means no row with this code exists yet.
                            if (cfgRecordset.EoF)
                            {
                                recordNotFound = true;
                            }
                        }
                        // The insert runs only after the lookup recordset has been disposed by the
                        // using block.
                        if (recordNotFound)
                        {
                            // Existing rows are never touched, so values already configured
                            // survive a repeated call.
                            InitializeSetting(confOption, tx);
                        }
                        
                    }
                    // Commits every insert at once.
                    tx.Commit();
                }
                catch (Exception)
                {
                    // Rolls back every insert made in the loop; the bare throw keeps the original
                    // exception and stack trace.
                    tx.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Initialize configuration key to its default value
        /// </summary>
        /// <param name="confOption">Configuration key</param>
        /// <param name="tx">Database transaction</param>
        protected void InitializeSetting(TxConfigurationOptionDef confOption, BxIADONETTransaction tx)
        {
            // Builds one INSERT that writes code, name, description, value type text and default
            // value into the Configuration table.
            TxDataSet.ConfigurationDataTable convTable = TxDataSets.TxDataSet.Me.Configuration;
            // Every value goes through BxCoreUtility.ToSQLString. The default is written as given,
            // without calling Encode, and the name and description are the localized texts
            // captured when the definition was built.
            string sqlStatement = "INSERT INTO " + BxCoreUtility.QDBTableName(convTable) + "( "
                + BxCoreUtility.DBColumnName(convTable.CodeColumn) + ", "
                + BxCoreUtility.DBColumnName(convTable.NameColumn) + ", "
                + BxCoreUtility.DBColumnName(convTable.DescriptionColumn) + ", "
                + BxCoreUtility.DBColumnName(convTable.ValueTypeColumn) + ", "
                + BxCoreUtility.DBColumnName(convTable.ValueColumn) + ") VALUES ("
                + BxCoreUtility.ToSQLString(confOption.Code) + ", "
                + BxCoreUtility.ToSQLString(confOption.Name) + ", "
                + BxCoreUtility.ToSQLString(confOption.Description) + ", "
                + BxCoreUtility.ToSQLString(TxDataSets.TxDataSet.VVConfigurationValueTypes.ToString(confOption.ValueType)) + ", "
                + BxCoreUtility.ToSQLString(confOption.DefaultValue) + ")";
            // Runs inside the caller's transaction; committing or rolling back is left to the
            // caller.
            new BxSqlCommand(sqlStatement, tx).ExecuteNonQuery();
        }
        #endregion

        #region encoders_decoders
        /// <summary>
        /// Encodes a configuration value.
        /// </summary>
        /// <param name="key">Configuration key</param>
        /// <param name="textToEncode">Value</param>
        /// <returns>Encoded value</returns>
        public static string Encode(TxConfigurationOptionDef key, string textToEncode)
        {
            // Only definitions flagged Encoded are passed through TXStringEncoder; every other
            // value is stored as given.
            if (key.Encoded)
                return TXStringEncoder.Encode(textToEncode);
            else
                return textToEncode;
        }

        /// <summary>
        /// Decode a configuration value
        /// </summary>
        /// <param name="key">Configuration key</param>
        /// <param name="textToDecode">Encoded value</param>
        /// <returns>Decoded value</returns>
        public static string Decode(TxConfigurationOptionDef key, string textToDecode)
        {
            string returnString;
            // Non-encoded values are returned unchanged, with no error handling.
            if (key.Encoded)
            {
                try
                {
                    // Decoding can fail on text that was not produced by TXStringEncoder.Encode.
                    returnString = TXStringEncoder.Decode(textToDecode);
                }
                catch (Exception)
                {
                    // Any decode failure becomes a BxUserException naming the option's description
                    // and code; the original exception is not kept as the inner exception.
                    throw new BxUserException(
                        TxLocalization.F.CouldNotDecodeConfigurationEntryFormat(key.Description , key.Code));
                }
            }
            else
                return textToDecode;
            
            return returnString;
        }

        /// <summary>
        /// Localize the value of a configuration key
        /// </summary>
        /// <param name="key">Configuration key</param>
        /// <param name="textToLocalize">Value to localize</param>
        /// <returns>Localized value</returns>
        protected string Localize(TxConfigurationOptionDef key, string textToLocalize)
        {
            // Only culture-dependent definitions are translated; all others come back unchanged.
            if (key.IsCultureDependent)
            {
                 // The value is used as the resource name in TxLocalization.F.ResourceManager.
                 string transString = TxLocalization.F.ResourceManager.GetString(textToLocalize);
                 // If no resource text is found, or it is empty, the original value is returned.
                 if (BxCoreUtility.IsEmpty(transString))
                 {
                     return textToLocalize;
                 }
                 else
                     return transString;
            }
            else
                return textToLocalize;


        }

        #endregion

        #region noDB external cache methods
        /// <summary>
        /// Clears the configuration cache
        /// </summary>
        public void InvalidateCache()
        {
            // Clear flag set and null key: SettingCache empties the dictionary and returns null.
            this.SettingCache(true, false, null, null);
        }
        /// <summary>
        /// Get/Set a configuration value
        /// </summary>
        /// <param name="clear">Delete the entire cache</param>
        /// <param name="set">Set (true) or get (false)</param>
        /// <param name="key">Cache key (i.e. configuration key)</param>
        /// <param name="value">Configuration value</param>
        /// <returns>If this is a get, then the configuration value (or null if no such key)</returns>
        public string SettingCache(bool clear, bool set, TxConfigurationOptionDef key, string value)
        {
            // The lock covers only clearing and setting; the read below runs outside it.
            lock (mySettingsCache)
            {
                // Clear takes precedence, so a call with clear and set both true only clears.
                if (clear)
                    this.mySettingsCache.Clear();
                else if (set)
                    this.mySettingsCache[key] = value;
            }

            // Every call returns the current entry for a non-null key, so a set call returns the
            // value it just stored.
            if (key != null)
            {
                string cachedValue;
                // A missing key leaves cachedValue null.
                this.mySettingsCache.TryGetValue(key, out cachedValue);
                return cachedValue;
            }
            else
            {
                // A null key, as used by InvalidateCache, always returns null.
                return null;
            }
        }
        #endregion noDB external cache methods



        /// <summary>
        /// determines if the table for storing TxConfig is existing - reason config table is created by config mechanism before
        /// create methods are called:
        /// the config Bo exists in all tx applications and especially in data download it does not allow to solove the crosslinking correct
        /// </summary>
        /// <returns></returns>
        public bool DoesConfigTableExist(SAPbobsCOM.Company diCompany)
        {
            // Asks BxUtility whether the user table named by BxCoreUtility.TableName for the
            // Configuration table exists in the given DI company.
            return BxUtility.DoesUserTableExist(diCompany, BxCoreUtility.TableName(TxDataSet.Me.Configuration));
        }
        /// <summary>
        /// dictionary to cache the config values
        /// </summary>
		private BxDictionary<TxConfigurationOptionDef,string> mySettingsCache;

        /// <summary>
        /// The application object supplies the DI company, the ADO.NET connection parameters and
        /// the application-specific option codes used throughout this class.
        /// </summary>
        public BxIDIApplication App
        {
            get { return this.myApplication; }
        }
        private BxIDIApplication myApplication;

        public TxConfigService(BxIDIApplication app)
        {
            // Stored once; no other member of this class changes the application.
            this.myApplication = app;
            // The cache must exist before any SettingCache call, because SettingCache locks on
            // this object.
            this.mySettingsCache = new BxDictionary<TxConfigurationOptionDef, string>();
        }
        public string ServiceName
        {
            // A fixed literal, different from SERVICE_NAME.
            get { return "BxPPSConfigService"; }
        }

        //convenience methods so you don't have to use GetSettingString() to get the value string in the area where you want to use it
        /// <summary>
        /// write configsetting value as cached bool value.
        /// The bool method types are for handling yes no checkboxes or 1/0 parameter settings in existing customer (Yes/No Checkboxes are no bool value?!)
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingBool(TxConfigurationOptionDef key, bool value)
        {
            // Parameterless-audit overloads like this one all pass true, so writes are audited
            // unless a caller passes false.
            SetSettingBool(key, value, true);

        }
        /// <summary>
        /// write configsetting value as cached bool value.
        /// The bool method types are for handling yes no checkboxes or 1/0 parameter settings in existing customer (Yes/No Checkboxes are no bool value?!)
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingBool(TxConfigurationOptionDef key, bool value, bool useAudit)
        {
            // Converted to text with BxCoreUtility.BoolToString and stored like any other string
            // value.
            this.SetSettingString(key, BxCoreUtility.BoolToString(value), useAudit);
        }

        /// <summary>
        /// write configsetting value as cached double value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingDouble(TxConfigurationOptionDef key, double value)
        {
            // Defaults to an audited write.
            SetSettingDouble(key, value, true);
        }

        /// <summary>
        /// write configsetting value as cached double value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingDouble(TxConfigurationOptionDef key, double value,bool useAudit)
        {
            // Converted to text with BxCoreUtility.DoubleToString, then written through
            // SetSettingString.
            this.SetSettingString(key, BxCoreUtility.DoubleToString(value)
                ,useAudit);
        }

        /// <summary>
        /// write configsetting value as cached decimal value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingDecimal(TxConfigurationOptionDef key, decimal value)
        {
            // Defaults to an audited write.
            SetSettingDecimal(key, value, true);
        }

        /// <summary>
        /// write configsetting value as cached decimal value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingDecimal(TxConfigurationOptionDef key, decimal value, bool useAudit)
        {
            // Converted to text with BxCoreUtility.DecimalToString, then written through
            // SetSettingString.
            this.SetSettingString(key, BxCoreUtility.DecimalToString(value)
                , useAudit);
        }

        /// <summary>
        /// write configsetting value as cached integer value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingInt(TxConfigurationOptionDef key, int value)
        {
            // Defaults to an audited write.
            SetSettingInt(key, value, true);
        }

        /// <summary>
        /// write configsetting value as cached integer value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingInt(TxConfigurationOptionDef key, int value, bool useAudit)
        {
            // Converted to text with BxCoreUtility.IntToString; GetSettingInt reads it back with
            // IntParse.
            this.SetSettingString(key, BxCoreUtility.IntToString(value), useAudit);
        }

        /// <summary>
        /// write configsetting value as cached date value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingDate(TxConfigurationOptionDef key, DateTime value)
        {
            // Defaults to an audited write.
            SetSettingDate(key, value, true);
        }

        /// <summary>
        /// write configsetting value as cached date value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingDate(TxConfigurationOptionDef key, DateTime value, bool useAudit)
        {
            // Converted to text with BxCoreUtility.DateToString; GetSettingDate reads it back with
            // DateParse.
            this.SetSettingString(key, BxCoreUtility.DateToString(value)
                , useAudit);
        }

        /// <summary>
        /// write configsetting value as cached time value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingTime(TxConfigurationOptionDef key, BxTime value)
        {
            // Defaults to an audited write.
            SetSettingTime(key,value,true);
        }

        /// <summary>
        /// write configsetting value as cached time value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingTime(TxConfigurationOptionDef key, BxTime value, bool useAudit)
        {
            // Packs the time as one integer of hours and minutes: 9:05 becomes 905 and 23:59
            // becomes 2359; seconds are not stored.
            this.SetSettingInt(key, 100*value.Hour+value.Minute, useAudit);
        }
        
        /// <summary>
        /// write configsetting value as cashed string value: this is the values for all other setsettings
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingString(TxConfigurationOptionDef key, string value)
        {
            // Defaults to an audited write.
            SetSettingString(key,value,true);
        }

        /// <summary>
        /// write configsetting value as cashed string value: this is the values for all other setsettings
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetSettingString(TxConfigurationOptionDef key, string value, bool useAudit)
        {
            // Each write opens its own transaction with the application's connection parameters.
            BxIADONETTransaction tx = new BxADONETTransaction(App.DBConnectionParams, false);
            if (!useAudit)
            {
                // Turns auditing off before any statement runs on this transaction.
                tx.AuditDisable();
            }
            try
            {
                string sqlStatement = "SELECT * FROM " + BxCoreUtility.QDBTableName(TxDataSets.TxDataSet.Me.Configuration)
                    + " WHERE " + BxCoreUtility.ClauseEQ(TxDataSets.TxDataSet.Me.Configuration.CodeColumn,key.Code);

                // The existence check uses a separate recordset on the connection parameters
                // rather than the transaction.
                BxADONETRecordSet cfgRecordset = new BxADONETRecordSet(
                    App.DBConnectionParams, sqlStatement);
                if (cfgRecordset.EoF)
                {
                    // A missing row is first inserted with its default inside this transaction, so
                    // the UPDATE below has a row to change.
                    InitializeSetting(key, tx);
                }
                // The recordset is closed here except when BxCoreUtility.DBTYPE_HANA is set.
                if (!BxCoreUtility.DBTYPE_HANA)
                {
                    cfgRecordset.Close();
                }
                // Encoded definitions are stored in encoded form; the plain value is kept for the
                // cache.
                string stringToStore = Encode(key, value);
                // Builds an UPDATE that sets the value column to the encoded text for the row with
                // this code, using BxCoreUtility.ClauseEQForUpdate for both parts.
                sqlStatement = "UPDATE " + BxCoreUtility.QDBTableName(TxDataSets.TxDataSet.Me.Configuration)
                    + " SET " + BxCoreUtility.ClauseEQForUpdate
                        (TxDataSets.TxDataSet.Me.Configuration.ValueColumn
                        , stringToStore
                        )
                    + " WHERE " + BxCoreUtility.ClauseEQForUpdate(TxDataSets.TxDataSet.Me.Configuration.CodeColumn, key.Code);
                // The cache takes the plain value, so later reads of this key return it without
                // querying the table or decoding.
                this.SettingCache(false, true, key, value);
                // The UPDATE runs in the same transaction as the insert, if one was made.
                new BxSqlCommand(sqlStatement, tx).ExecuteNonQuery(); ;
                // Commits the insert and the update together.
                tx.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back both the insert and the update.
                tx.Rollback();
                // Rethrows as a plain Exception with the same message and the original as inner
                // exception, so callers cannot catch the original type directly.
                throw new Exception(ex.Message, ex);
            }
        }


    }
}

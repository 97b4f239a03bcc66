using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using BxDALforADONET;
using BxDALforSBODIAPI;
using BxDALInterfaces;
using AlbeTix.CustomControls;
using BelvoTor;
using SAPbobsCOM;
using SAPbouiCOM;
using SylaTia;
using TxDataSets;
using TxLocalization;
using Application = SAPbouiCOM.Application;
using CompanyService = SAPbobsCOM.CompanyService;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using Form = SAPbouiCOM.Form;
using MenuEvent = SAPbouiCOM.MenuEvent;
using MenuItem = SAPbouiCOM.MenuItem;
using Message = SAPbobsCOM.Message;
using ProgressBar = SAPbouiCOM.ProgressBar;
using Recipient = SAPbobsCOM.Recipient;

#pragma warning disable IDE1006, SA1300 // Naming Styles

namespace AlbeTix
{
    public abstract partial class BxApplication : IDisposable
    {
        /// <summary>
        /// Set by ProcessAppConfigSettings when the app config holds the test DB setup key; it is
        /// static, so once any instance has read that key it stays on for every instance in the
        /// process.
        /// </summary>
        public static bool SpecialTestingModeActive;

        // Application menu ID
        public const string MENUID_MODULES = "43520";
        public const string MENUID_VIEW = "40960";
        public const string MENUID_AddOns = "43523";
        public const string MENUID_TOOLS = "4864";
        /// <summary>
        /// ConstructStandardBxMenus appends the About entry under this menu, but only when
        /// AboutLogoImage is not null.
        /// </summary>
        public const string MENUID_HELP = "43564";
        public const string MENUID_HELP_CONTEXTHELP = "275";
        public const string MENUID_Administration = "3328";
        public const string MENUID_Setup = "43525";
        public const string MENUID_SalesOpportunities = "2560";
        public const string MENUID_SalesAR = "2048";
        public const string MENUID_PurchasingAP = "2304";
        public const string MENUID_PurchaseOrders = "2305";
        public const string MENUID_PurchaseQuotations = "39698";
        public const string MENUID_PurchaseRequests = "39724";
        public const string MENUID_BillOfMaterials = "4353";
        public const string MENUID_BusinessPartners = "43535";
        public const string MENUID_BusinessPartnersMasterData = "2561";
        public const string MENUID_Banking = "43537";
        public const string MENUID_Inventory = "3072";
        public const string MENUID_ItemMasterData = "3073";
        public const string MENUID_Production = "4352";
        public const string MENUID_ProductionOrders = "4369";
        public const string MENUID_SalesOrders = "2050";
        public const string MENUID_MRP = "43543";
        public const string MENUID_Service = "3584";
        public const string MENUID_HumanResources = "43544";
        public const string MENUID_Reports = "43545";
        /// <summary>
        /// View_UserDefinedFieldsMenu and View_SystemInformationMenu look these two up as submenus
        /// of MENUID_VIEW; their Checked state tells whether the client currently shows those
        /// panels.
        /// </summary>
        public const string MENUID_ViewUserDefinedFields = "6913";
        public const string MENUID_ViewSystemInformation = "15874";
        public const string MENUID_Setup_Inventory = "11520";
        public const string MENUID_InventoryTransactions = "43540";
        public const string MENUID_Data = "1280";
        public const string MENUID_Goto = "5888";
        public const string MENUID_Refresh = "1304";
        public const string MENUID_ARInvoice = "2053";
        public const string MENUID_ARCreditMemo = "2055";
        public const string MENUID_Delivery = "2051";
        public const string MENUID_Return = "2052";
        public const string MENUID_GoodsReceiptPO = "2306";
        public const string MENUID_APCreditMemo = "2309";
        public const string MENUID_APInvoice = "2308";
        public const string MENUID_GoodsReturn = "2307";
        public const string MENUID_GoodsReceipt = "3078";
        public const string MENUID_GoodsIssue = "3079";
        /// <summary>
        /// ActivateUserDefinedWindowsMenu searches the submenus of this entry; their captions start
        /// with a table name followed by " -".
        /// </summary>
        public const string MENUID_UserDefinedWindows = "51200";
        public const string MENUID_InventoryTransfer = "3080";
        public const string MENUID_InitialQuantitiesInventoryTrackingAndStockPosting = "3081";
        public const string MENUID_ReceiptFromProduction = "4370";
        public const string MENUID_IssueForProduction = "4371";
        public const string MENUID_ARCorrectionInvoice = "1567";
        public const string MENUID_ARCorrectionInvoiceReversal = "1568";
        public const string MENUID_APCorrectionInvoice = "1569";
        public const string MENUID_APCorrectionInvoiceReversal = "1570";
        public const string MENUID_ARReserveInvoice = "2056";
        public const string MENUID_APReserveInvoice = "2314";
        public const string MENUID_ChartOfAccounts = "1537";
        public const string MENUID_ProfitCenters = "1793";
        public const string MENUID_OrderRecommendationReport = "4368";
        public const string MENUID_MRPWizard = "4361";
        public const string MENUID_PickLists = "16642";
        public const string MENUID_Windows = "1024";
        public const string MENUID_SerialDetails = "12034";
        public const string MENUID_BatchDetails = "12290";
        public const string MENUID_EmployeeMasterData = "3590";
        public const string MENUID_BinLocationMasterData = "1611";
        public const string MENUID_InventoryRevaluation = "3086";
        public const string LOGCATEGORY_Trace = "Trace";
        public const string LOGCATEGORY_General = "General";

        /// <summary>
        /// Folder names combined under the per-user or the common application data folder by
        /// GetBxApplicationPath and GetBxCommonApplicationPath; PATH_Logs, for example, yields
        /// ...\BX\Logs, where InitLogging writes.
        /// </summary>
        public const string PATH_Application = "BX";
        public const string PATH_Languages = "LNG";
        public const string PATH_Logs = "Logs";
        public const string PATH_SRF = "SRF";
        public const string PATH_PDF = "PDF";
        public const string PATH_XMLReportData = "XMLReportData";
        /// <summary>
        /// Passed as the main version number into the text shown by DisplayAboutBox.
        /// </summary>
        public const string PRODUCTMAINVERSIONNUMBER = "5";

        /// <summary>
        /// Prefixes of the DI company version string (SBOVersionCached) that the SBOVersionIs...
        /// properties and ConstructDBConnectionParams test with StartsWith; the second group holds
        /// the main version names stored in the connection parameters. A version string starting
        /// with "93" maps to "9.3". SBO90VersionBeginHANA and SBO901VersionBegin share the value
        /// "901".
        /// </summary>
        public const string SBO2005VersionBegin = "680";
        public const string SBO2007VersionBeginA = "800";
        public const string SBO2007VersionBeginB = "860";
        public const string SBO88VersionBegin = "880";
        public const string SBO88VersionBeginA = "881";
        public const string SBO882VersionBegin = "882";
        public const string SBO89VersionBegin = "890";
        public const string SBO90VersionBegin = "900";
        public const string SBO901VersionBegin = "901";
        public const string SBO902VersionBegin = "902";
        public const string SBO90VersionBeginHANA = "901";
        public const string SBO91VersionBegin = "91";
        public const string SBO92VersionBegin = "92";
        public const string SBO93VersionBegin = "93";
        public const string SBO2005Version = "2005";
        public const string SBO2007Version = "2007";
        public const string SBO88Version = "8.8";
        public const string SBO89Version = "8.9";
        public const string SBO90Version = "9.0";
        public const string SBO91Version = "9.1";
        public const string SBO92Version = "9.2";
        public const string SBO93Version = "9.3";

        /// <summary>
        /// Limits of the audit and log table purges: the MIN/MAX selects get 300 seconds, each
        /// chunked DELETE 1800 seconds, and each DELETE covers a range of 10000 consecutive codes.
        /// CheckForeignKeyReferencesInner also uses 300 seconds as its lowest script timeout.
        /// </summary>
        protected const int PURGEMAX_QUERY_TIMEOUTSECONDS = 300;
        protected const int PURGE_QUERY_TIMEOUTSECONDS = 1800;
        protected const int PURGE_RETRYDAYSONERROR = 1;
        protected const int PURGE_STEPS = 10;
        protected const int PURGE_ITEM_COUNT_IN_ONE_STEP = 10000;

        /// <summary>
        /// When true, InternalMenuEventHandler and InternalItemEventHandler skip all processing and
        /// answer SBO with a false bubble, so the client cancels the action.
        /// </summary>
        protected bool myDisableUIEvents;
        /// <summary>
        /// The UI API application object; assign it through the SBOApplication setter so the cached
        /// company and forms objects derived from it are dropped as well.
        /// </summary>
        protected Application mySboApplication;
        public bool IsInSetupMode;
        public bool UserAbortedSetup;
        protected ProgressBar mySBOProgressBar;
        protected int mySupportContactCode;
        /// <summary>
        /// BxFormUI instances added by RegisterFormEventHandler; the event handlers find their
        /// target form here by UID, and DisposeForms empties it.
        /// </summary>
        private readonly BxFormUISortedList myForms = new BxFormUISortedList();
        /// <summary>
        /// Parallel lists filled by AddNeededComponent: entry i of the names belongs to entry i of
        /// the DLL paths, which CheckComponents relies on when it reports a missing component by
        /// name.
        /// </summary>
        private readonly List<string> myNeededDLLs = new List<string>();
        private readonly List<string> myNeededComponents = new List<string>();
        private bool myAllowAutoCommitTransaction;
        private bool myLoadFromSRFWhenAvailable;
        private bool mySaveToSRF;
        protected TxBOTransactions myTxBOTransactionsCached;
        /// <summary>
        /// Set by Connect when the process received a command-line argument, which
        /// SetupNewConnectionToSBO also uses as its connection string; Exit then waits a second
        /// instead of checking for modal forms.
        /// </summary>
        protected bool myIsStartedBySBO;
        /// <summary>
        /// Zero-based index of the add-on identifier that finally connected in
        /// SetupNewConnectionToSBO.
        /// </summary>
        protected int myConnectedAddonIdentifier;
        public bool EnableShowExceptionWindow = true;
        protected BxSBOWatchTimer mySBOWatchTimer;
        /// <summary>
        /// True when the instance was built for DI work only; event handler setup and removal, menu
        /// construction and the WinForms exit are then skipped.
        /// </summary>
        protected bool myDIOnly;
        /// <summary>
        /// Broker mode: the DI company is built from myDBConnectionParamsCached alone instead of
        /// the UI application, and CreateMessage leaves out the installation and system IDs.
        /// </summary>
        protected bool myBrokerOnly;
        /// <summary>
        /// Three maps keyed by a parent form's type (a UDF form type without its leading '-') that
        /// OnFormLoadEvent and OnFormDeactivateEvent use to pair a newly opened UDF side form with
        /// its BxFormUI: last loaded parent UID, last deactivated parent UID, and a UDF form UID
        /// waiting for its deactivate event.
        /// </summary>
        private BxDictionary<string, string> myLastLoadedForm = new BxDictionary<string, string>();
        private BxDictionary<string, string> myLastDeactivatedForm = new BxDictionary<string, string>();
        private BxDictionary<string, string> myHandleFormInDeactivate = new BxDictionary<string, string>();

        /// <summary>
        /// Queue of held-back item events; ItemEventHandler replays matching ones after each event
        /// that was not itself replayed.
        /// </summary>
        private readonly BxEventDelayer myEventDelayer = new BxEventDelayer();

        // Enumerate Menu Events
        private _IApplicationEvents_AppEventEventHandler myEventHandler_AppEventEventHandler;

        /// <summary>
        /// The delegates are kept in fields so StopEventHandlers can unsubscribe the very instance
        /// that was subscribed, and so SetupEventHandlers can tell whether a handler is already
        /// attached.
        /// </summary>
        private _IApplicationEvents_MenuEventEventHandler myEventHandler_MenuEventEventHandler;
        private _IApplicationEvents_ItemEventEventHandler myEventHandler_ItemEventEventHandler;
        private _IApplicationEvents_PrintEventEventHandler myEventHandler_PrintEventEventHandler;
        private _IApplicationEvents_ReportDataEventEventHandler myEventHandler_ReportDataEventEventHandler;
        private _IApplicationEvents_ProgressBarEventEventHandler myEventHandler_ProgressBarEventEventHandler;
        private _IApplicationEvents_FormDataEventEventHandler myEventHandler_FormDataEventEventHandler;
        private _IApplicationEvents_RightClickEventEventHandler myEventHandler_RightClickEventEventHandler;

        /// <summary>
        /// Set by Connect when an Application object is passed in; besides limiting the handlers
        /// SetupEventHandlers attaches, it keeps Exit from ending the WinForms loop.
        /// </summary>
        private bool myIsPlugIn;
        private bool myFastDBSetup;
        protected bool myEnableSAPLicensing;
        private BxDictionary<string, string> myAppConfigSettings;
        /// <summary>
        /// Keys read from appSettings by ProcessAppConfigSettings: "Y" (any case) switches on fast
        /// DB setup, non-HANA only, and SAP licensing; the version string is taken as is; the git
        /// value is "branch|hash"; the test mode value is "user,password".
        /// </summary>
        protected const string APPCONF_FASTDBSETUP = "BxFastDBSetup";
        protected const string APPCONF_SAPLICENSING = "BxReqConnLic";
        protected const string APPCONF_ADDONVERSION = "BxAddOnVer";
        protected const string APPCONF_GITHASH = "GITHash";
        protected const string APPCONF_TESTDBSETUPMODE = "BxTestDBSetupModeAndParams";
        protected string myAddOnVersion;
        protected string myGITBranch;
        protected string myGITHash;
        /// <summary>
        /// When false, the form load and deactivate handlers pair UDF forms with their parents;
        /// when true, that pairing is off and ShowUserDefinedFieldsWindow takes its simpler branch.
        /// </summary>
        public bool Is_SBO2007_PL11_OR_SBO88_PL13;
        /// <summary>
        /// Reset to false by SetIs_SBO882_PL07 on every Connect and BrokerConnect.
        /// </summary>
        public bool Is_SBO882_PL07;
        /// <summary>
        /// Interval for the foreign key validator script: 1440 minutes, so the script runs at most
        /// once every 24 hours.
        /// </summary>
        protected const int FK_VALIDATOR_INTERVAL_MINUTES = 1440;
        protected const string CONFIGSTARTEDADDONNAME = "BXSTNM";
        protected const string CONFIGSTARTEDADDONDATE = "BXSTD";
        protected const string CONFIGSTARTEDADDONTIME = "BXSTT";
        /// <summary>
        /// Background thread started by InitAddOnStartInDB that rewrites the start marker every
        /// second; the three fields after it keep the values last written, so ClearAddOnStartInDB
        /// can tell whether the marker in the database is still its own.
        /// </summary>
        private Thread myRefreshLastAddOnParamsThread;
        private DateTime myLastAddOnStartedDate;
        private BxTime myLastAddOnStartedTime;
        private int myLastAddOnStartedSeconds;

        /// <summary>
        /// Progress bar back end created in Connect; when creating it failed it stays null and the
        /// BxProgressBar fallback is used instead.
        /// </summary>
        protected TxEmbeddedProgressBar myEmbeddedProgressBar;
        /// <summary>
        /// Set in Connect on an SBO version mismatch; it skips database setup, the purges and the
        /// foreign key check, and keeps Run from starting the message loop.
        /// </summary>
        public bool DoNotStartAddOn;
        /// <summary>
        /// Run polls this after HandleException and disposes only once the error form reports
        /// itself closed.
        /// </summary>
        public bool IsErrorFormClosed;
        /// <summary>
        /// Process name suffix under the Visual Studio hosting process; Run cuts it off before
        /// searching for other instances of the add-on.
        /// </summary>
        private const string VISUALSTUDIODEBUGPROCESSPOSTFIX = "vshost";
        /// <summary>
        /// Set by Exit on the unit test console path; WaitForShutDown spins until it becomes true.
        /// </summary>
        private bool myHasBeenShutDown;
        /// <summary>
        /// Cached user signature; zero or below means not read yet, and OnCompanyChanged sets -1 to
        /// force a new read.
        /// </summary>
        protected int myUserInternalKey;
        /// <summary>
        /// Set by callers whose progress bar handler opens a DI transaction on purpose;
        /// InternalProgressBarEventHandler then does not raise its open-transaction exception.
        /// </summary>
        public bool DontValidateActiveTransactionExistanceDuringProgressBarEvent;
        /// <summary>
        /// Cached connection parameters: ConstructDBConnectionParams rebuilds them when user or
        /// password differ, DBConnectionParamsCacheClear drops them, and BrokerConnect sets them
        /// from its session.
        /// </summary>
        private BxDBConnectionParams myDBConnectionParamsCached;
        protected int myVariableProgressBarValue;
        /// <summary>
        /// -1 means no variable progress bar is running; UpdateVariableProgressBar and
        /// StopVariableProgressBar throw in that state.
        /// </summary>
        protected int myVariableProgressBarSize = -1;
        private BxAppMenuForm myAppMenuForm;
        protected BxServiceManager myServiceManager;
        private BxPermissions myPermissions;
        internal int _BxFormUIGlobalSuffixForGotoMenuIndex = 1;
        /// <summary>
        /// True by default, so the embedded bar or BxProgressBar is used; false switches every
        /// progress bar method to the SBO status bar.
        /// </summary>
        protected bool myForceAdvancedProgressBar = true;

        public virtual bool EnableFormLicenseChecking
        {
            get { return false; }
        }

        public bool DisableUIEvents
        {
            get { return myDisableUIEvents; }
            set { myDisableUIEvents = value; }
        }

        public virtual void LoadAllCustomizedTranslationCustomizations()
        {
        }

        /// <summary>
        /// Builds a new list of thirteen cultures on every access, so a caller may change the list
        /// it gets without affecting later callers.
        /// </summary>
        protected List<CultureInfo> CulturesToCopyToTranslationCustomization
        {
            get
            {
                return new List<CultureInfo>(
                    new[]
                        {
                            new CultureInfo("cs-CZ"),
                            new CultureInfo("en-US"),
                            new CultureInfo("de-DE"),
                            new CultureInfo("hu-HU"),
                            new CultureInfo("fr-FR"),
                            new CultureInfo("nl-NL"),
                            new CultureInfo("es-MX"),
                            new CultureInfo("it-IT"),
                            new CultureInfo("pt-PT"),
                            new CultureInfo("pt-BR"),
                            new CultureInfo("ru-RU"),
                            new CultureInfo("ja-JP"),
                            new CultureInfo("hr-HR")
                        });
            }
        }

        /// <summary>
        /// Forwards to a static member of BxResourceManagerSet, so the setting is shared by every
        /// application instance in the process.
        /// </summary>
        public bool NeedsResourceLogging
        {
            get { return BxResourceManagerSet.NeedsResourceLogging; }
            set { BxResourceManagerSet.NeedsResourceLogging = value; }
        }

        /// <summary>
        /// Deletes every .srf file directly in the SRF directory, without subfolders, and reports
        /// the folder in the status bar; a file that cannot be deleted stops the loop with its
        /// exception and no message is shown.
        /// </summary>
        protected virtual void RemoveSRFFiles()
        {
            var srfPath = BxFormUI.GetSRFDirectory();
            foreach (string file in Directory.GetFiles(srfPath, "*.srf", SearchOption.TopDirectoryOnly))
            {
                File.Delete(file);
            }
            ShowGreenText(TxLocalization.F.SRFFilesRemovedFromFormat(srfPath));
        }

        public void StopSBOProgressBarIfExists()
        {
            StopSBOProgressBar(mySBOProgressBar);
        }

        /// <summary>
        /// Rewrites SBO's stored descriptions of the add-on's user tables (OUTB), user fields
        /// (CUFD) and their valid values (UFD1) from the localized captions of addonTables, all in
        /// one transaction. Transient tables and columns are skipped, and only columns recognized
        /// as user-defined fields are touched. On any failure the whole transaction is rolled back
        /// and the error rethrown with the same message; restartAddonMessage is shown only after a
        /// successful commit, because a rethrow leaves before it.
        /// </summary>
        protected void ChangeUTUDVFFDescriptions(DataTableCollection addonTables, string restartAddonMessage)
        {
            StartProgressBar(
                 TxLocalization.F.ChangingDescriptionsOfUserTablesUserDataFieldsValidValues,
                 addonTables.Count);
            using (BxIADONETTransaction txTrans = new BxADONETTransaction(DBConnectionParams, false))
            {
                try
                {
                    foreach (DataTable table in addonTables)
                    {
                        if (!BxCoreUtility.IsTransientTable(table))
                        {
                            string qTableName = BxCoreUtility.QDBTableName(table);
                            if (BxCoreUtility.IsUserTable(table))
                            {
                                // Update Table
                                string tableLongDescription = TruncateDescription(BxCoreUtility.GetDataTableLocalizedDescription(table), 30);
                                // OUTB is matched with the quoted table name minus its first
                                // character, while CUFD and UFD1 below receive the full quoted
                                // name.
                                TableDescriptionUpdate(txTrans, qTableName.Substring(1), tableLongDescription);
                            }

                            // Update fields
                            foreach (DataColumn column in table.Columns)
                            {
                                if (!BxCoreUtility.IsTransientColumn(column) && BxCoreUtility.IsUserDefinedField(column))
                                {
                                    // -1 comes back when CUFD holds not exactly one row for this
                                    // column; the field and valid value updates then run with
                                    // FieldID -1.
                                    int fieldIndex = FieldIDGetByTableNameFieldalias(txTrans, qTableName, column.ColumnName);
                                    string fieldLongDescription =
                                        TruncateDescription(BxResourceManagerSet.Me.GetDataColumnCaption(column, false), 30);
                                    FieldDescriptionUpdate(txTrans, qTableName, fieldIndex, fieldLongDescription);

                                    // Update VVs
                                    var vvs = BxCoreUtility.ValidValues(column);
                                    if (vvs != null)
                                    {
                                        // Valid value positions are numbered from 0 in the order
                                        // the keys are enumerated, so that order has to match the
                                        // IndexID order in UFD1. Example: keys A, B, C update
                                        // IndexID 0, 1 and 2.
                                        int vvIndex = 0;
                                        foreach (object key in vvs.Keys)
                                        {
                                            string vvDescription = TruncateDescription(vvs.DescriptionOf(key), 254);
                                            ValidValueDescriptionUpdate(
                                                txTrans, qTableName, fieldIndex, vvIndex++, vvDescription);
                                        }
                                    }
                                }
                            }
                        }

                        // The bar advances once per table, skipped transient tables included, so
                        // it always ends at addonTables.Count steps.
                        IncrementProgressBar();
                    }

                    txTrans.Commit();
                }
                catch (Exception exc)
                {
                    txTrans.Rollback();
                    throw new Exception(exc.Message, exc);
                }
                finally
                {
                    StopProgressBar();
                }

                // Reached only after a successful commit; the progress bar has already been
                // stopped by the finally block.
                MessageBox(restartAddonMessage);
            }
        }

        /// <summary>
        /// True when the main SBO client window is found through the Windows API; StopEventHandlers
        /// checks this before unsubscribing.
        /// </summary>
        public bool IsSBORunning
        {
            get { return !BxCoreUtility.IsEmpty(TxWinAPI.FindSBOMainWindow(this)); }
        }

        /// <summary>
        /// Resolves the support business partner's contact code lazily; while the cached code is
        /// empty every access repeats the lookup, and an empty result after the lookup throws a
        /// user exception that names the configured partner.
        /// </summary>
        public virtual int SupportContactCode
        {
            get
            {
                if (BxCoreUtility.IsEmpty(mySupportContactCode))
                {
                    InitializeSupportContactCode(out mySupportContactCode);
                }

                if (BxCoreUtility.IsEmpty(mySupportContactCode))
                {
                    throw new BxUserException(
                        TxLocalization.F.NoContactCodeFoundForBusinessPartnerFormat(ServiceManager.ConfigService.BxSupportBusinessPartner));
                }

                return mySupportContactCode;
            }
        }

        protected virtual void InitializeSupportContactCode(out int supportContactCode)
        {
            string supportBusinessPartner = ServiceManager.ConfigService.BxSupportBusinessPartner;
            supportContactCode = TxBOTransactions.BusinessPartners_ContactCodeGetByCardCode(DBConnectionParams, supportBusinessPartner);
        }

        /// <summary>
        /// Linear scan of the registered forms comparing the SBO TypeEx; it returns the first
        /// match, skips forms whose SBOForm is null, and stops with null at the first null entry.
        /// </summary>
        public BxFormUI GetBxFormUIByFormTypeEx(string formTypeEx)
        {
            BxFormUI form = null;
            if (myForms != null)
            {
                for (int i = 0; i < myForms.Count; i++)
                {
                    form = myForms.GetByIndex(i);
                    if (form == null)
                    {
                        return null;
                    }

                    if (form.SBOForm != null && form.SBOForm.TypeEx == formTypeEx)
                    {
                        return form;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The three updates below put the new description in a parameter, while table name and
        /// indexes go into the SQL text through ToSQLString. All run on the caller's transaction,
        /// so ChangeUTUDVFFDescriptions commits or rolls them back together.
        /// </summary>
        private void TableDescriptionUpdate(
            BxIADONETTransaction tx,
            string tableName,
            string newTableDescription)
        {
            const string UPDATE_SELECT = "UPDATE OUTB SET Descr = @description WHERE TableName = ";
            var cmd = new BxSqlCommand(UPDATE_SELECT + BxCoreUtility.ToSQLString(tableName), tx);
            cmd.Parameters.Add("@description", newTableDescription);
            cmd.ExecuteNonQuery();
        }

        private void FieldDescriptionUpdate(
            BxIADONETTransaction tx,
            string tableName,
            int fieldIndex,
            string newFieldDescription)
        {
            const string UPDATE_SELECT = "UPDATE CUFD SET Descr = @description WHERE TableID = ";

            // make update
            var cmd =
                new BxSqlCommand(
                    UPDATE_SELECT + BxCoreUtility.ToSQLString(tableName) + " AND FieldID = " + BxCoreUtility.ToSQLString(fieldIndex), tx);
            cmd.Parameters.Add("@description", newFieldDescription);
            cmd.ExecuteNonQuery();
        }

        private void ValidValueDescriptionUpdate(
            BxIADONETTransaction tx,
            string tableName,
            int fieldIndex,
            int vvIndex,
            string newVVDescription)
        {
            const string UPDATE_SELECT = "UPDATE UFD1 SET Descr = @description WHERE TableID = ";

            // make update
            var cmd =
                new BxSqlCommand(
                    UPDATE_SELECT + BxCoreUtility.ToSQLString(tableName) + " AND FieldID = " + BxCoreUtility.ToSQLString(fieldIndex) +
                    " AND IndexID = " + BxCoreUtility.ToSQLString(vvIndex), tx);
            cmd.Parameters.Add("@description", newVVDescription);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Looks up CUFD.FieldID for a column; the "U_" prefix is removed first because CUFD is
        /// queried by AliasID without it, so column "U_Qty" queries AliasID 'Qty'. Any result other
        /// than exactly one row returns -1.
        /// </summary>
        private int FieldIDGetByTableNameFieldalias(
            BxIADONETTransaction tx,
            string tableName,
            string fieldAlias)
        {
            if (fieldAlias.StartsWith("U_"))
            {
                fieldAlias = fieldAlias.Substring(2);
            }

            const string SELECT = "SELECT FieldID FROM CUFD";
            string clause = "TableID = " + BxCoreUtility.ToSQLString(tableName) + " AND AliasID = " + BxCoreUtility.ToSQLString(fieldAlias);

            // do select
            var rtbl = new DataTable();
            var tt = new BxDataTableAdapter(tx, rtbl, SELECT, clause, null, 0);
            tt.Fill();
            if (rtbl.Rows.Count != 1) // not found
            {
                return -1;
            }

            return Convert.ToInt32(rtbl.Rows[0][0]);
        }

        /// <summary>
        /// Cuts a description longer than length down to its first length characters and tells the
        /// user through a message box each time; shorter ones come back unchanged. Example: 35
        /// characters with length 30 lose the last 5.
        /// </summary>
        private string TruncateDescription(string description, int length)
        {
            if (description.Length > length)
            {
                MessageBox(
                    TxLocalization.F.DescriptionIsLongerThanCharactersWillBeTruncatedFormat(description, length));
                description = description.Substring(0, length);
            }

            return description;
        }

        /// <summary>
        /// Updates the given columns of the row whose primary key equals pkValue, in one
        /// transaction. Keys and values are placed into the SQL text unchanged, so callers pass
        /// ready SQL literals: {"U_A": "'x'", "U_B": "3"} becomes SET U_A = 'x', U_B = 3. An empty
        /// dictionary returns before any connection is opened; failures roll back and rethrow with
        /// the same message.
        /// </summary>
        public virtual void UpdateFieldsForTxUDFForm(
            DataTable dataTable,
            DataColumn pkColumn,
            string pkValue,
            BxDictionary<string, string> fieldsValues)
        {
            if (fieldsValues.Count == 0)
            {
                return;
            }

            using (BxIADONETTransaction txTrans = new BxADONETTransaction(DBConnectionParams, false))
            {
                try
                {
                    string sqlUpdate = "UPDATE " + BxCoreUtility.QDBTableName(dataTable) + " SET ";

                    string setList = "";
                    // i counts the pairs written so far, so only the last pair is written without
                    // a trailing comma.
                    int i = 0;
                    foreach (var q in fieldsValues.Keys)
                    {
                        setList += q + " = " + fieldsValues[q];
                        if (i != fieldsValues.Count - 1)
                        {
                            setList += ", ";
                        }

                        i++;
                    }

                    string clause = " WHERE " + BxCoreUtility.ClauseEQ(pkColumn, pkValue);

                    var cmd = new BxSqlCommand(sqlUpdate + setList + clause, txTrans);
                    cmd.ExecuteNonQuery();

                    txTrans.Commit();
                }
                catch (Exception exc)
                {
                    txTrans.Rollback();
                    throw new Exception(exc.Message, exc);
                }
            }
        }

        /// <summary>
        /// Reads the named columns of the row with the given primary key as strings, keyed by
        /// column name; the names go into the SELECT as written. No matching row gives an empty
        /// dictionary.
        /// </summary>
        public virtual BxDictionary<string, string> ReadFieldsForTxUDFForm(
            DataTable dataTable,
            DataColumn pkColumn,
            string pkValue,
            List<string> fieldsNames)
        {
            using (BxIADONETTransaction txTrans = new BxADONETTransaction(DBConnectionParams, true))
            {
                try
                {
                    BxDictionary<string, string> answers = new BxDictionary<string, string>();

                    string sqlSelect = "SELECT ";
                    int i = 0;
                    foreach (var col in fieldsNames)
                    {
                        sqlSelect += col;
                        if (i != fieldsNames.Count - 1)
                        {
                            sqlSelect += ", ";
                        }

                        i++;
                    }

                    string sqlFrom = " FROM " + BxCoreUtility.QDBTableName(dataTable);
                    string clause = " WHERE " + BxCoreUtility.ClauseEQ(pkColumn, pkValue);

                    var cmd = new BxSqlCommand(sqlSelect + sqlFrom + clause, txTrans);
                    var reader = new BxSQLDataReader(cmd.ExecuteReader());
                    while (reader.DataReader.Read())
                    {
                        foreach (var col in fieldsNames)
                        {
                            var fieldValue = BxCoreUtility.ToString(reader.GetValueObject(col));
                            answers.Add(col, fieldValue);
                        }
                    }

                    // The reader is closed before Commit; the transaction is committed even though
                    // it only read data.
                    reader.DataReader.Close();

                    txTrans.Commit();

                    return answers;
                }
                catch (Exception exc)
                {
                    txTrans.Rollback();
                    throw new Exception(exc.Message, exc);
                }
            }
        }

        /// <summary>
        /// Reads the SBO client's font face and size from the per-user b1-current-user.xml, probing
        /// four locations in order and keeping the last probed path when none exists. Defaults are
        /// Tahoma at size 10; a missing file or an XML error is reported in the status bar, and the
        /// defaults, or whatever was read before the error, are used.
        /// </summary>
        public Font GetSBOFontFromXML()
        {
            // SBO 2007
            string filePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                @"SAP\SAP Business One\b1-current-user.xml");

            if (!File.Exists(filePath))
            {
                filePath = Path.Combine(
                    Environment.ExpandEnvironmentVariables("%USERPROFILE%"),
                    @"LocalSettings\ApplikationData\SAP\SAP BusinessOne\b1-current-user.xml");
            }

            if (!File.Exists(filePath))
            {
                filePath = Path.Combine("C:\\Dokumente und Einstellungen\\", Environment.ExpandEnvironmentVariables("%USERNAME%"));
                filePath += @"\Local Settings\SAP\SAP Business One\b1-current-user.xml";
            }

            if (!File.Exists(filePath))
            {
                filePath = Path.Combine(
                    Environment.ExpandEnvironmentVariables("%USERPROFILE%"),
                    @"Local Settings\Application Data\SAP\SAP Business One\b1-current-user.xml");
            }

            string fontName = "Tahoma";
            int fontSize = 10;
            if (File.Exists(filePath))
            {
                try
                {
                    var doc = new XmlDocument();
                    doc.Load(filePath);

                    var node = doc.SelectSingleNode("//leaf/value[../@name = 'FontSize']");
                    if (node != null)
                    {
                        Int32.TryParse(node.InnerText, out fontSize);
                    }

                    node = doc.SelectSingleNode("//leaf/value[../@name = 'FontFace']");
                    if (node != null)
                    {
                        fontName = node.InnerText;
                    }
                }
                catch (Exception qq)
                {
                    ShowErrorText(qq.Message);
                }
            }
            else
            {
                ShowErrorText(TxLocalization.F.CouldNotFindSBOUserConfigFile + filePath);
            }

            // The stored size is scaled by 0.75 before the font is built: 12 becomes 9, and the
            // default 10 becomes 7.5.
            return new Font(fontName, fontSize * 0.75f);
        }

        /// <summary>
        /// Returns the per-user application data folder joined with "BX" and path, creating it when
        /// missing. GetBxApplicationPath("") gives the BX folder itself, which the "OaDF" menu
        /// opens.
        /// </summary>
        public virtual string GetBxApplicationPath(string path)
        {
            string fullPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                Path.Combine(PATH_Application, path));
            if (!Directory.Exists(fullPath))
            {
                Directory.CreateDirectory(fullPath);
            }

            return fullPath;
        }

        /// <summary>
        /// Same as GetBxApplicationPath, but under the machine-wide common application data folder.
        /// </summary>
        public virtual string GetBxCommonApplicationPath(string path)
        {
            string fullPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                Path.Combine(PATH_Application, path));
            if (!Directory.Exists(fullPath))
            {
                Directory.CreateDirectory(fullPath);
            }

            return fullPath;
        }

        protected string myLogFilePrefix;

        /// <summary>
        /// Defaults to the executable's file name without extension, computed once; InitLogging
        /// uses it as the log file name prefix.
        /// </summary>
        public virtual string LogFilePrefix
        {
            get
            {
                if (BxCoreUtility.IsEmpty(myLogFilePrefix))
                {
                    myLogFilePrefix = System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath);
                }

                return myLogFilePrefix;
            }
        }

        /// <summary>
        /// Takes the log level from config when the config table exists; the throw in the else
        /// branch sends the missing-table case into the same fallback as a read error,
        /// ErrorsAndWarnings. Log files go to the per-user BX\Logs folder.
        /// </summary>
        protected virtual void InitLogging()
        {
            string logPath = GetBxApplicationPath(PATH_Logs);
            TxDataSet.VVLogLevelSettingsEnum level;
            try
            {
                if (ServiceManager.DatabaseManager.CheckIfConfigTableExists())
                {
                    level = ServiceManager.ConfigService.LoggingLevel;
                    BxSqlDiagnostics.SqlExecutionDurationAlert =
                        ServiceManager.ConfigService.SQLExecutionDurationAlertInMilliseconds;
                }
                else
                {
                    throw new Exception("No config table");
                }
            }
            catch (Exception exc)
            {
                BxCoreUtility.DebugWriteLine("Cannot read log level from settings. " + exc);
                level = TxDataSet.VVLogLevelSettingsEnum.ErrorsAndWarnings;
            }

            // A logger set up before (by another connection) is stopped first: the new one takes its
            // place in the facility, which would leave its thread running until this thread ends.
            ServiceManager.LoggingService.ShutDown();
            ServiceManager.LoggingService.InitLoggerForFileLogging(logPath, LogFilePrefix, "[{TIME}] {LEVEL} - {MESSAGE}", level);
            BxResourceManagerSet.Me.LogTextHandler = new BxDefaultResourceManagerLogTextHandler(this);

            BxCoreUtility.LogWarning("Logging started, log level = " + level);
            BxCoreUtility.LogError(CreateMessage(false, null));
        }

        /// <summary>
        /// Builds a plain text report: an error section only when errorDescription is not empty,
        /// then system and add-on data, then, with withSettings, every configuration option with
        /// its value read by its value type. String-like options marked Encoded are shown as *****,
        /// and valid-value options show the description of the stored code when ValidValues is set.
        /// Broker-only mode leaves out the installation and system IDs, which need the UI
        /// application.
        /// </summary>
        public string CreateMessage(bool withSettings, string errorDescription)
        {
            const string COMPILED_FOR = "SAP Business One 9.3";
            string BORDER = "{0}" + Environment.NewLine + "--------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;
            string DEFPADDING = Environment.NewLine + Environment.NewLine + Environment.NewLine;
            string message = null;
            if (!BxCoreUtility.IsEmpty(errorDescription))
            {
                message = "Error log created on " + GetDateTimeNow().ToString();
                message += DEFPADDING + string.Format(BORDER, "Error details");
                message += errorDescription;
            }
            message += DEFPADDING + string.Format(BORDER, "System properties");
            message += "OS Version: " + Environment.OSVersion + Environment.NewLine;
            message += "64 bit OS: " + (Environment.Is64BitOperatingSystem ? "Yes" : "No") + Environment.NewLine;
            message += "64 bit process: " + (Environment.Is64BitProcess ? "Yes" : "No") + Environment.NewLine;
            message += "OS User: " + Environment.UserName + Environment.NewLine;
            // Both memory lines divide bytes by 1024*1024, so a working set of 536870912 bytes
            // prints as 512 MBytes.
            message += string.Format("System Memory for Processes: {0} MBytes", (Environment.WorkingSet / (1024 * 1024))) + Environment.NewLine;
            message += string.Format("Memory used: {0} MBytes", (Process.GetCurrentProcess().WorkingSet64 / (1024 * 1024))) + Environment.NewLine;
            message += Environment.NewLine;
            message += "AddOn Name: " + LongAddonName + Environment.NewLine;
            message += "AddOn Version: " + AddOnVersion + Environment.NewLine;
            message += "Compiled for " + COMPILED_FOR + Environment.NewLine;
            message += "Company: " + DICompany.CompanyName + Environment.NewLine;
            if (!myBrokerOnly)
            {
                message += "SAP Installation ID: " + SBOApplication.Company.InstallationId + Environment.NewLine;
                message += "SAP System ID: " + SBOApplication.Company.SystemId + Environment.NewLine;
            }
            message += "SBO User: " + DICompany.UserName + Environment.NewLine;

            if (withSettings)
            {
                message += DEFPADDING + string.Format(BORDER, "AddOn settings");
                foreach (TxConfigurationOptionDef option in ServiceManager.ConfigService.ConfigurationOptionDefs)
                {
                    message += option.Description + " (" + option.Code + "): ";
                    switch (option.ValueType)
                    {
                        case TxDataSet.VVConfigurationValueTypesEnum.String:
                        case TxDataSet.VVConfigurationValueTypesEnum.FileNameMustExists:
                        case TxDataSet.VVConfigurationValueTypesEnum.FileName:
                        case TxDataSet.VVConfigurationValueTypesEnum.Path:
                            message += option.Encoded ? "*****" : ServiceManager.ConfigService.GetSettingString(option);
                            break;
                        case TxDataSet.VVConfigurationValueTypesEnum.Integer:
                            message += ServiceManager.ConfigService.GetSettingInt(option);
                            break;
                        case TxDataSet.VVConfigurationValueTypesEnum.Time:
                            message += ServiceManager.ConfigService.GetSettingTime(option).SBODBDataTableFormat;
                            break;
                        case TxDataSet.VVConfigurationValueTypesEnum.Float:
                            message += ServiceManager.ConfigService.GetSettingDouble(option);
                            break;
                        case TxDataSet.VVConfigurationValueTypesEnum.Boolean:
                            message += ServiceManager.ConfigService.GetSettingBool(option);
                            break;
                        case TxDataSet.VVConfigurationValueTypesEnum.Date:
                            message += ServiceManager.ConfigService.GetSettingDate(option);
                            break;
                        case TxDataSet.VVConfigurationValueTypesEnum.ValidValues:
                            if (option.ValidValues == null)
                            {
                                message += ServiceManager.ConfigService.GetSettingString(option);
                            }
                            else
                            {
                                message += option.ValidValues[ServiceManager.ConfigService.GetSettingString(option)];
                            }

                            break;
                    }

                    message += Environment.NewLine;
                }
            }

            return message;
        }

        public void ActivateUserDefinedWindowsMenu(DataTable table)
        {
            string tableName = BxCoreUtility.DBTableName(table).Replace("@", "") + " -";
            foreach (MenuItem submenuItem in
                SBOApplication.Menus.Item(MENUID_UserDefinedWindows).SubMenus)
            {
                if (submenuItem.String.StartsWith(tableName))
                {
                    SBOApplication.ActivateMenuItem(submenuItem.UID);
                }
            }
        }

        /// <summary>
        /// Probes for instance 1 of form type "169", the main menu panel also used by
        /// MainMenuPanel; any exception counts as not opened.
        /// </summary>
        public bool IsMenuPanelFormOpened
        {
            get
            {
                bool opened = false;
                try
                {
                    opened = (SBOForms.GetForm("169", 1)) != null;
                }
                catch (Exception)
                {
                }

                return opened;
            }
        }

        /// <summary>
        /// Language cache: read from the UI application once and reused until OnLanguageChanged
        /// clears the valid flag.
        /// </summary>
        protected SBODIVVLanguageEnum myLanguageCached;
        protected bool myLanguageCachedValid;

        public SBODIVVLanguageEnum Language
        {
            get
            {
                // New code to read the languag only from SBO API when myLanguageCached is invalid
                if (!myLanguageCachedValid)
                {
                    myLanguageCached = LanguageSBO;
                    myLanguageCachedValid = true;
                }

                return myLanguageCached;
            }
        }

        /// <summary>
        /// Reads the live client language on every call and throws when no UI application is
        /// connected, so Language also throws on its first use without one.
        /// </summary>
        public SBODIVVLanguageEnum LanguageSBO
        {
            get
            {
                if (mySboApplication == null)
                {
                    throw new Exception("Application not connected");
                }

                return (SBODIVVLanguageEnum)mySboApplication.Language;
            }
        }

        public string LanguageCode
        {
            get { return Language.ToString(); }
        }

        protected string myLanguageCodeCached;

        /// <summary>
        /// Cached text of Language, which ConstructDBConnectionParams uses to choose separators and
        /// date format; OnLanguageChanged resets it to null.
        /// </summary>
        public string LanguageCodeCached
        {
            get
            {
                if (myLanguageCodeCached == null)
                {
                    myLanguageCodeCached = LanguageCode;
                }

                return myLanguageCodeCached;
            }
        }

        public event BxUIEventHandler BxUIEvent;

        public bool AllowAutoCommitTransaction
        {
            get { return myAllowAutoCommitTransaction; }
            set { myAllowAutoCommitTransaction = value; }
        }

        public bool SaveToSRF
        {
            get { return mySaveToSRF; }
            set { mySaveToSRF = value; }
        }

        public bool LoadFromSRFWhenAvailable
        {
            get { return myLoadFromSRFWhenAvailable; }
            set { myLoadFromSRFWhenAvailable = value; }
        }

        /// <summary>
        /// Raises BxUIEvent only when it has subscribers.
        /// </summary>
        public virtual void OnBxUIEvent(BxUIComponent sender, BxUIEventArgs e)
        {
            if (BxUIEvent != null)
            {
                BxUIEvent(sender, e);
            }
        }

        /// <summary>
        /// Created on first use and kept for the instance's lifetime; subclasses can override the
        /// property to supply their own instance.
        /// </summary>
        public virtual TxBOTransactions TxBOTransactions
        {
            get
            {
                if (myTxBOTransactionsCached == null)
                {
                    myTxBOTransactionsCached = new TxBOTransactions();
                }

                return myTxBOTransactionsCached;
            }
        }

        public bool IsStartedBySBO
        {
            get { return myIsStartedBySBO; }
        }

        /// <summary>
        /// There is no base behavior: calling it without an override throws.
        /// </summary>
        public virtual string LanguageTransformForCrystalReport(string text, out bool found)
        {
            throw new Exception("This method needs to be overridden");
        }

        // Connect to SBO
        protected virtual string AddOnIdentifier
        {
            get { return null; }
        }

        protected virtual string[] AddOnIOdentifiers
        {
            get { return null; }
        }

        /// <summary>
        /// Chooses the identifiers SetupNewConnectionToSBO tries: with SAP licensing off a single
        /// empty string, so no identifier is set on the API object; otherwise AddOnIOdentifiers
        /// when it is not null, else a one-element array with AddOnIdentifier.
        /// </summary>
        protected string[] GetAddonIdentifiers()
        {
            if (!EnableSAPLicensing)
            {
                return new[] { "" };
            }

            return AddOnIOdentifiers == null ? new[] { AddOnIdentifier } : AddOnIOdentifiers;
        }

        /// <summary>
        /// Connects through the UI API with the first command-line argument as connection string,
        /// or the built-in default when there is none. Each identifier gets up to five Connect
        /// attempts with a random pause of 0 to 149 ms after each failure, and the first success
        /// ends both loops. When every attempt fails, SBONotRunningException carries the text of
        /// the last exception.
        /// </summary>
        protected virtual void SetupNewConnectionToSBO()
        {
            var SBOUI = new SboGuiApi();

            string[] addOnIds = GetAddonIdentifiers();

            string param =
                "0030002C0030002C00530041005000420044005F00440061007400650076002C0050004C006F006D0056004900490056";
            if (Environment.GetCommandLineArgs().Length > 1)
            {
                param = Environment.GetCommandLineArgs()[1];
                DebugWriteLine("AddOn Connecting to SBO Using " + param);
            }

            myConnectedAddonIdentifier = 0;
            var rand = new Random();
            bool connected = false;
            string exceptionMessage = "";

            // each identifier can be tried
            foreach (string id in addOnIds)
            {
                // set identifier value
                if (!BxCoreUtility.IsEmpty(id))
                {
                    SBOUI.AddonIdentifier = id;
                }

                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        SBOUI.Connect(param);
                        connected = true;
                    }
                    catch (Exception e)
                    {
                        // random wait before the next attempt
                        Thread.Sleep(rand.Next(150));
                        exceptionMessage = e.ToString();
                        continue;
                    }

                    break;
                }

                if (connected)
                {
                    break;
                }

                // Counted only when an identifier failed all five attempts: when the first
                // identifier fails and the second connects, the index ends at 1.
                myConnectedAddonIdentifier += 1;
            }

            if (!connected)
            {
                throw new SBONotRunningException(exceptionMessage);
            }

            // GetApplication(0) goes through the SBOApplication setter, which also drops the
            // cached company and forms; a null result throws.
            SBOApplication = SBOUI.GetApplication(0);
            if (mySboApplication == null)
                throw new MalfuntioningSBOException();
        }

        protected virtual void CreateNeededComponentsList()
        {
        }

        protected void AddNeededComponent(string name, string dll)
        {
            myNeededComponents.Add(name);
            myNeededDLLs.Add(dll);
        }

        /// <summary>
        /// Asks the subclass for its component list, then loads each DLL with LoadLibrary: a
        /// returned handle above 32 counts as present and is freed at once, so the check leaves
        /// nothing loaded; any other result or an exception adds the component name to the returned
        /// list.
        /// </summary>
        protected List<string> CheckComponents()
        {
            CreateNeededComponentsList();
            var missingComponents = new List<string>();
            for (int i = 0; i < myNeededComponents.Count; i++)
            {
                try
                {
                    int regResult = TxWinAPI.LoadLibrary(myNeededDLLs[i]);
                    if (regResult > 32)
                    {
                        TxWinAPI.FreeLibrary(regResult);
                    }
                    else
                    {
                        missingComponents.Add(myNeededComponents[i]);
                    }
                }
                catch (Exception)
                {
                    missingComponents.Add(myNeededComponents[i]);
                }
            }

            return missingComponents;
        }

        public BxSBOWatchTimer SBOWatchtimer
        {
            get { return mySBOWatchTimer; }
        }

        public void RefreshLastSBOLiveTime()
        {
            mySBOWatchTimer.RefreshLastTime();
        }

        public BxApplication()
            : this(false)
        {
        }

        /// <summary>
        /// Reads the app config and creates the watch timer; on failure it disposes and rethrows
        /// wrapped, so a half-built instance does not keep forms or menus registered.
        /// </summary>
        public BxApplication(bool diOnly)
        {
            try
            {
                myDIOnly = diOnly;
                ProcessAppConfigSettings();
                mySBOWatchTimer = new BxSBOWatchTimer(this);
            }
            catch (Exception exc)
            {
                Dispose();
                throw new Exception("Error in BxApplication..ctor", exc);
            }
        }

        /// <summary>
        /// Unsubscribes the stored delegates, clearing their fields and enable flags, but only
        /// while the SBO main window is found; without a window nothing is touched. Print and
        /// report data handlers are not unsubscribed here, so their fields stay set and
        /// SetupEventHandlers will not attach them a second time.
        /// </summary>
        protected virtual void StopEventHandlers()
        {
            if (myDIOnly) // no UI for DI only
            {
                return;
            }

            if (IsSBORunning)
            {
                if (myEventHandler_AppEventEventHandler != null)
                {
                    mySboApplication.AppEvent -= myEventHandler_AppEventEventHandler;
                    myEventHandler_AppEventEventHandler = null;
                    myEnableAppEvents = false;
                }

                if (myEventHandler_MenuEventEventHandler != null)
                {
                    mySboApplication.MenuEvent -= myEventHandler_MenuEventEventHandler;
                    myEventHandler_MenuEventEventHandler = null;
                }

                if (myEventHandler_ItemEventEventHandler != null)
                {
                    mySboApplication.ItemEvent -= myEventHandler_ItemEventEventHandler;
                    myEventHandler_ItemEventEventHandler = null;
                    myEnableItemEvents = false;
                }

                if (myEventHandler_ProgressBarEventEventHandler != null)
                {
                    mySboApplication.ProgressBarEvent -= myEventHandler_ProgressBarEventEventHandler;
                    myEventHandler_ProgressBarEventEventHandler = null;
                }

                if (myEventHandler_FormDataEventEventHandler != null)
                {
                    mySboApplication.FormDataEvent -= myEventHandler_FormDataEventEventHandler;
                    myEventHandler_FormDataEventEventHandler = null;
                    myEnableFormEvents = false;
                }

                if (myEventHandler_RightClickEventEventHandler != null)
                {
                    mySboApplication.RightClickEvent -= myEventHandler_RightClickEventEventHandler;
                    myEventHandler_RightClickEventEventHandler = null;
                }
            }
        }

        /// <summary>
        /// Counterpart of StopEventHandlers: hands the client's events to the Internal handlers and
        /// enables them. A handler that is already registered is not registered again. A plug-in's
        /// host hands it the menu, item, form data and right click events itself.
        /// </summary>
        protected virtual void SetupEventHandlers()
        {
            if (myDIOnly) // no UI for DI only
            {
                return;
            }

            if (myEventHandler_AppEventEventHandler == null)
            {
                myEventHandler_AppEventEventHandler = new _IApplicationEvents_AppEventEventHandler(InternalAppEventHandler);
                mySboApplication.AppEvent += myEventHandler_AppEventEventHandler;
            }
            // The enable flag is set even when the handler was already attached, so this call also
            // re-enables app events switched off through EnableAppEvents.
            myEnableAppEvents = true;

            if (myEventHandler_MenuEventEventHandler == null && !myIsPlugIn)
            {
                // The SBO delegate has an out bubble flag while the internal handler takes ref;
                // the lambda starts it at true, so SBO continues unless a handler clears it.
                myEventHandler_MenuEventEventHandler = new _IApplicationEvents_MenuEventEventHandler(
                    (ref MenuEvent pVal, out bool bubbleEvent) => { bubbleEvent = true; InternalMenuEventHandler(ref pVal, ref bubbleEvent); });
                mySboApplication.MenuEvent += myEventHandler_MenuEventEventHandler;
            }

            if (myEventHandler_ItemEventEventHandler == null && !myIsPlugIn)
            {
                myEventHandler_ItemEventEventHandler = new _IApplicationEvents_ItemEventEventHandler(
                    (string formUID, ref ItemEvent pVal, out bool bubbleEvent) => { bubbleEvent = true; InternalItemEventHandler(formUID, ref pVal, ref bubbleEvent); });
                mySboApplication.ItemEvent += myEventHandler_ItemEventEventHandler;
            }
            myEnableItemEvents = true;

            if (myEventHandler_PrintEventEventHandler == null)
            {
                myEventHandler_PrintEventEventHandler = new _IApplicationEvents_PrintEventEventHandler(InternalPrintEventHandler);
                mySboApplication.PrintEvent += myEventHandler_PrintEventEventHandler;
            }

            if (myEventHandler_ReportDataEventEventHandler == null)
            {
                myEventHandler_ReportDataEventEventHandler = new _IApplicationEvents_ReportDataEventEventHandler(InternalReportDataEventHandler);
                mySboApplication.ReportDataEvent += myEventHandler_ReportDataEventEventHandler;
            }

            if (myEventHandler_ProgressBarEventEventHandler == null)
            {
                myEventHandler_ProgressBarEventEventHandler = new _IApplicationEvents_ProgressBarEventEventHandler(InternalProgressBarEventHandler);
                mySboApplication.ProgressBarEvent += myEventHandler_ProgressBarEventEventHandler;
            }

            if (myEventHandler_FormDataEventEventHandler == null && !myIsPlugIn)
            {
                myEventHandler_FormDataEventEventHandler = new _IApplicationEvents_FormDataEventEventHandler(
                    (ref BusinessObjectInfo info, out bool bubbleEvent) => { bubbleEvent = true; InternalFormDataEventHandler(ref info, ref bubbleEvent); });
                mySboApplication.FormDataEvent += myEventHandler_FormDataEventEventHandler;
            }
            myEnableFormEvents = true;

            if (myEventHandler_RightClickEventEventHandler == null && !myIsPlugIn)
            {
                myEventHandler_RightClickEventEventHandler = new _IApplicationEvents_RightClickEventEventHandler(
                    (ref ContextMenuInfo info, out bool bubbleEvent) => { bubbleEvent = true; InternalRightClickEventHandler(ref info, ref bubbleEvent); });
                mySboApplication.RightClickEvent += myEventHandler_RightClickEventEventHandler;
            }
        }

        /// <summary>
        /// Connect calls this only when DoNotStartAddOn is false.
        /// </summary>
        public virtual void OnDatabaseSetupOrUpgradeIfNeeded()
        {
            new TxDBSetup(this).CreateOrUpgradeDatabaseIfNeeded();
        }

        protected bool EnableSAPLicensing
        {
            get { return myEnableSAPLicensing; }
        }

        public bool IsFastDBSetupReqested
        {
            get { return myFastDBSetup; }
        }

        protected virtual TxADONETDBSetup CreateDBSetupComponent()
        {
            return new TxADONETDBSetup(this, IsFastDBSetupReqested);
        }

        /// <summary>
        /// Generates the setup script for dataSet, writes it to bxdbsetup-&lt;DataSetName&gt;.sql
        /// in the current directory and runs that file; errors reported by the run only go to debug
        /// output, so setup continues past them. An empty script writes and runs nothing.
        /// </summary>
        protected void SetupOrUpgradeFromDataSet(DataSet dataSet)
        {
            TxADONETDBSetup dbsetup = CreateDBSetupComponent();
            var script = dbsetup.CreateSetupScript(DBConnectionParams, dataSet);
            if (!BxCoreUtility.IsEmpty(script))
            {
                var fn = "bxdbsetup-" + dataSet.DataSetName + ".sql";
                var f = new StreamWriter(fn);
                f.WriteLine(script);
                f.Close();
                var errors = BxADONETTransaction.ExecuteSQLFile(fn, DBConnectionParams, false, true);
                foreach (var error in errors)
                {
                    BxCoreUtility.DebugWriteLine(error.Message);
                }
            }
        }

        public virtual void OnSetupOrUpgradeFromDataSet()
        {
            SetupOrUpgradeFromDataSet(TxDataSet.Me);
        }

        /// <summary>
        /// Lets the sequence service share the DI company objects of the transaction cache, then on
        /// non-HANA databases removes the indexes, without a progress bar, before the tables are
        /// changed; OnAfterTablesCreatedOrUpgraded reinstalls them.
        /// </summary>
        public virtual void OnBeforeTablesCreatedOrUpgraded()
        {
            // Make the BxADONETSequenceService use the same Seqenceservice object as BxSBODITransactionCache uses so they don't collide with OUDIs table locks
            BxSBODITransactionCache.Me.ConnectCompanyObjectsUsingTheApplication(SBOApplication, mySBODICompany);
            if (!BxCoreUtility.DBTYPE_HANA)
            {
                RemoveIndices(false);
            }
        }

        public virtual void OnServiceManagerCreated()
        {
        }

        public virtual void OnAfterTablesCreatedOrUpgraded()
        {
            BxADONETTransaction.AuditSequenceServiceInitialize(DBConnectionParams);
            LogSeqServiceInit(DBConnectionParams);

            ServiceManager.ConfigService.SQLDatabaseUser = mySQLDBUsernameCached;
            ServiceManager.ConfigService.SQLDatabasePassword = mySQLDBPasswordCached;

            // create lock for TXLOCKDI table
            TxBOTransactions.InsertLockConfigForDIIfDoesntExist(DBConnectionParams, "TXLOCKDI", "Lock for DI Transactions");
            InstallTrigger_RemoveAllFK();

            ServiceManager.ConfigService.TxDatabaseVersion = ServiceManager.DatabaseManager.GetRequiredTxDatabaseVersion();
            ServiceManager.ConfigService.TxDatabaseCompatibleVersion = ServiceManager.DatabaseManager.GetCompatibleTxDatabaseVersion();
            if (BxCoreUtility.IsEmpty(ServiceManager.ConfigService.TxSyncServer))
            {
                ServiceManager.ConfigService.TxSyncServer = "http://";
            }

            // re-install all missing indexes in database
            if (IndexAndFKParameters != null && IndexAndFKParameters.DataSets != null && DIApplication.MustInstallForeignKeys)
            {
                ReinstallIndexesConstraintsAndForeignKeys(true);
            }
            else
            {
                ReInstallIndices(false);
            }

            ServiceManager.ConfigService.SBODBVersion = TxBOTransactions.DBValidation_GetDatabaseVersion(DBConnectionParams);
        }

        /// <summary>
        /// Installs missing indexes, the framework's own set first and then the add-on's when
        /// present. count, the total of both sets' index lists, only labels and sizes the progress
        /// bar; with startProgressBar false both installs run without callbacks.
        /// </summary>
        protected virtual void ReInstallIndices(bool startProgressBar)
        {
            int count = new BXFrameworkIndexAndFKParameters(this).DataSets.Sum(dSet => dSet.Indexes.Count);
            if (IndexAndFKParameters != null && IndexAndFKParameters.DataSets != null)
            {
                count += IndexAndFKParameters.DataSets.Sum(dSet => dSet.Indexes.Count);
            }

            try
            {
                if (startProgressBar)
                {
                    StartProgressBar(TxLocalization.F.InstallingIndexesFormat(0, count), count);
                }

                if (startProgressBar)
                {
                    TxBOTransactions.InstallMissingIndices(
                        DBConnectionParams,
                        ProgressBarSetText,
                        IncrementProgressBar,
                        false,
                        new BXFrameworkIndexAndFKParameters(this));
                }
                else
                {
                    TxBOTransactions.InstallMissingIndices(
                        DBConnectionParams,
                        null,
                        null,
                        false,
                        new BXFrameworkIndexAndFKParameters(this));
                }

                // then install the rest
                if (IndexAndFKParameters != null && IndexAndFKParameters.DataSets != null)
                {
                    if (startProgressBar)
                    {
                        TxBOTransactions.InstallMissingIndices(
                            DBConnectionParams,
                            ProgressBarSetText,
                            IncrementProgressBar,
                            false,
                            IndexAndFKParameters);
                    }
                    else
                    {
                        TxBOTransactions.InstallMissingIndices(
                            DBConnectionParams,
                            null,
                            null,
                            false,
                            IndexAndFKParameters);
                    }
                }
            }
            finally
            {
                if (startProgressBar)
                {
                    StopProgressBar();
                }
            }
        }

        /// <summary>
        /// On non-HANA databases runs the trigger SQL file when it exists; otherwise nothing
        /// happens.
        /// </summary>
        protected virtual void InstallTrigger_RemoveAllFK()
        {
            if (!BxCoreUtility.DBTYPE_HANA)
            {
                if (File.Exists(TxBOTransactions.BXP_REMOVEALLFKTRIGGERFILE))
                {
                    // call file if exist
                    BxADONETTransaction.ExecuteSQLFile(TxBOTransactions.BXP_REMOVEALLFKTRIGGERFILE, DBConnectionParams, true, true);
                }
            }
        }

        public BxDictionary<string, string> AppConfigSettings
        {
            get { return myAppConfigSettings; }
        }

        public virtual string AddOnVersion
        {
            get { return myAddOnVersion; }
        }

        protected bool HaveAppConfigSetting(string setting)
        {
            return myAppConfigSettings.ContainsKey(setting) && !BxCoreUtility.IsEmpty(setting);
        }

        /// <summary>
        /// Copies every appSettings entry into myAppConfigSettings and derives the flags from it.
        /// Fast DB setup is forced off on HANA. Missing keys leave licensing off and version, git
        /// branch and hash empty; a git value without '|' or test credentials without ',' keep
        /// those defaults, while test mode itself is switched on whenever its key is present.
        /// </summary>
        protected virtual void ProcessAppConfigSettings()
        {
            myAppConfigSettings = new BxDictionary<string, string>();

            foreach (string setting in ConfigurationManager.AppSettings.Keys)
            {
                myAppConfigSettings.Add(setting, ConfigurationManager.AppSettings[setting]);
            }

            if (!BxCoreUtility.DBTYPE_HANA)
            {
                if (HaveAppConfigSetting(APPCONF_FASTDBSETUP))
                {
                    myFastDBSetup =
                        myAppConfigSettings[APPCONF_FASTDBSETUP].Equals(
                            "Y",
                            StringComparison.CurrentCultureIgnoreCase);
                }
            }
            else
            {
                myFastDBSetup = false;
            }

            if (HaveAppConfigSetting(APPCONF_SAPLICENSING))
            {
                myEnableSAPLicensing =
                    myAppConfigSettings[APPCONF_SAPLICENSING].Equals(
                        "Y",
                        StringComparison.CurrentCultureIgnoreCase);
            }

            if (HaveAppConfigSetting(APPCONF_ADDONVERSION))
            {
                myAddOnVersion = myAppConfigSettings[APPCONF_ADDONVERSION];
            }
            else
            {
                myAddOnVersion = "";
            }

            myGITBranch = "";
            myGITHash = "";
            if (HaveAppConfigSetting(APPCONF_GITHASH))
            {
                var githash = myAppConfigSettings[APPCONF_GITHASH].Split('|');
                if (githash.Length >= 2)
                {
                    myGITBranch = githash[0];
                    myGITHash = githash[1];
                }
            }

            if (HaveAppConfigSetting(APPCONF_TESTDBSETUPMODE))
            {
                SpecialTestingModeActive = true;
                string[] usernameAndPassword = myAppConfigSettings[APPCONF_TESTDBSETUPMODE].Split(',');
                if (usernameAndPassword.Length >= 2)
                {
                    SpecialTestingModeActiveDBUsername = usernameAndPassword[0];
                    SpecialTestingModeActiveDBPassword = usernameAndPassword[1];
                }
            }
        }

        /// <summary>
        /// Defaults used by the test database setup when the config entry gives no "user,password"
        /// pair.
        /// </summary>
        public string SpecialTestingModeActiveDBUsername = "sa";
        public string SpecialTestingModeActiveDBPassword = "sa";

        public virtual Image AboutLogoImage
        {
            get { return null; }
        }

        public virtual string DBVersionEx
        {
            get { return myServiceManager.DatabaseManager.GetCurrentTxDatabaseVersion(); }
        }

        /// <summary>
        /// The localized text may contain literal \n sequences, which are replaced by real line
        /// breaks before the message box shows it.
        /// </summary>
        protected virtual void DisplayAboutBox(string dbVersion)
        {
            var gitHash = (myGITHash.Length >= 10) ? myGITHash.Substring(0, 10) : myGITHash;
            MessageBox(TxLocalization.F.AddOnVersionDatabaseVersionFormat(
                LongAddonName,
                PRODUCTMAINVERSIONNUMBER,
                dbVersion,
                "SBO93").Replace("\\n", Environment.NewLine));
        }

        /// <summary>
        /// Main start sequence. Connect(null) makes its own UI API connection; a non-null
        /// Application marks the instance as a plug-in. Versions not starting with "93" get a
        /// message and DoNotStartAddOn, which skips database setup, purges and the foreign key
        /// check but still installs events, menus and the start marker. The service manager must
        /// exist before logging and DBConnectionParams are used, and event handlers are attached
        /// only after the database work.
        /// </summary>
        public virtual void Connect(Application sboApplication)
        {
            AssemblyRedirectForCrystalLoad.SetupResolver();

            // establish connection
            if (Environment.GetCommandLineArgs().Length > 1) // started by SBO
            {
                myIsStartedBySBO = true;
            }

            // client tool or SBO internal / plugin
            myIsPlugIn = sboApplication != null;

            SBOApplication = sboApplication;
            if (mySboApplication == null)
            {
                SetupNewConnectionToSBO();
            }

            if (!(SBOVersionCached.StartsWith(SBO93VersionBegin)))
            {
                MessageBox(
                    TxLocalization.F.SAPBusinessOneVersionDoesntMatchFormat(AddOnID, SBO93Version));
                DoNotStartAddOn = true;
            }

            // Reading UserName forces the lazily built DI company into existence before the
            // service manager is created.
            var _ = DICompany.UserName;
            BxSBODIDALModule.DoNotUseGetAsXML = false;
            SetIs_SBO882_PL07();
            ChangeCultureInfo();
            myServiceManager = CreateServiceManager();
            if (myServiceManager != null)
            {
                myServiceManager.Initialize();
            }

            try
            {
                myEmbeddedProgressBar = new TxEmbeddedProgressBar(this);
            }
            catch (Exception exc)
            {
                BxCoreUtility.DebugWriteLine("Can not set up embedded progressbar. Reason: " + exc);
                myEmbeddedProgressBar = null;
            }

            InitLogging();
            if (!DoNotStartAddOn)
            {
                OnDatabaseSetupOrUpgradeIfNeeded();
            }

            OnServiceManagerCreated();
            // The version code is the cached DI version string parsed as a number; for 902000 and
            // 902001 the DI company is rebuilt with the password stored in config, repeating
            // OnCompanyChanged's steps except the connection parameter cache clear.
            int sboVersion = int.Parse(DBConnectionParams.SBOVersionCode);
            if (sboVersion == 902000 || sboVersion == 902001) // 9.0 hana without license fix
            {
                // DBConnectionParams returns the cached object, so the password set here stays in
                // place for later uses.
                DBConnectionParams.Password = ServiceManager.ConfigService.PasswordForDIConnection;
                if (!BxCoreUtility.IsEmpty(DBConnectionParams.Password))
                {
                    myUserInternalKey = -1;
                    ServiceManager.OpenBxSBOValueFormater().ClearCache();
                    DebugWriteLine("Company Changed");
                    if (myDICompany != null)
                    {
                        myDICompany.Close();
                        myDICompany = null;
                    }

                    var company = DICompany.CompanyName;
                    BxSBODITransactionCache.Me.Clear(mySBODICompany);
                    ServiceManager.ConfigService.EmptyConfigurationOptionsList();
                    ServiceManager.ConfigService.InvalidateCache();
                    BxADONETTransaction.AuditSequenceServiceInitialize(DBConnectionParams);
                    LogSeqServiceInit(DBConnectionParams);
                }
            }

            SetupEventHandlers();
            BxSBODIDALModule.DoNotUseGetAsXML = ServiceManager.ConfigService.DoNotUseGetAsXML;
            if (!myIsPlugIn && Debugger.IsAttached && !myDIOnly)
            {
                ShowBlueText(TxLocalization.F.AddOnStartedFromDebuggingEnvironmentTimerIsDisabled);
                BxApplication.DebugModeEnabled = true;
            }

            mySBOWatchTimer.Start();
            // On HANA from version code 920140 upward, automatic keys are switched on.
            if (BxCoreUtility.DBTYPE_HANA && sboVersion >= 920140)
            {
                BxCoreUtility.SetAutoKeyType(true);
            }

            OnApplicationConnected();
            // The start marker is written after OnApplicationConnected and cleared right after the
            // menus are built, so it stands while the purges and bitmap copying run.
            InitAddOnStartInDB();

            if (!DoNotStartAddOn)
            {
                DoMethodsSequentialDuringConnect();
            }

            if (!ServiceManager.ConfigService.CopyBitmapsManually)
            {
                CheckBitmaps();
            }

            _ConstructMenus();
            ClearAddOnStartInDB();

            if (!DoNotStartAddOn)
            {
                CheckForeignKeyReferences();
            }
        }

        /// <summary>
        /// Connects without a UI: the given session becomes the cached connection parameters before
        /// anything reads them. No event handlers, menus, database setup or start marker are
        /// handled on this path.
        /// </summary>
        public virtual void BrokerConnect(BxDBConnectionParams session)
        {
            myDBConnectionParamsCached = session;

            var _ = DICompany.UserName;
            BxSBODIDALModule.DoNotUseGetAsXML = false;
            SetIs_SBO882_PL07();

            myServiceManager = CreateServiceManager();
            if (myServiceManager != null)
            {
                myServiceManager.Initialize();
            }

            InitLogging();
            OnServiceManagerCreated();
            BxSBODIDALModule.DoNotUseGetAsXML = ServiceManager.ConfigService.DoNotUseGetAsXML;

            BxADONETTransaction.AuditSequenceServiceInitialize(DBConnectionParams);
            LogSeqServiceInit(DBConnectionParams);
            NeedsResourceLogging = ServiceManager.ConfigService.LogResourceStrings;
        }

        protected virtual ResourceManager AddOnImages
        {
            get { return null; }
        }

        /// <summary>
        /// Maps resource names to the .bmp paths written by CheckBitmaps; it is null until
        /// CheckBitmaps has run.
        /// </summary>
        private Dictionary<string, string> AddOnImagesDictionary { get; set; }

        // The command center also shows bitmaps that exist only in SBO, so we create our own bitmap directory
        // if it doesn't exist and copy our images into it.
        public void CheckBitmaps()
        {
            // Copy the default bitmaps into <SBOImagePath>\BX to be visible also under SBO pre-9.1
            string filePath = Assembly.GetExecutingAssembly().CodeBase;
            if (filePath.StartsWith("file:///"))
            {
                filePath = filePath.Substring("file:///".Length);
            }

            filePath = Path.Combine(Path.GetDirectoryName(filePath), "treeviewimg");
            // Only for default DLL, in derived classes override CheckBitmaps!
            if (Directory.Exists(filePath))
            {
                var SBOImgPath = BxUtility.PathGetFullSBOBitMapDir(DIApplication.DICompany._DICompany);
                var bxImgPath = BxUtility.PathGetFullBxImagesDir(DIApplication.DICompany._DICompany);

                if (!Directory.Exists(SBOImgPath))
                {
                    MessageBox(TxLocalization.T.SBOImagePathNotExistsFormat(SBOImgPath));
                    DebugWriteLine(TxLocalization.T.SBOImagePathNotValidFormat(SBOImgPath));
                }
                else
                {
                    var SBOPathExists = Directory.Exists(bxImgPath);
                    if (!SBOPathExists) // the BX bitmap folder does not exist in the SBO installation
                    {
                        DebugWriteLine(TxLocalization.T.CreatingBxBitmapDirectoryFormat(bxImgPath));
                        Directory.CreateDirectory(bxImgPath);
                    }

                    // A file is copied when it is missing in the target or when the source's
                    // creation time is newer; otherwise the existing copy stays.
                    foreach (var imagefile in Directory.GetFiles(filePath))
                    {
                        var fi = Path.Combine(bxImgPath, Path.GetFileName(imagefile));
                        if (!File.Exists(fi))
                        {
                            File.Copy(imagefile, fi);
                        }
                        else if (File.GetCreationTime(imagefile) > File.GetCreationTime(fi))
                        {
                            File.Copy(imagefile, fi, true);
                        }
                    }
                }
            }

            // Save the AddOn images into the SBO bitmap directory so we can use the bitmaps for AddOn menus
            AddOnImagesDictionary = new Dictionary<string, string>();

            // Each Bitmap in the resource set is saved as <key>.bmp in a folder named after
            // ShortAddonNameNonTranslated, and other resource types are skipped. A save failure is
            // reported as missing write permission. When the SBO bitmap folder does not exist, the
            // dictionary stays empty.
            if (AddOnImages != null)
            {
                var imgSet = AddOnImages.GetResourceSet(CultureInfo.CurrentUICulture, true, true);

                var imgPath = BxUtility.PathGetFullSBOBitMapDir(DIApplication.DICompany._DICompany);
                if (Directory.Exists(imgPath))
                {
                    imgPath = Path.Combine(imgPath, ShortAddonNameNonTranslated);
                    if (!Directory.Exists(imgPath))
                    {
                        Directory.CreateDirectory(imgPath);
                    }

                    foreach (DictionaryEntry image in imgSet)
                    {
                        var currentItem = image.Value;
                        if (currentItem is Bitmap)
                        {
                            var img = currentItem as Bitmap;
                            string key = image.Key.ToString();
                            string imgFileName = Path.Combine(imgPath, key + ".bmp");
                            try
                            {
                                img.Save(imgFileName, ImageFormat.Bmp);
                            }
                            catch
                            {
                                throw new Exception(TxLocalization.F.UserHasNoWritePermissionForFileStartAsAdministratorFormat(imgFileName));
                            }

                            AddOnImagesDictionary.Add(key, imgFileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes a lambda such as () =&gt; Resources.Logo and uses the member name, "Logo", as key;
        /// the body must be a member access or the cast throws. An unknown name returns null, since
        /// TryGetValue writes the default into the out value. CheckBitmaps must have run first, or
        /// the dictionary is null.
        /// </summary>
        public string GetBitmapFileName(Expression<Func<Bitmap>> bitmapExpression)
        {
            string id = ((MemberExpression)bitmapExpression.Body).Member.Name;
            string fname = "";
            AddOnImagesDictionary.TryGetValue(id, out fname);
            return fname;
        }

        private void SetIs_SBO882_PL07()
        {
            Is_SBO882_PL07 = false;
        }

        /// <summary>
        /// The audit purge runs on the calling thread during Connect; the log purge runs on a new
        /// thread, so Connect does not wait for it.
        /// </summary>
        protected virtual void DoMethodsSequentialDuringConnect()
        {
            OnAuditLogsPurgeIfNeeded();
            var thread = new Thread(OnLogTablePurge);
            thread.Start();
        }

        protected virtual string ForeignKeysValidatorFileName
        {
            get { return "foreignkeyvalidator.sql"; }
        }

        /// <summary>
        /// Runs the validator script at most once per FK_VALIDATOR_INTERVAL_MINUTES. The last-check
        /// date and time are set to now before the run and restored in the finally block unless the
        /// script ran without messages, so a skipped run keeps the old time and a run with findings
        /// is repeated on the next start. Findings appear in one message box. Empty stored values
        /// are first replaced by NULL_Date and an empty BxTime.
        /// </summary>
        protected virtual void CheckForeignKeyReferences()
        {
            var fkCheckerFileName = ForeignKeysValidatorFileName;
            if (!BxCoreUtility.IsEmpty(fkCheckerFileName) && File.Exists(fkCheckerFileName))
            {
                ProgressBar pBar = null;

                if (BxCoreUtility.IsEmpty(ServiceManager.ConfigService.ForeignKeyLastCheckDate))
                {
                    ServiceManager.ConfigService.ForeignKeyLastCheckDate = BxCoreUtility.NULL_Date;
                }

                if (BxCoreUtility.IsEmpty(ServiceManager.ConfigService.ForeignKeyLastCheckTime))
                {
                    ServiceManager.ConfigService.ForeignKeyLastCheckTime = new BxTime();
                }

                var lastCheckDate = ServiceManager.ConfigService.ForeignKeyLastCheckDate;
                var lastCheckTime = ServiceManager.ConfigService.ForeignKeyLastCheckTime;

                DateTime now = GetDateTimeNow();
                ServiceManager.ConfigService.ForeignKeyLastCheckDate = now.Date;
                // Only hours and minutes are stored, so seconds are lost: 14:37:52 is stored as
                // 14:37.
                ServiceManager.ConfigService.ForeignKeyLastCheckTime = new BxTime(now.Hour, now.Minute);

                var saveDate = false;
                try
                {
                    pBar = SBOApplication.StatusBar.CreateProgressBar(TxLocalization.F.CheckingForeignKeyReferences, 1, false);
                    StartProgressBar(TxLocalization.F.CheckingForeignKeyReferences, 1);

                    IList<dynamic> sqlMessages;
                    if (CheckForeignKeyReferencesInner(fkCheckerFileName, lastCheckDate, lastCheckTime, out sqlMessages))
                    {
                        string message = "";
                        foreach (var sqlMessage in sqlMessages)
                        {
                            if (!BxCoreUtility.IsEmpty(sqlMessage.Message) && !BxCoreUtility.IsEmpty(sqlMessage.Message.Trim()))
                            {
                                BxCoreUtility.DebugWriteLine(sqlMessage.Message);
                                message += sqlMessage.Message + "\n";
                            }
                        }

                        if (!BxCoreUtility.IsEmpty(message))
                        {
                            ServiceManager.ConfigService.ForeignKeyLastCheckDate = lastCheckDate;
                            ServiceManager.ConfigService.ForeignKeyLastCheckTime = lastCheckTime;
                            StopProgressBar();
                            pBar = StopSBOProgressBar(pBar);
                            MessageBox(TxLocalization.F.ForeignReferenceInconsistenciesFoundPleaseFixThem +
                                       Environment.NewLine + message);
                            return;
                        }
                        saveDate = true;
                    }
                }
                finally
                {
                    if (!saveDate)
                    {
                        try
                        {
                            ServiceManager.ConfigService.ForeignKeyLastCheckDate = lastCheckDate;
                            ServiceManager.ConfigService.ForeignKeyLastCheckTime = lastCheckTime;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    StopProgressBar();
                    pBar = StopSBOProgressBar(pBar);
                }
            }
        }

        /// <summary>
        /// Stops and releases an SBO status bar COM object, ignoring errors from either step, and
        /// returns null so callers can write pBar = StopSBOProgressBar(pBar).
        /// </summary>
        private static ProgressBar StopSBOProgressBar(ProgressBar pBar)
        {
            if (pBar != null)
            {
                try
                {
                    pBar.Stop();
                }
                catch (Exception)
                {
                }

                try
                {
                    if (Marshal.IsComObject(pBar)) Marshal.ReleaseComObject(pBar);
                }
                catch (Exception)
                {
                }

                pBar = null;
            }
            return pBar;
        }

        /// <summary>
        /// Keeps the script timeout at or above PURGEMAX_QUERY_TIMEOUTSECONDS: a configured 60
        /// seconds becomes 300, while 900 stays 900.
        /// </summary>
        protected virtual bool CheckForeignKeyReferencesInner(
            string fkCheckerFileName,
            DateTime lastCheckDate,
            BxTime lastCheckTime,
            out IList<dynamic> infoMessages)
        {
            int timeout = ServiceManager.ConfigService.SQLTimeOutInSeconds;
            if (timeout < PURGEMAX_QUERY_TIMEOUTSECONDS)
            {
                timeout = PURGEMAX_QUERY_TIMEOUTSECONDS;
            }

            return RunSQLFileIfNeeded(
                fkCheckerFileName, timeout, lastCheckDate, lastCheckTime, new decimal(FK_VALIDATOR_INTERVAL_MINUTES), false, out infoMessages);
        }

        /// <summary>
        /// True only when button 1 (Yes) was pressed; without an SBO application the fallback
        /// returns defBtn 1 and therefore true.
        /// </summary>
        public bool ShowYesNoMsgBox(string text)
        {
            return MessageBox(text, 1, TxLocalization.F.Yes, TxLocalization.F.No, null) == 1;
        }

        /// <summary>
        /// Waits until the start marker in the config table is more than 10 seconds old, or lies in
        /// the future, before writing this add-on's name and time, then keeps it fresh from a
        /// background thread. While another instance refreshes its marker every second, this loop
        /// keeps sleeping in 2-second steps. Example: marker 10:00:05, now 10:00:12 is 7 seconds,
        /// so it waits; at 10:00:16 the marker is 11 seconds old and this instance takes over.
        /// </summary>
        protected void InitAddOnStartInDB()
        {
            var configService = ServiceManager.ConfigService;

            var _ = configService.LastAddOnStartedName;
            while (true)
            {
                // The cache is dropped on every round so the marker is read from the database, not
                // from this instance's copy.
                configService.InvalidateCache();
                DateTime now = GetDateTimeNow();
                var lastSeen = new DateTime(
                    configService.LastAddOnStartedDate.Year,
                    configService.LastAddOnStartedDate.Month,
                    configService.LastAddOnStartedDate.Day,
                    (configService.LastAddOnStartedTime).Hour,
                    (configService.LastAddOnStartedTime).Minute,
                    configService.LastAddOnStartedSeconds);

                if (now > lastSeen.AddSeconds(10) || now < lastSeen)
                {
                    SetLastAddOnStartedParams(configService, now);

                    break;
                }

                Thread.Sleep(2000);
            }

            myRefreshLastAddOnParamsThread = new Thread(RefreshLastAddOnParamsThread);
            myRefreshLastAddOnParamsThread.Start();
        }

        /// <summary>
        /// Rewrites the marker every second until the thread is aborted; any exception ends the
        /// thread silently.
        /// </summary>
        private void RefreshLastAddOnParamsThread()
        {
            try
            {
                while (true)
                {
                    var configService = ServiceManager.ConfigService;
                    configService.InvalidateCache();

                    lock (myRefreshLastAddOnParamsThread)
                    {
                        SetLastAddOnStartedParams(configService, GetDateTimeNow());
                    }

                    Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes name, date, hour:minute and seconds to config and mirrors the time parts in
        /// fields; returns dt unchanged.
        /// </summary>
        private DateTime SetLastAddOnStartedParams(TxConfigService configService, DateTime dt)
        {
            configService.LastAddOnStartedName = AddOnID;
            myLastAddOnStartedDate = configService.LastAddOnStartedDate = dt.Date;
            myLastAddOnStartedTime =
                configService.LastAddOnStartedTime = new BxTime(dt.Hour, dt.Minute);
            myLastAddOnStartedSeconds =
                configService.LastAddOnStartedSeconds = dt.Second;
            return dt;
        }

        /// <summary>
        /// Stops the refresh thread, then clears the marker only when it still names this add-on
        /// with exactly the time this instance last wrote; a marker taken over by another instance
        /// is left alone. Cleared values are an empty name, NULL_Date, LastOrFirstMinuteInDay and 0
        /// seconds.
        /// </summary>
        protected void ClearAddOnStartInDB()
        {
            // stop the thread
            AbortRefreshLastAddOnParamsThread();

            var configService = ServiceManager.ConfigService;
            configService.InvalidateCache();
            var name = configService.LastAddOnStartedName;
            var dt =
                new DateTime(myLastAddOnStartedDate.Year, myLastAddOnStartedDate.Month, myLastAddOnStartedDate.Day,
                             myLastAddOnStartedTime.Hour, myLastAddOnStartedTime.Minute, myLastAddOnStartedSeconds);
            var savedDt = new DateTime(configService.LastAddOnStartedDate.Year,
                                       configService.LastAddOnStartedDate.Month,
                                       configService.LastAddOnStartedDate.Day, (configService.LastAddOnStartedTime).Hour,
                                       (configService.LastAddOnStartedTime).Minute,
                                       configService.LastAddOnStartedSeconds);

            if (name == AddOnID && dt == savedDt)
            {
                configService.LastAddOnStartedName = "";
                configService.LastAddOnStartedDate = BxCoreUtility.NULL_Date;
                configService.LastAddOnStartedTime = BxTime.LastOrFirstMinuteInDay;
                configService.LastAddOnStartedSeconds = 0;
            }
        }

        /// <summary>
        /// Aborts the thread when it is alive, ignoring errors; the field is set to null only after
        /// a successful abort.
        /// </summary>
        private void AbortRefreshLastAddOnParamsThread()
        {
            try
            {
                if (myRefreshLastAddOnParamsThread != null && myRefreshLastAddOnParamsThread.IsAlive)
                {
                    myRefreshLastAddOnParamsThread.Abort();
                    myRefreshLastAddOnParamsThread = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logs the connection, lets the sequence service share the DI company objects of the
        /// transaction cache, sets up the audit and TXLOG sequences and applies the resource
        /// logging option.
        /// </summary>
        public virtual void OnApplicationConnected()
        {
            DebugWriteLine("AddOn connected");

            // Make the BxADONETSequenceService use the same Seqenceservice object as BxSBODITransactionCache uses so they don't collide with OUDIs table locks
            BxSBODITransactionCache.Me.ConnectCompanyObjectsUsingTheApplication(SBOApplication, mySBODICompany);

            BxADONETTransaction.AuditSequenceServiceInitialize(DBConnectionParams);
            LogSeqServiceInit(DBConnectionParams);

            NeedsResourceLogging = ServiceManager.ConfigService.LogResourceStrings;
        }

        /// <summary>
        /// Builds the TXLOG sequence for the connection's company database and hands it to TxLog.
        /// </summary>
        public static void LogSeqServiceInit(BxDBConnectionParams connectionParams)
        {
            var svc = new BxADONETSequenceService(connectionParams, "TXLOG");
            svc.SetUpSequence();
            TxLog.LogSeqServiceInit(svc, connectionParams.CompanyDB);
        }

        private static string LastUniqueID;
        private const int MAXUNIQIDTRIES = 1000;

        /// <summary>
        /// Makes an 8-character ID from the DI server time in milliseconds: l64aUpperCaseOnly
        /// encodes 5 bits per character and the last 8 characters, 40 bits, are kept, so values
        /// repeat only after 2^40 ms, about 34.8 years. When the result equals the previous ID
        /// handed out in this process, it waits 50 ms and asks again, up to 1000 times before
        /// throwing. LastUniqueID is static, so the comparison spans all instances.
        /// </summary>
        public string GetNewUniqueId8()
        {
            for (int i = 1; i <= MAXUNIQIDTRIES; i++)
            {
                DateTime dt = DICompany.ServerCurrentTime;
                var newId = l64aUpperCaseOnly((ulong)dt.Ticks / 10000);
                string result = newId.Length > 8 ? newId.Substring(newId.Length - 8, 8) : newId;
                if ((LastUniqueID == null) || (result != LastUniqueID))
                {
                    LastUniqueID = result;
                    return result;
                }

                Thread.Sleep(50);
            }

            throw new Exception("Fatal: Cannot get UniqueID from SQL, even after " + MAXUNIQIDTRIES + " tries");
        }

        /// <summary>
        /// Encodes lg in base 32, most significant digit first, with the digits '.', '/', '0'-'9'
        /// and 'A'-'T': each 5-bit group plus 46 gives 46..77, and values above 57 ('9') move up by
        /// 7 into 65..84. Zero gives an empty string. Example: 37 has the groups 1 and 5, which
        /// give '/' and '3', so the result is "/3".
        /// </summary>
        public static string l64aUpperCaseOnly(ulong lg)
        {
            ulong digits = (512 + 5 - 1) / 5;
            const ulong n64 = 31;
            // digits is 103, so the shift count is 510; C# uses only the low 6 bits of a shift
            // count for a 64-bit value, which gives 1 << 62, so maxv is 2^62 - 1 and the mask
            // clears the two top bits, already zero after the unsigned shift.
            ulong maxv = ((UInt64)1 << (int)((digits - 1) * 5)) - 1;
            var result = "";
            while (lg != 0)
            {
                UInt64 c = (lg & n64) + 46;
                if (c > 57)
                {
                    // Add 7 to get number from ['.','/','9'] into ['A','Z']
                    c += 7;
                }

                result = Convert.ToChar(c) + result;
                lg >>= 5;
                lg &= maxv; // Ensure sign bit is unset and all bits we won't fit in are unset
            }

            return result;
        }

        public virtual string CurrentRunningDirectory
        {
            get
            {
                string filePath = Assembly.GetExecutingAssembly().CodeBase;
                if (filePath.StartsWith("file:///"))
                {
                    filePath = filePath.Substring("file:///".Length);
                }

                return Path.GetDirectoryName(filePath) + "\\";
            }
        }

        /// <summary>
        /// Asks the user, then starts vtcvnc.exe from the assembly folder on a separate thread
        /// unless a "winvnc" process already runs; a missing file gets a message box, an already
        /// running service a status bar error.
        /// </summary>
        protected virtual void RemoteSupport()
        {
            if (MessageBox(
                 TxLocalization.F.WantToEnableBxRemoteSupport,
                 1,
                 TxLocalization.F.Yes,
                 TxLocalization.F.No,
                 "") == 1)
            {
                const string VTC_VNC = "vtcvnc.exe";
                string path = CurrentRunningDirectory + VTC_VNC;
                if (Process.GetProcessesByName("winvnc").Length == 0)
                {
                    if (File.Exists(path))
                    {
                        var t = new Thread(StartRemoteSupport);
                        t.Start(CurrentRunningDirectory + "vtcvnc.exe");
                    }
                    else
                    {
                        MessageBox(
                            TxLocalization.F.RemoteSupportServiceFileNotAvailableFormat("vtcvnc.exe"),
                            1,
                            TxLocalization.F.Ok,
                            "",
                            "");
                    }
                }
                else
                {
                    ShowErrorText(TxLocalization.F.RemoteSupportServiceIsAlreadyRunning);
                }
            }
        }

        /// <summary>
        /// Reports success in the status bar only when Process.Start returns true.
        /// </summary>
        private void StartRemoteSupport(object obj)
        {
            if (new Process { StartInfo = { FileName = obj.ToString() } }.Start())
            {
                ShowGreenText(TxLocalization.F.RemoteSupportServiceStartedSuccessfully);
            }
        }

        public virtual void ShowFormHelp(string formID)
        {
        }

        // Start, atexit and ctrl-c handlers
        public void Run()
        {
            // Checks components, connects when no application is attached yet, optionally ends
            // other processes of the same name, then runs the WinForms loop on CrossThreadForm
            // unless DoNotStartAddOn is set. Missing components are listed in a plain message box
            // instead. Any exception aborts the marker thread, shows the error, waits for the
            // error form to close and disposes; the finally block then shuts logging down and
            // closes the debug output, also after that return.
            try
            {
                List<string> missingComponents = CheckComponents();
                if (missingComponents.Count == 0)
                {
                    if (mySboApplication == null)
                    {
                        // started by debugger / stand alone
                        Connect(null);

                        // Only on a standalone start: with CloseStuckedAddOns every other process
                        // of the same name is killed, so one instance remains.
                        if (ServiceManager.ConfigService.CloseStuckedAddOns)
                        {
                            var currentProcess = Process.GetCurrentProcess();
                            var currentName = currentProcess.ProcessName;
                            // if debug modus remove vs post fixes
                            if (currentProcess.ProcessName.Contains(VISUALSTUDIODEBUGPROCESSPOSTFIX))
                            {
                                // Cuts the name before the character preceding "vshost":
                                // "MyAddOn.vshost" becomes "MyAddOn".
                                currentName = currentProcess.ProcessName.Remove(currentProcess.ProcessName.IndexOf(VISUALSTUDIODEBUGPROCESSPOSTFIX) - 1);
                            }

                            var processes = Process.GetProcessesByName(currentName);

                            // only one instance alowed
                            if (processes.Length > 1)
                            {
                                foreach (var process in processes)
                                {
                                    if (process.Id != currentProcess.Id)
                                    {
                                        process.Kill();
                                    }
                                }
                            }
                        }
                    }

                    if (!DoNotStartAddOn)
                    {
                        // CrossThreadForm hosts the message loop; Application.Run returns when the
                        // loop ends, for example through Application.Exit in Exit.
                        CrossThreadForm = new TXCrossThreadForm(this);
                        System.Windows.Forms.Application.Run(CrossThreadForm);
                    }
                }
                else
                {
                    string message = TxLocalization.F.ComponentsMissing;
                    string bullets = "\r\n";
                    foreach (string component in missingComponents)
                    {
                        bullets += "   - " + component + "\r\n";
                    }

                    bullets += "\r\n";
                    // The localized text carries a {components} placeholder, replaced by one "   -
                    // name" line per missing component framed by empty lines.
                    message = message.Replace("{components}", bullets);
                    System.Windows.Forms.MessageBox.Show(message, LongAddonName);
                }
            }
            catch (Exception exc)
            {
                AbortRefreshLastAddOnParamsThread();
                DebugWriteLine(exc.ToString());

                HandleException(exc);
                while (!IsErrorFormClosed)
                {
                    Thread.Sleep(1);
                }

                Dispose();
                return;
            }
            finally
            {
                if (ServiceManager != null && ServiceManager.LoggingService != null)
                {
                    ServiceManager.LoggingService.ShutDown();
                }
                CloseDebugOutputStream();
            }
        }

        /// <summary>
        /// Removes the menus this add-on created, then builds them again for the current language.
        /// </summary>
        public void RedrawMenus()
        {
            DisoseMenus();
            _ConstructMenus();
        }

        /// <summary>
        /// Freezes the main menu panel while the subclass builds its menus for the current
        /// language, and unfreezes and redraws it in every case. Exceptions go to the
        /// construct-menus policy, which decides whether they are rethrown.
        /// </summary>
        private void _ConstructMenus()
        {
            if (myDIOnly) // no UI for DI only
            {
                return;
            }

            try
            {
                MainMenuPanel.Freeze(true);

                // application specific menus are created here
                ConstructMenus(Language);
            }
            catch (Exception exc)
            {
                if (new BxExceptionPolicyConstructMenusHandler(this).HandleException(exc))
                {
                    throw new Exception(exc.Message, exc);
                }
            }
            finally
            {
                MainMenuPanel.Freeze(false);
                MainMenuPanel.Update();
            }
        }

        /// <summary>
        /// The base version only shows a message; add-ons are expected to override it.
        /// </summary>
        public virtual void ConstructMenus(SBODIVVLanguageEnum language)
        {
            MessageBox("AddOn menus are expected to be constructed in a ConstructMenus() method", 0, null, null, null);
        }

        /// <summary>
        /// Each entry's UID is ShortAddonNameNonTranslated plus a fixed suffix, and
        /// MenuEventHandler reacts to those same UIDs, so the suffixes must stay in step. The data
        /// management popup is handed back through the out parameter so callers can add items to
        /// it.
        /// </summary>
        protected virtual void ConstructStandardBxMenus(SBODIVVLanguageEnum language, BxMenuItem bxAddOnToolsMenus, out BxMenuItem bxDataManagementMenuGroup)
        {
            // Add-on main menu
            AppendMenu(
                bxAddOnToolsMenus,
                ShortAddonNameNonTranslated + "REMSUPP",
                TxLocalization.F.MNU_ConnectToBXRemoteSupport,
                BxMenuType.mt_STRING);

            AppendMenu(
                bxAddOnToolsMenus,
                ShortAddonNameNonTranslated + "LCADM",
                TxLocalization.F.MNU_BxLicenseAdministration,
                BxMenuType.mt_STRING);

            AppendMenu(bxAddOnToolsMenus,
                ShortAddonNameNonTranslated + "OaDF",
                TxLocalization.F.MNU_OpenApplicationDataFolder,
                BxMenuType.mt_STRING);

            bxDataManagementMenuGroup = AppendMenu(
                bxAddOnToolsMenus,
                ShortAddonNameNonTranslated + "DtMan",
                TxLocalization.F.MNU_BxDataManagement,
                BxMenuType.mt_POPUP);

            AppendMenu(
                bxDataManagementMenuGroup,
                ShortAddonNameNonTranslated + "RmvTrCs",
                TxLocalization.F.MNU_RemoveAllBXPTriggersAndConstraints,
                BxMenuType.mt_STRING);

            if (AboutLogoImage != null)
            {
                var helpM = new BxMenuItem(SBOApplication.Menus.Item(MENUID_HELP));
                AppendMenu(
                    helpM,
                    ShortAddonNameNonTranslated + "Abt",
                    TxLocalization.F.AboutFormat(ShortAddonName),
                    BxMenuType.mt_STRING);
            }

            AppendMenu(bxAddOnToolsMenus, ShortAddonNameNonTranslated + "MSGBRD", TxLocalization.F.CFG_MessageBoardUse, BxMenuType.mt_STRING);
        }

        /// <summary>
        /// Touches Visible on the COM form: a form that no longer exists throws, which is reported
        /// as false, and null is false as well.
        /// </summary>
        public static bool IsFormValid(Form frm)
        {
            if (frm != null)
            {
                try
                {
                    var _ = frm.Visible;
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Stops the watch timer, then decides whether to exit: an SBO-started add-on waits one
        /// second and always exits, while a standalone one refuses when any registered form is open
        /// and modal. Exiting disposes forms and menus, marks shutdown for the unit test console,
        /// ends the WinForms loop only for a standalone non-DI process, and finally calls
        /// OnShutDown, whose errors go to the app event policy.
        /// </summary>
        public void Exit()
        {
            DebugWriteLine("Preparing to Exit");
            var exitNow = true;

            if (mySBOWatchTimer != null)
            {
                mySBOWatchTimer.Stop();
            }

            if (IsStartedBySBO)
            {
                DebugWriteLine("Exit CP001");
                Thread.Sleep(1000);
            }
            else
            {
                // NoValidations is set before the forms are checked, so it stays true even when
                // the exit is refused.
                NoValidations = true;
                for (var i = 0; i < myForms.Count; i++)
                {
                    BxFormUI bf = myForms.GetByIndex(i);
                    if (IsFormValid(bf.SBOForm) && bf.SBOForm.Modal)
                    {
                        exitNow = false;
                        break;
                    }
                }
            }

            if (exitNow)
            {
                DebugWriteLine("Exit CP002");
                if (StartedByUnitTesterConsole)
                {
                    myHasBeenShutDown = true;
                    try
                    {
                        Dispose();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    DebugWriteLine("Exit CP003");
                    try
                    {
                        Dispose();
                    }
                    catch (Exception)
                    {
                    }

                    if (!myIsPlugIn)
                    {
                        DebugWriteLine("Exit CP004");
                        if (!myDIOnly)
                        {
                            System.Windows.Forms.Application.Exit();
                        }

                        DebugWriteLine("Exit CP005");
                    }
                }

                try
                {
                    DebugWriteLine("Exit CP006");
                    OnShutDown();
                }
                catch (Exception exc)
                {
                    if (new BxExceptionPolicyAppEventHandler(this).HandleException(exc))
                    {
                        throw new Exception(exc.Message, exc);
                    }
                }
            }
            else
            {
                ShowErrorText("Modal forms are open; close them before exiting.");
            }
        }

        protected string myDebugOutputFile;

        /// <summary>
        /// Adds a file trace listener with auto flush only on the first call; later paths are
        /// ignored.
        /// </summary>
        public void RedirectDebugOutputToFile(string f)
        {
            if (myDebugOutputFile == null)
            {
                myDebugOutputFile = f;
                Debug.Listeners.Add(new TextWriterTraceListener(myDebugOutputFile));
                Debug.AutoFlush = true;
            }
        }

        protected void CloseDebugOutputStream()
        {
            if (myDebugOutputFile != null)
            {
                Debug.Listeners.Remove(myDebugOutputFile);
            }
        }

        /// <summary>
        /// Reads a manifest resource as text; any failure, including a missing resource name, ends
        /// in the same CannotLoadResource exception.
        /// </summary>
        public static string LoadResourceFile(Assembly thisDLL, string resName)
        {
            string result;
            try
            {
                using (var reader = new StreamReader(thisDLL.GetManifestResourceStream(resName)))
                {
                    if (reader == null)
                    {
                        throw new Exception(TxLocalization.F.CannotLoadResourceFormat(resName));
                    }

                    result = reader.ReadToEnd();
                    reader.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception(TxLocalization.F.CannotLoadResourceFormat(resName));
            }

            return result;
        }

        /// <summary>
        /// Rejects a form whose TypeID is already used by a form of another class: with a
        /// registered form of type A, a new form of A or of a class derived from A is accepted,
        /// while an unrelated class throws.
        /// </summary>
        public void RegisterFormEventHandler(BxFormUI frm)
        {
            for (int i = 0; i < myForms.Count; i++)
            {
                var format = myForms.GetByIndex(i);
                if ((frm.TypeID == format.TypeID) && (!format.GetType().IsInstanceOfType(frm)))
                {
                    throw new Exception("Type ID " + frm.TypeID + " of " +
                                        frm.GetType().Name + " is in use by another class: " +
                                        format.GetType().Name);
                }
            }

            myForms.Add(frm);
        }

        /// <summary>
        /// Choose-from-list events are cast and get the specialized wrapper; every other event type
        /// gets the plain one.
        /// </summary>
        public BxItemEvent CreateItemEvent(ItemEvent ev)
        {
            BoEventTypes evType = ev.EventType;
            if (evType == BoEventTypes.et_CHOOSE_FROM_LIST)
            {
                return new BxChooseFromListEvent(this, ((ChooseFromListEvent)(ev)));
            }
            return new BxItemEvent(this, ev);
        }

        /// <summary>
        /// Rolls back a DI transaction left open and stops the progress bar; errors from the
        /// rollback are ignored, and nothing happens without a UI application.
        /// </summary>
        public void CleanupOnException()
        {
            if (SBOApplication != null)
            {
                try
                {
                    if (DICompany.InTransaction)
                    {
                        DICompany.EndTransaction(false);
                    }
                }
                catch (Exception)
                {
                    // ignoreable;
                }

                StopProgressBar();
            }
        }

        public void UnregisterFormEventHandler(BxFormUI f)
        {
            myForms.Remove(f);
        }

        /// <summary>
        /// Spins in 1 ms sleeps until Exit has set myHasBeenShutDown on the unit test console path.
        /// </summary>
        public void WaitForShutDown()
        {
            while (!myHasBeenShutDown)
            {
                Thread.Sleep(1);
            }
        }

        protected virtual void OnShutDown()
        {
            DebugWriteLine("AddOn Exits");
            ServiceManager.LoggingService.ShutDown();
        }

        /// <summary>
        /// Drops the language, connection parameter and formatter caches so they are rebuilt for
        /// the new language, and sets the thread's UI culture again.
        /// </summary>
        protected virtual void OnLanguageChanged()
        {
            myLanguageCodeCached = null;
            myLanguageCachedValid = false;

            DBConnectionParamsCacheClear();
            ServiceManager.OpenBxSBOValueFormater().ClearCache();

            ChangeCultureInfo();

            DebugWriteLine("LanguageChanged");
        }

        /// <summary>
        /// Read from the DI company on first use, or again after OnCompanyChanged has set it to -1.
        /// </summary>
        public int UserInternalKey
        {
            get
            {
                if (myUserInternalKey <= 0)
                {
                    myUserInternalKey = DICompany.UserSignature;
                }

                return myUserInternalKey;
            }
        }

        /// <summary>
        /// Closes the DI company so the next access builds one for the new company, which touching
        /// CompanyName does at once, then clears the transaction cache and config caches and sets
        /// up the audit and log sequences again.
        /// </summary>
        protected virtual void OnCompanyChanged()
        {
            myUserInternalKey = -1;
            DBConnectionParamsCacheClear();
            ServiceManager.OpenBxSBOValueFormater().ClearCache();
            DebugWriteLine("Company Changed");
            if (myDICompany != null)
            {
                myDICompany.Close();
                myDICompany = null;
            }

            var company = DICompany.CompanyName;
            BxSBODITransactionCache.Me.Clear(mySBODICompany);
            ServiceManager.ConfigService.EmptyConfigurationOptionsList();
            ServiceManager.ConfigService.InvalidateCache();
            BxADONETTransaction.AuditSequenceServiceInitialize(DBConnectionParams);
            LogSeqServiceInit(DBConnectionParams);
        }

        public virtual void HandleException(Exception e)
        {
            new BxExceptionPolicyAppEventHandler(this).HandleException(e);
        }

        /// <summary>
        /// The event being handled right now, set and cleared by AnyEvent; myIsOnCompanyChanged is
        /// true only during the company change rebuild in InternalAppEventHandler.
        /// </summary>
        private object myPendingEvent;
        private bool myIsOnCompanyChanged;

        /// <summary>
        /// Bookkeeping around every event: on arrival it remembers the event and sets the thread UI
        /// culture to the client language; on leaving it logs a false bubble when
        /// LogBubbleEventChanges is on, and the finally block clears the pending event.
        /// </summary>
        private void AnyEvent(bool arrived, object ev, BxBubbleEvent bubbleEvent)
        {
            try
            {
                if (arrived)
                {
                    myPendingEvent = ev;
                    ChangeCultureInfo();
                }
                else
                {
                    if (bubbleEvent != null && LogBubbleEventChanges && !bubbleEvent.Value)
                    {
                        DebugWriteLine("BubbleEvent false when leaving event handler: " + ev);
                    }
                }
            }
            finally
            {
                if (!arrived)
                {
                    myPendingEvent = null;
                }
            }
        }

        /// <summary>
        /// Hooks run first, the subclass one and then the scripting one, followed by the built-in
        /// reactions. Shutdown and server termination call Exit. A language change drops caches,
        /// forms, menus and shadow forms and rebuilds the menus. A company change sets
        /// myIsOnCompanyChanged around the rebuild so DisposeDragAndRelateMenus leaves the app menu
        /// form alone. A DI transaction still open at the end is reported as an exception through
        /// HandleException.
        /// </summary>
        protected void InternalAppEventHandler(BoAppEventTypes eventType)
        {
            if (myEnableAppEvents)
            {
                try
                {
                    ApplicationEventHandler(eventType);
                    _ScriptingAppEventHandler(eventType);
                    AnyEvent(true, eventType, null);
                    switch (eventType)
                    {
                        case BoAppEventTypes.aet_ShutDown:
                        case BoAppEventTypes.aet_ServerTerminition:
                            Exit();
                            break;

                        case BoAppEventTypes.aet_LanguageChanged:
                            OnLanguageChanged();
                            myAppMenuForm = null;
                            DisposeForms();
                            DisoseMenus();
                            RemoveShadowForms();
                            _ConstructMenus();
                            break;

                        case BoAppEventTypes.aet_CompanyChanged:
                            myIsOnCompanyChanged = true;
                            myAppMenuForm = null;
                            OnCompanyChanged();
                            Dispose();
                            _ConstructMenus();
                            SetupEventHandlers();
                            myIsOnCompanyChanged = false;
                            break;
                    }

                    if (DICompany.InTransaction)
                    {
                        throw new Exception("Transaction active when leaving event handler");
                    }
                }
                catch (Exception exc)
                {
                    HandleException(exc);
                }
                finally
                {
                    AnyEvent(false, eventType, null);
                }
            }
        }

        protected virtual void _ScriptingAppEventHandler(BoAppEventTypes eventType)
        {
        }

        protected virtual void ApplicationEventHandler(BoAppEventTypes eventType)
        {
        }

        /// <summary>
        /// False when there is no user object or its Superuser flag is tNO; the COM object is
        /// released before returning.
        /// </summary>
        public bool IsCurrentUserSuperUser()
        {
            Users user = default(Users);
            user = (Users)(DICompany.GetCurrentUser());
            bool result = false;
            if (user == null || user.Superuser == SAPbobsCOM.BoYesNoEnum.tNO)
            {
                result = false;
            }
            else
            {
                result = true;
            }

            if (Marshal.IsComObject(user)) Marshal.ReleaseComObject(user);
            return result;
        }

        /// <summary>
        /// Null when there is no active form or the active form is not a registered BxFormUI.
        /// </summary>
        public BxFormUI GetActiveForm()
        {
            try
            {
                return GetBxFormByID(SBOForms.ActiveForm.UniqueID);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool IsActiveForm(BxForm form)
        {
            try
            {
                return form.UniqueID == SBOForms.ActiveForm.UniqueID;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// While Modal is true, MenuEventHandler cancels menu events and ItemEventHandler keeps
        /// focus on ModalForm and cancels events of other forms; closing ModalForm resets both.
        /// </summary>
        protected bool myModal;

        public bool Modal
        {
            get { return myModal; }
            set { myModal = value; }
        }

        public Form ModalForm;

        /// <summary>
        /// Before the action only the modal check and the window activation apply; after it the
        /// framework's own menu UIDs are dispatched. Trigger removal and reinstall need full access
        /// on the "BXPTRCS" permission and a Yes in the confirmation dialog.
        /// </summary>
        protected virtual void MenuEventHandler(BxMenuEvent pVal, BxBubbleEvent bubbleEvent)
        {
            if (Modal)
            {
                bubbleEvent.Value = false;
            }

            // activate windows opened from SBO
            TxWinForm existingForm;
            // A WinForms window registered in TxWinForm.FormDictionary under this menu UID is
            // brought forward on both the before and the after pass; the lookup holds the
            // dictionary's lock.
            bool isOpenForm;
            lock (TxWinForm.FormDictionary)
                isOpenForm = TxWinForm.FormDictionary.TryGetValue(pVal.MenuUID, out existingForm);
            if (isOpenForm)
            {
                existingForm.ActivateFromSBO();
            }

            if (!pVal.BeforeAction)
            {
                if (pVal.MenuUID == ShortAddonNameNonTranslated + "RmvTrCs")
                {
                    if (!BxPermissions.IsFullAccess(BxPermissions.GetCurrentUserPermission(this, "BXPTRCS")))
                    {
                        ShowErrorText(TxLocalization.F.YouDontHavePermissionsForThisFunction);
                        return;
                    }

                    if (MessageBox(
                        TxLocalization.F.DoYouWantToRemoveAllBXPTriggersAndConstraints, 2, TxLocalization.F.Yes, TxLocalization.F.No, "") == 1)
                    {
                        RemoveAllBXPTriggersAndConstraints();
                        ShowGreenText(TxLocalization.F.BXPTriggersAndConstraintsSuccessfullyRemoved);
                    }
                }

                if (pVal.MenuUID == ShortAddonNameNonTranslated + "RIsTrCs")
                {
                    if (!BxPermissions.IsFullAccess(BxPermissions.GetCurrentUserPermission(this, "BXPTRCS")))
                    {
                        ShowErrorText(TxLocalization.F.YouDontHavePermissionsForThisFunction);
                        return;
                    }

                    if (MessageBox(
                        TxLocalization.F.DoYouWantToReinstallAllBXPTriggersAndConstraints, 2, TxLocalization.F.Yes, TxLocalization.F.No, "") == 1)
                    {
                        ReinstallAllBXPTriggersAndConstraints();
                        MessageBox(TxLocalization.F.BXPTriggersAndConstraintsSuccessfullyReinstalledPleaseRestartSBO);
                    }
                }

                if (pVal.MenuUID == ShortAddonNameNonTranslated + "OaDF")
                {
                    try
                    {
                        // Opens the per-user BX folder in the shell; a Win32 failure is turned
                        // into a user exception.
                        Process.Start(GetBxApplicationPath(""));
                    }
                    catch (Win32Exception e)
                    {
                        throw new BxUserException(e.Message);
                    }
                }

                if (pVal.MenuUID == ShortAddonNameNonTranslated + "REMSUPP")
                {
                    RemoteSupport();
                }

                if (pVal.MenuUID == ShortAddonNameNonTranslated + "Abt")
                {
                    var aboutForm = new TxUserControlForm<TxAboutBoxControl>(this, BxFormBorderStyle.fbs_Fixed, ShortAddonNameNonTranslated + "Abt", TxLocalization.F.AboutFormat(ShortAddonName), 512, 350, null);
                }
            }
        }

        public virtual void OnNewAboutBoxCreated(TxAboutBoxControl aboutBoxControl)
        {
        }

        /// <summary>
        /// Does nothing on HANA databases.
        /// </summary>
        protected virtual void RemoveAllBXPTriggersAndConstraints()
        {
            if (BxCoreUtility.DBTYPE_HANA)
            {
                return;
            }

            TxBOTransactions.RemoveAllBXPTriggersAndConstraints(DBConnectionParams);
        }

        /// <summary>
        /// Removes all triggers and constraints, reinstalls indexes, constraints and foreign keys
        /// with a progress bar, then runs the trigger script again; does nothing on HANA.
        /// </summary>
        protected virtual void ReinstallAllBXPTriggersAndConstraints()
        {
            if (BxCoreUtility.DBTYPE_HANA)
            {
                return;
            }

            TxBOTransactions.RemoveAllBXPTriggersAndConstraints(DBConnectionParams);
            ReinstallIndexesConstraintsAndForeignKeys(false);
            InstallTrigger_RemoveAllFK();
        }

        /// <summary>
        /// Returns the registered form whose UDF side form has the given UID. A form whose UDF form
        /// can no longer be read, because its COM object throws, is removed from the registry and
        /// the scan starts over, so the loop ends once a full pass meets no such form.
        /// </summary>
        private BxFormUI FindParentFormForUDFForm(string udfFormUID)
        {
            bool retry;
            do
            {
                retry = false;
                for (var i = 0; i < myForms.Count; i++)
                {
                    BxFormUI f = myForms.GetByIndex(i);
                    try
                    {
                        if (f._UDFForm != null && f._UDFForm.UniqueID == udfFormUID)
                        {
                            return f;
                        }
                    }
                    catch (Exception)
                    {
                        retry = true;
                        myForms.Remove(f);
                        break;
                    }
                }
            } while (retry);

            return null;
        }

        /// <summary>
        /// Rethrows only when the custom exception policy asks for it.
        /// </summary>
        public void CustomExceptionHandler(Exception e)
        {
            if (new BxExceptionPolicyCustomException(this).HandleException(e))
            {
                throw e;
            }
        }

        /// <summary>
        /// Finds the target form by UID; an unregistered form whose TypeEx starts with '-' is a UDF
        /// side form and is routed to its parent. A DI transaction left open is only written to
        /// debug output here, while the menu and app handlers throw for it.
        /// </summary>
        protected void InternalPrintEventHandler(ref PrintEventInfo eventData, out bool bubbleEventSBO)
        {
            var be = new BxBubbleEvent(eventData);
            try
            {
                be.Value = _ScriptingPrintEventHandler(eventData, be.Value);
                AnyEvent(true, eventData, be);
                var f = GetBxFormByID(eventData.FormUID);
                if (f == null)
                {
                    Form frm = SBOForms.Item(eventData.FormUID);
                    if (frm.TypeEx[0] == '-') // this is an UDF form
                    {
                        f = FindParentFormForUDFForm(frm.UniqueID);
                    }
                }

                if (f != null)
                {
                    f.PrintEventHandler(CreatePrintEvent(eventData), be);
                    if (DICompany.InTransaction)
                    {
                        Debug.WriteLine("Transaction active when leaving event handler eventdatatype=" + eventData.EventType);
                    }
                }
            }
            catch (Exception exc)
            {
                be.Value = false;
                HandleException(exc);
            }
            finally
            {
                AnyEvent(false, eventData, be);
                bubbleEventSBO = be.Value;
            }
        }

        protected virtual bool _ScriptingPrintEventHandler(PrintEventInfo eventData, bool bubbleEvent)
        {
            return bubbleEvent;
        }

        private BxPrintEvent CreatePrintEvent(PrintEventInfo eventData)
        {
            return new BxPrintEvent(eventData);
        }

        private BxReportDataEvent CreateReportDataEvent(ReportDataInfo eventData)
        {
            return new BxReportDataEvent(eventData);
        }

        /// <summary>
        /// Same routing as InternalPrintEventHandler, applied to report data events.
        /// </summary>
        protected void InternalReportDataEventHandler(ref ReportDataInfo eventData, out bool bubbleEventSBO)
        {
            var be = new BxBubbleEvent(eventData);
            try
            {
                be.Value = _ScriptingReportDataEventHandler(eventData, be.Value);
                AnyEvent(true, eventData, be);
                var f = GetBxFormByID(eventData.FormUID);
                if (f == null)
                {
                    Form frm = SBOForms.Item(eventData.FormUID);
                    if (frm.TypeEx[0] == '-') // this is an UDF form
                    {
                        f = FindParentFormForUDFForm(frm.UniqueID);
                    }
                }

                if (f != null)
                {
                    f.ReportDataEventHandler(CreateReportDataEvent(eventData), be);
                    if (DICompany.InTransaction)
                    {
                        Debug.WriteLine(
                            "Transaction active when leaving event handler eventdatatype=" + eventData.EventType);
                    }
                }
            }
            catch (Exception exc)
            {
                be.Value = false;
                HandleException(exc);
            }
            finally
            {
                AnyEvent(false, eventData, be);
                bubbleEventSBO = be.Value;
            }
        }

        private bool _ScriptingReportDataEventHandler(ReportDataInfo eventData, bool bubbleEvent)
        {
            return bubbleEvent;
        }

        /// <summary>
        /// Skipped entirely with a false bubble while DisableUIEvents is set. Otherwise the active
        /// form's BxFormUI, or the parent of an active UDF form, handles the menu first, and the
        /// application's MenuEventHandler runs only if the bubble is still true. The scripting hook
        /// is called only when there is an active form. Errors in the form stage clear the bubble,
        /// shadow forms are closed after every menu event, and errors outside the stages are
        /// swallowed.
        /// </summary>
        protected void InternalMenuEventHandler(ref MenuEvent eventData, ref bool bubbleEventSBO)
        {
            if (!DisableUIEvents)
            {
                var be = new BxBubbleEvent(eventData);

                try
                {
                    AnyEvent(true, eventData, be);
                    Form ActiveForm = null;
                    try
                    {
                        ActiveForm = SBOForms.ActiveForm;
                    }
                    catch (Exception)
                    {
                        ActiveForm = null;
                    }

                    if (ActiveForm != null)
                    {
                        be.Value = _ScriptingMenuEventHandler(ActiveForm.UniqueID, eventData, be.Value);
                        BxFormUI f = myForms.GetByUID(ActiveForm.UniqueID);
                        if (f == null && ActiveForm.TypeEx[0] == '-')
                        {
                            // this is an UDF form
                            f = FindParentFormForUDFForm(ActiveForm.UniqueID);
                        }

                        if (f != null)
                        {
                            try
                            {
                                f.MenuEventHandler(new BxMenuEvent(eventData), be);
                                if (DICompany.InTransaction)
                                {
                                    throw new Exception("Transaction active when leaving event handler");
                                }
                            }
                            catch (Exception exc)
                            {
                                be.Value = false;
                                new BxExceptionPolicyMenuEventHandler(this).HandleException(exc);
                            }
                        }
                    }

                    if (be.Value)
                    {
                        try
                        {
                            MenuEventHandler(new BxMenuEvent(eventData), be);
                            if (DICompany.InTransaction)
                            {
                                throw new Exception("Transaction active when leaving event handler");
                            }
                        }
                        catch (Exception exc)
                        {
                            HandleException(exc);
                        }
                    }

                    RemoveShadowForms();
                }
                catch (Exception)
                {
                }
                finally
                {
                    AnyEvent(false, eventData, be);
                    bubbleEventSBO = be.Value;
                }
            }
            else
            {
                bubbleEventSBO = false;
            }
        }

        protected virtual bool _ScriptingMenuEventHandler(string formUID, MenuEvent eventData, bool bubbleEvent)
        {
            return bubbleEvent;
        }

        /// <summary>
        /// Returns the first static item whose LinkTo names uid, that is the label attached to that
        /// item, or null.
        /// </summary>
        public static Item FindLabelStaticItem(Form frm, string uid)
        {
            foreach (Item i in frm.Items)
            {
                if (i.Type == BoFormItemTypes.it_STATIC)
                {
                    if (uid == i.LinkTo)
                    {
                        return i;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Writes the form's XML to file f, overwriting it; a null form writes nothing.
        /// </summary>
        public static void SaveFormAsXML(Form frm, string f)
        {
            if (frm != null)
            {
                StreamWriter sw = File.CreateText(f);
                sw.WriteLine(frm.GetAsXML());
                sw.Close();
            }
        }

        /// <summary>
        /// The client desktop size placed at origin 0,0.
        /// </summary>
        public Rectangle ClientArea
        {
            get
            {
                Rectangle rt = default(Rectangle);
                rt.Height = mySboApplication.Desktop.Height;
                rt.Width = mySboApplication.Desktop.Width;
                rt.Y = 0;
                rt.X = 0;
                return rt;
            }
        }

        public void MessageBox(string text)
        {
            MessageBox(text, 1, null, null, null);
        }

        /// <summary>
        /// Shows the SBO message box and returns the pressed button number. Without an SBO
        /// application, or when the COM call fails, a WinForms box with only OK is shown and defBtn
        /// is returned as if it had been pressed.
        /// </summary>
        public int MessageBox(string text, int defBtn, string b1Cap, string b2Cap, string b3Cap = null)
        {
            int result = 1;
            try
            {
                if (SBOApplication != null)
                {
                    result = SBOApplication.MessageBox(text, defBtn, b1Cap, b2Cap, b3Cap);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(text);
                    result = defBtn;
                }
            }
            catch (COMException exc)
            {
                System.Windows.Forms.MessageBox.Show(text);
                DebugWriteLine(exc.ToString());
                result = defBtn;
            }

            return result;
        }

        /// <summary>
        /// When set, ItemEventHandler writes each item event to debug output.
        /// </summary>
        protected bool myTraceItemEvents;

        public bool TraceItemEvents
        {
            get { return myTraceItemEvents; }
            set { myTraceItemEvents = value; }
        }

        private string myAppPath;

        /// <summary>
        /// The working directory at first access, kept for the lifetime of the instance.
        /// </summary>
        public string AppPath
        {
            get
            {
                if (myAppPath == null)
                {
                    myAppPath = System.IO.Directory.GetCurrentDirectory();
                }

                return myAppPath;
            }
        }

        /// <summary>
        /// When set, the next message box form (type "0") that loads, activates, resizes or draws
        /// gets this item clicked, and the field is cleared afterwards even if the click failed.
        /// </summary>
        protected string myAutoClickMessageBoxButton;

        public string AutoClickMessageBoxButton
        {
            get { return myAutoClickMessageBoxButton; }
            set { myAutoClickMessageBoxButton = value; }
        }

        /// <summary>
        /// Null instead of an exception when no SBO form has this UID.
        /// </summary>
        internal Form GetSBOFormByID(string id)
        {
            try
            {
                return SBOForms.Item(id);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public BxFormUI GetBxFormByID(string formUID)
        {
            return myForms.GetByUID(formUID);
        }

        /// <summary>
        /// First registered form with this TypeID in registry order, or null.
        /// </summary>
        public BxFormUI GetFirstBxFormByTypeCode(string formTypeCode)
        {
            for (var i = 0; i < myForms.Count; i++)
            {
                var f = myForms.GetByIndex(i);
                if (f.TypeID == formTypeCode)
                {
                    return f;
                }
            }

            return null;
        }

        /// <summary>
        /// When set, AnyEvent logs every event that leaves its handler with a false bubble.
        /// </summary>
        private bool myLogBubbleEventChanges;

        public bool LogBubbleEventChanges
        {
            get { return myLogBubbleEventChanges; }
            set { myLogBubbleEventChanges = value; }
        }

        protected virtual void OnManageUserFieldsFormOpened(Form form)
        {
            ServiceManager.DatabaseManager.CloseAndResetStructures();
            ShowBlueText("Database Closed");
        }

        /// <summary>
        /// Checks whether the stored UDF form UID still appears among the client's open forms;
        /// false when no UDF form is stored.
        /// </summary>
        protected bool DoesFormHaveUDFFormInSBO(BxFormUI parentForm)
        {
            if (parentForm._UDFForm == null)
            {
                return false;
            }

            string uid = parentForm._UDFForm.UniqueID;
            int c = SBOForms.Count;
            bool found = false;
            for (int i = 0; i < c; i++)
            {
                if (SBOForms.Item(i).UniqueID == uid)
                {
                    found = true;
                    break;
                }
            }

            if (found)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Second half of the UDF pairing, used after the action when Is_SBO2007_PL11_OR_SBO88_PL13
        /// is false. Deactivating a regular form records its UID under its type. Deactivating a UDF
        /// form whose UID OnFormLoadEvent left waiting under the parent type links it to the last
        /// deactivated form of that type and clears the three maps for that type. Example: parent
        /// "F1" of type "X" deactivates, then waiting UDF form "U9" of type "-X" deactivates, so
        /// F1's _UDFForm becomes U9.
        /// </summary>
        protected virtual void OnFormDeactivateEvent(Form form, ref BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // In SBO 2007 new UDF forms are not associated with its parent form when etFORM_DEACTIVATE event is called. 
            // It becomes associated later for unknown reasons. we must wait for this to happen so we can count on finding
            // the UDF form when making menu operations
            // also in SBO 8.8 during the first UDF form on an BX AddOn windows opening attempt no event etFORM_DEACTIVATE is received
            if (!Is_SBO2007_PL11_OR_SBO88_PL13 && !eventData.BeforeAction)
            {
                if (eventData.FormTypeEx[0] == '-') // activating an UDF type form
                {
                    var typeId = eventData.FormTypeEx.Substring(1);
                    if (myHandleFormInDeactivate.ContainsKey(typeId))
                    {
                        if (myHandleFormInDeactivate[typeId] == form.UniqueID) // 1st Activating an UDF form
                        {
                            BxFormUI f = myForms.GetByUID(myLastDeactivatedForm[typeId]);

                            // reset tracing
                            myLastLoadedForm.Remove(typeId);
                            myLastDeactivatedForm.Remove(typeId);
                            myHandleFormInDeactivate.Remove(typeId);
                            if (f != null)
                            {
                                f._UDFForm = form;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    myLastDeactivatedForm[eventData.FormTypeEx] = form.UniqueID;
                }
            }
        }

        /// <summary>
        /// Types "31" and "169" get their own handling; other types feed the UDF pairing before the
        /// action when Is_SBO2007_PL11_OR_SBO88_PL13 is false. A regular load records its UID under
        /// its type; a UDF form (type "-" plus the parent type) loading while a parent UID is
        /// recorded is linked at once and the maps for that type are cleared; without a recorded
        /// parent its UID waits for OnFormDeactivateEvent. Example: "F1" of type "X" loads, then
        /// "U9" of type "-X", so F1's _UDFForm becomes U9.
        /// </summary>
        protected virtual void OnFormLoadEvent(Form form, ref BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            switch (eventData.FormTypeEx)
            {
                case "31": // UDFMASTERDATA
                    OnManageUserFieldsFormOpened(form);
                    break;

                // at the application startup, after the login window menu panel form is loaded (that triggers this event)
                // we create the DragAndRelate panel on the appmenu form
                case "169":
                    if (ServiceManager.UIFactory != null) // needed for backwards compatibility
                    {
                        ServiceManager.UIFactory.CreateAppMenuForm(form);
                    }
                    break;

                default:
                    // In SBO 2007 new UDF forms are not associated with its parent form when etFORM_DEACTIVATE event is called.
                    // It becomes associated later for unknown reasons. we must wait for this to happen so we can count on finding 
                    // the UDF form when making menu operations
                    // also in SBO 8.8 during the first UDF form on an BX AddOn windows opening attempt no event etFORM_DEACTIVATE is received
                    if (!Is_SBO2007_PL11_OR_SBO88_PL13 && eventData.BeforeAction)
                    {
                        if (eventData.FormTypeEx[0] == '-') // loading an UDF form
                        {
                            var typeId = eventData.FormTypeEx.Substring(1);
                            if (myLastLoadedForm.ContainsKey(typeId))
                            {
                                BxFormUI f = myForms.GetByUID(myLastLoadedForm[typeId]);

                                // reset tracing
                                myLastLoadedForm.Remove(typeId);
                                myLastDeactivatedForm.Remove(typeId);
                                myHandleFormInDeactivate.Remove(typeId);
                                if (f != null)
                                {
                                    f._UDFForm = form;
                                }

                                return;
                            }

                            myHandleFormInDeactivate[typeId] = form.UniqueID;
                        }
                        else
                        {
                            myLastLoadedForm[eventData.FormTypeEx] = eventData.FormUID;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Set when the user stops the SBO status bar or ProgressBarStopped runs, and reset only
        /// when StartProgressBar creates a new SBO status bar; UTCreatedOrUpgraded and UTDropped
        /// return false while it is set.
        /// </summary>
        private bool myProgressbarStopped;

        public bool IsProgressbarStopped
        {
            get { return myProgressbarStopped; }
        }

        protected virtual void ProgressBarStopped(BxBubbleEvent bubbleEvent)
        {
            myProgressbarStopped = true;
        }

        /// <summary>
        /// Throws, and then handles, only when the handler itself opened a DI transaction: one
        /// already open on entry is tolerated, and so is any transaction while
        /// DontValidateActiveTransactionExistanceDuringProgressBarEvent is set.
        /// </summary>
        protected void InternalProgressBarEventHandler(ref ProgressBarEvent eventData, out bool bubbleEventSBO)
        {
            var be = new BxBubbleEvent(eventData);
            try
            {
                be.Value = _ScriptingProgressBarEventHandler(eventData, be.Value);
                AnyEvent(true, eventData, be);

                bool alreadyInTransaction = DICompany.InTransaction;
                ProgressBarEventHandler(ref eventData, be);
                if (!DontValidateActiveTransactionExistanceDuringProgressBarEvent &&
                    !alreadyInTransaction && DICompany.InTransaction)
                {
                    throw new Exception("Transaction active when leaving event handler");
                }
            }
            catch (Exception exc)
            {
                be.Value = false;
                HandleException(exc);
            }
            finally
            {
                AnyEvent(false, eventData, be);
                bubbleEventSBO = be.Value;
            }
        }

        protected virtual bool _ScriptingProgressBarEventHandler(ProgressBarEvent eventData, bool bubbleEvent)
        {
            return bubbleEvent;
        }

        /// <summary>
        /// Only the before-action stop event is handled, by setting the stopped flag.
        /// </summary>
        protected virtual void ProgressBarEventHandler(ref ProgressBarEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (eventData.BeforeAction)
            {
                if (eventData.EventType == BoProgressBarEventTypes.pbet_PROGRESS_BAR_STOPPED)
                {
                    ProgressBarStopped(bubbleEvent);
                }
            }
        }

        /// <summary>
        /// Updated on each before-action click: the former last click becomes the previous one.
        /// </summary>
        private BxEventData myLastItemClicked;
        private BxEventData myPreviousItemClicked;

        public BxEventData LastItemClicked
        {
            get { return myLastItemClicked; }
        }

        public BxEventData PrevoiusItemClicked
        {
            get { return myPreviousItemClicked; }
        }

        public BxEventDelayer EventDelayer
        {
            get { return myEventDelayer; }
        }

        /// <summary>
        /// Static, so shared by every instance: the item UID of the last button pressed on any
        /// message box form (type "0"), until ClearMessageBoxLastPressedButton clears it.
        /// </summary>
        private static string myMessageBoxLastPressedButton;

        public static string MessageBoxLastPressedButton
        {
            get { return myMessageBoxLastPressedButton; }
        }

        public static void ClearMessageBoxLastPressedButton()
        {
            myMessageBoxLastPressedButton = null;
        }

        /// <summary>
        /// Hands the click to the registered form unless a hook has already cancelled it.
        /// </summary>
        protected virtual void RightClickEventHandler(ref ContextMenuInfo eventData, BxBubbleEvent bubbleEvent)
        {
            if (bubbleEvent.Value)
            {
                var f = GetBxFormByID(eventData.FormUID);
                if (f != null)
                {
                    f.RightClickEventHandler(new BxContextMenuInfo(this, eventData), bubbleEvent);
                }
            }
        }

        /// <summary>
        /// Same wrapping as the other internal handlers; right-click events are not gated by any
        /// enable flag.
        /// </summary>
        protected void InternalRightClickEventHandler(ref ContextMenuInfo eventData, ref bool bubbleEventSBO)
        {
            var be = new BxBubbleEvent(eventData);
            try
            {
                be.Value = _ScriptingRightClickEventHandler(eventData, be.Value);
                AnyEvent(true, eventData, be);
                RightClickEventHandler(ref eventData, be);
            }
            catch (Exception exc)
            {
                be.Value = false;
                HandleException(exc);
            }
            finally
            {
                AnyEvent(false, eventData, be);
                bubbleEventSBO = be.Value;
            }
        }

        protected virtual bool _ScriptingRightClickEventHandler(ContextMenuInfo eventData, bool bubbleEvent)
        {
            return bubbleEvent;
        }

        /// <summary>
        /// While form events are disabled, the event passes to SBO unchanged with a true bubble.
        /// </summary>
        protected void InternalFormDataEventHandler(ref BusinessObjectInfo eventData, ref bool bubbleEventSBO)
        {
            if (myEnableFormEvents)
            {
                var be = new BxBubbleEvent(eventData);
                try
                {
                    be.Value = _ScriptingFormDataEventHandler(eventData, be.Value);
                    AnyEvent(true, eventData, be);
                    FormDataEventHandler(ref eventData, be);
                }
                catch (Exception exc)
                {
                    be.Value = false;
                    HandleException(exc);
                }
                finally
                {
                    AnyEvent(false, eventData, be);
                    bubbleEventSBO = be.Value;
                }
            }
            else
            {
                bubbleEventSBO = true;
            }
        }

        protected virtual bool _ScriptingFormDataEventHandler(BusinessObjectInfo eventData, bool bubbleEvent)
        {
            return bubbleEvent;
        }

        /// <summary>
        /// Only forms registered under this UID receive data events; UDF side forms are not routed
        /// to a parent here.
        /// </summary>
        protected virtual void FormDataEventHandler(ref BusinessObjectInfo eventData, BxBubbleEvent bubbleEvent)
        {
            if (bubbleEvent.Value)
            {
                var f = GetBxFormByID(eventData.FormUID);
                if (f != null)
                {
                    f.FormDataEventHandler(new BxBusinessObjectInfo(this, eventData), bubbleEvent);
                }
            }
        }

        /// <summary>
        /// Looks for the first open form of type "136" and returns true only when its item "3"
        /// holds the fixed word compared below; any error returns false.
        /// </summary>
        public bool EnableEasterEgg()
        {
            try
            {
                int count = SBOForms.Count;

                Form authorizationForm = null;
                for (var i = 0; i < count; i++)
                {
                    if (SBOForms.Item(i).TypeEx == "136") // authorization form
                    {
                        authorizationForm = SBOForms.Item(i);
                        break;
                    }
                }

                if (authorizationForm != null)
                {
                    Item passwordItem = authorizationForm.Items.Item("3"); // password
                    if (passwordItem != null)
                    {
                        if (((EditText)passwordItem.Specific).Value == "SHOWTHESTAFF")
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                DebugWriteLine(exc.ToString());
            }

            return false;
        }

        /// <summary>
        /// Same check as EnableEasterEgg, with a different fixed word.
        /// </summary>
        public bool AllowAndAskToSkipDatabaseBackupOnSpecialHack()
        {
            try
            {
                int count = SBOForms.Count;

                Form authorizationForm = null;
                for (var i = 0; i < count; i++)
                {
                    if (SBOForms.Item(i).TypeEx == "136") // authorization form
                    {
                        authorizationForm = SBOForms.Item(i);
                        break;
                    }
                }

                if (authorizationForm != null)
                {
                    Item passwordItem = authorizationForm.Items.Item("3"); // password
                    if (passwordItem != null)
                    {
                        if (((EditText)passwordItem.Specific).Value == "NOBACKUP")
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                DebugWriteLine(exc.ToString());
            }

            return false;
        }

        private bool myEnableAppEvents;

        public bool EnableAppEvents
        {
            get { return myEnableAppEvents; }
            set { myEnableAppEvents = value; }
        }

        private bool myEnableItemEvents;

        public bool EnableItemEvents
        {
            get { return myEnableItemEvents; }
            set { myEnableItemEvents = value; }
        }

        private bool myEnableFormEvents;

        public bool EnableFormEvents
        {
            get { return myEnableFormEvents; }
            set { myEnableFormEvents = value; }
        }

        /// <summary>
        /// Sets all three flags together, but only when the new value differs from the last one
        /// given here. SetupEventHandlers turns the three flags on without touching myEnableEvents,
        /// so EnableEvents = false while it still reads false changes nothing. Example: after
        /// EnableEvents = true and EnableItemEvents = false, setting EnableEvents = true again
        /// leaves item events off.
        /// </summary>
        private bool myEnableEvents;

        public bool EnableEvents
        {
            get { return myEnableEvents; }
            set
            {
                if (myEnableEvents ^ value) // otherwise nothing has changed;
                {
                    myEnableEvents = value;
                    myEnableAppEvents = value;
                    myEnableFormEvents = value;
                    myEnableItemEvents = value;
                }
            }
        }

        /// <summary>
        /// Processes only when item events are enabled and UI events are not disabled; every
        /// processed event also refreshes the SBO watch timer. When skipped, the bubble follows
        /// DisableUIEvents alone: with only item events off SBO continues, with UI events disabled
        /// SBO cancels.
        /// </summary>
        protected void InternalItemEventHandler(string formUID, ref ItemEvent eventData, ref bool bubbleEventSBO)
        {
            if (myEnableItemEvents && !DisableUIEvents)
            {
                var be = new BxBubbleEvent(eventData);
                try
                {
                    be.Value = _ScriptingItemEventHandler(formUID, eventData, be.Value);
                    AnyEvent(true, eventData, be);

                    mySBOWatchTimer.RefreshLastTime();
                    ItemEventHandler(formUID, CreateItemEvent(eventData), be);
                }
                catch (Exception exc)
                {
                    be.Value = false;
                    HandleException(exc);
                }
                finally
                {
                    AnyEvent(false, eventData, be);
                    bubbleEventSBO = be.Value;
                }
            }
            else
            {
                bubbleEventSBO = !(DisableUIEvents);
            }
        }

        protected virtual bool _ScriptingItemEventHandler(string formUID, ItemEvent eventData, bool bubbleEvent)
        {
            return bubbleEvent;
        }

        /// <summary>
        /// Common dispatcher for item events, also called recursively for events replayed from the
        /// EventDelayer. It enforces the modal form, tracks clicks, message box buttons,
        /// auto-clicks and UDF pairing, replays held-back events while the bubble stays true, and
        /// finally routes to the registered BxFormUI, the form load hooks or the UDF parent.
        /// </summary>
        protected virtual void ItemEventHandler(string formUID, BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (Modal)
            {
                // ModalForm is expected to be set whenever Modal is true: closing it ends modal
                // mode, while every other event reselects it and is cancelled when it comes from
                // another form.
                if (eventData.EventType == BxEventTypes.et_FORM_CLOSE && formUID == ModalForm.UniqueID)
                {
                    Modal = false;
                    ModalForm = null;
                }
                else
                {
                    if (!ModalForm.Selected)
                    {
                        try
                        {
                            ModalForm.Select();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (formUID != ModalForm.UniqueID)
                    {
                        bubbleEvent.Value = false;
                    }
                }
            }

            if (myTraceItemEvents)
            {
                DebugWriteLine("Event " + eventData);
            }

            // In events we need to track the changes to the last items the user clicked
            // that can used with the right click menu's behavior
            switch (eventData.EventType)
            {
                case BxEventTypes.et_CLICK:
                    if (eventData.BeforeAction)
                    {
                        myPreviousItemClicked = LastItemClicked;
                        myLastItemClicked = new BxEventData(eventData);
                    }

                    break;

                case BxEventTypes.et_ITEM_PRESSED:
                    // catch the last pressed button on MessageBoxes Buttons =  1..3
                    if (eventData.BeforeAction && eventData.FormTypeEx == "0")
                    {
                        myMessageBoxLastPressedButton = eventData.ItemUID;
                    }

                    break;

                case BxEventTypes.et_FORM_LOAD:
                case BxEventTypes.et_FORM_ACTIVATE:
                case BxEventTypes.et_FORM_RESIZE:
                case BxEventTypes.et_FORM_DRAW:
                    if (myAutoClickMessageBoxButton != null && eventData.FormTypeEx == "0")
                    {
                        try
                        {
                            SBOForms.Item(formUID).Items.Item(myAutoClickMessageBoxButton).Click();
                        }
                        catch (Exception exc)
                        {
                            DebugWriteLine("Exception when handling AutoClickMessageBoxButton=" + myAutoClickMessageBoxButton +
                                           " event = " + eventData.EventType + " " + exc);
                        }

                        myAutoClickMessageBoxButton = null;
                    }

                    break;

                case BxEventTypes.et_FORM_DEACTIVATE:
                    Form frm = SBOForms.Item(formUID);
                    OnFormDeactivateEvent(frm, ref eventData, bubbleEvent);
                    break;
            }

            // Replayed events have Delayed set and start no further replay round. For a fresh
            // event all queued events become processable, then each one matching this event's
            // type, before-action flag and form type goes through ItemEventHandler with its own
            // bubble; a false there or an exception cancels the current event.
            if (!eventData.Delayed)
            {
                EventDelayer.SetAllProcessable();
                while (bubbleEvent.Value && EventDelayer.Check(eventData.EventType, eventData.BeforeAction, eventData.FormTypeEx))
                {
                    var be = new BxBubbleEvent("Local bubble event");
                    try
                    {
                        var evv = EventDelayer.Get(eventData.EventType, eventData.BeforeAction, eventData.FormTypeEx);
                        ItemEventHandler(evv.FormUID, evv, be);
                    }
                    catch (Exception exc)
                    {
                        bubbleEvent.Value = false;
                        throw new Exception(exc.Message, exc);
                    }
                    finally
                    {
                        if (!be.Value)
                        {
                            bubbleEvent.Value = false;
                        }
                    }
                }
            }

            // those formtypes will change as we create / activate AddOn forms - so we need to reevaluate it
            if (bubbleEvent.Value)
            {
                // f is looked up before OnFormLoadEvent runs, so a form registered during that
                // call does not receive this load event below.
                var f = GetBxFormByID(formUID);
                if (f == null)
                {
                    if (eventData.EventType == BxEventTypes.et_FORM_LOAD)
                    {
                        Form frm = null;
                        try
                        {
                            frm = SBOForms.Item(formUID);
                        }
                        catch (Exception)
                        {
                        }

                        OnFormLoadEvent(frm, ref eventData, bubbleEvent);
                    }
                    else if (eventData.IsUDFFormEvent)
                    {
                        var udfForm = FindParentFormForUDFForm(eventData.FormUID);
                        if (udfForm != null)
                        {
                            if (eventData.EventType == BxEventTypes.et_FORM_UNLOAD && !eventData.BeforeAction)
                            {
                                udfForm._UDFForm = null;
                            }
                            else
                            {
                                udfForm.UDFFormItemEventHandler(eventData, bubbleEvent);
                            }
                        }
                    }
                }

                if (f != null)
                {
                    if (eventData.EventType != (BxEventTypes.et_FORM_RESIZE + 4000000))
                    {
                        f.UIEventHandler(formUID, eventData, bubbleEvent);
                        // After the form's own unload handling it is unregistered, unless it is
                        // still being added to SBO.
                        if (eventData.EventType == BxEventTypes.et_FORM_UNLOAD && !eventData.BeforeAction && !f.FormAddToSBOInProgress)
                        {
                            UnregisterFormEventHandler(f);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads an XML batch file and hands its whole text to the client in one LoadBatchActions
        /// call.
        /// </summary>
        public void ExecuteXml(string xmlFile)
        {
            string xmldata;
            using (StreamReader sr = new StreamReader(xmlFile))
            {
                xmldata = sr.ReadToEnd();
                sr.Close();
            }

            SBOApplication.LoadBatchActions(ref xmldata);
        }

        /// <summary>
        /// Depth-first search over the menu tree: each item's own UID is checked before its
        /// submenus.
        /// </summary>
        private MenuItem _FindSubMenuItem(Menus menus, string id)
        {
            if (menus != null)
            {
                foreach (MenuItem key in menus)
                {
                    if (id == key.UID)
                    {
                        return key;
                    }

                    if (key.SubMenus != null && key.SubMenus.Count > 0)
                    {
                        var subMenu = _FindSubMenuItem(key.SubMenus, id);
                        if (subMenu != null)
                        {
                            return subMenu;
                        }
                    }
                }
            }

            return null;
        }

        public BxMenuItem FindMenuItem(string id)
        {
            var found = _FindSubMenuItem(SBOApplication.Menus, id);
            if (found != null)
            {
                return new BxMenuItem(found);
            }

            return null;
        }

        public void SaveMenusAsXML(string f)
        {
            StreamWriter sw = File.CreateText(f);
            sw.WriteLine(SBOApplication.Menus.GetAsXML());
            sw.Close();
        }

        public BxMenuItem GetMenuItem(string uid)
        {
            return new BxMenuItem(SBOApplication.Menus.Item(uid));
        }

        public BxMenuItem ViewMenu
        {
            get { return GetMenuItem(MENUID_VIEW); }
        }

        public BxMenuItem View_SystemInformationMenu
        {
            get { return ViewMenu.SubMenuItem(MENUID_ViewSystemInformation); }
        }

        /// <summary>
        /// Also false when the menu entry cannot be found.
        /// </summary>
        public bool IsSystemInformationMenuChecked
        {
            get
            {
                BxMenuItem qq = View_SystemInformationMenu;
                return qq != null && qq.Checked;
            }
        }

        public BxMenuItem View_UserDefinedFieldsMenu
        {
            get { return ViewMenu.SubMenuItem(MENUID_ViewUserDefinedFields); }
        }

        public bool IsUserDefinedFieldsMenuChecked
        {
            get
            {
                BxMenuItem qq = View_UserDefinedFieldsMenu;
                return qq != null && qq.Checked;
            }
        }

        /// <summary>
        /// Clicks the View &gt; User Defined Fields entry only when its checked state differs from
        /// show, which toggles the panel.
        /// </summary>
        public void ShowUserDefinedFieldsWindow(bool show)
        {
            var uf = View_UserDefinedFieldsMenu;
            if (uf != null && uf.Checked != show)
            {
                uf.Activate();
            }
        }

        /// <summary>
        /// Shows or hides the UDF side panel for one form. In the older-client mode it only
        /// activates the menu when the form has no UDF form yet. Otherwise it acts when the checked
        /// state differs from show, or when show is requested and the form lacks a UDF form; if the
        /// panel is on without one for this form, the first Activate turns it off and the second
        /// on. With show it waits up to 100 × 100 ms for the pairing to set _UDFForm, then throws.
        /// </summary>
        public void ShowUserDefinedFieldsWindow(BxFormUI bxFormUI, bool show)
        {
            // In SBO 2007 new UDF forms are to associated with its parent form when etFORM_DEACTIVATE event is called.
            // It becomes associated later for unknown reasons. we must wait for this to happen so we can count on finding
            // the UDF form when some operation must be done in the UDF form
            if (Is_SBO2007_PL11_OR_SBO88_PL13)
            {
                if (bxFormUI._UDFForm == null)
                {
                    var uf = View_UserDefinedFieldsMenu;
                    if (uf != null)
                    {
                        uf.Activate();
                    }
                }
            }
            else
            {
                var uf = View_UserDefinedFieldsMenu;
                if (uf != null)
                {
                    if ((uf.Checked != show) || (bxFormUI._UDFForm == null && show))
                    {
                        if (uf.Checked && bxFormUI._UDFForm == null && show)
                        {
                            uf.Activate();
                        }

                        uf.Activate();
                        bxFormUI.Select();

                        if (show)
                        {
                            int i = 0;
                            for (; bxFormUI._UDFForm == null && i < 100; i++)
                            {
                                Thread.Sleep(100);
                            }

                            if (i >= 100)
                            {
                                throw new Exception("UDF form couldn't open.");
                            }
                        }
                    }
                }
            }
        }

        public void ActivateUserDefinedFieldsMenu()
        {
            var uf = View_UserDefinedFieldsMenu;
            if (uf != null)
            {
                uf.Activate();
            }
        }

        public BxMenuItem ModulesMenu
        {
            get { return GetMenuItem(MENUID_MODULES); }
        }

        public BxMenuItem AdministrationMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_Administration); }
        }

        public BxMenuItem PurchasingAPMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_PurchasingAP); }
        }

        public BxMenuItem ProductionMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_Production); }
        }

        public BxMenuItem ToolsMenu
        {
            get { return GetMenuItem(MENUID_TOOLS); }
        }

        public BxMenuItem AddOnsMenu
        {
            get { return GetMenuItem(MENUID_AddOns); }
        }

        public BxMenuItem HelpMenu
        {
            get { return GetMenuItem(MENUID_HELP); }
        }

        public BxMenuItem SetupMenu
        {
            get { return GetMenuItem(MENUID_Setup); }
        }

        public BxMenuItem SetupInventoryMenu
        {
            get { return GetMenuItem(MENUID_Setup_Inventory); }
        }

        public BxMenuItem SalesOpportunitiesMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_SalesOpportunities); }
        }

        public BxMenuItem SalesARMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_SalesAR); }
        }

        public BxMenuItem BusinessPartnersMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_BusinessPartners); }
        }

        public BxMenuItem BankingMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_Banking); }
        }

        public BxMenuItem InventoryMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_Inventory); }
        }

        public BxMenuItem MRPMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_MRP); }
        }

        public BxMenuItem ServiceMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_Service); }
        }

        public BxMenuItem HumanResourcesMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_HumanResources); }
        }

        public BxMenuItem ReportsMenu
        {
            get { return ModulesMenu.SubMenuItem(MENUID_Reports); }
        }

        public BxMenuItem WindowsMenu
        {
            get { return GetMenuItem(MENUID_Windows); }
        }

        public BxMenuItem InventoryTransactionsMenu
        {
            get { return GetMenuItem(MENUID_InventoryTransactions); }
        }

        protected BxDictionary<String, TxUDFPrefs> myFormTxUDFPrefs = new BxDictionary<String, TxUDFPrefs>();

        /// <summary>
        /// Creates default prefs, with false as second argument, on the first request for a form
        /// type and returns the same object afterwards.
        /// </summary>
        public TxUDFPrefs GetFormTxUDFPrefs(string formTypeID)
        {
            if (!myFormTxUDFPrefs.ContainsKey(formTypeID))
            {
                myFormTxUDFPrefs.Add(formTypeID, new TxUDFPrefs(formTypeID, false));
            }

            return myFormTxUDFPrefs[formTypeID];
        }

        public void UpdateFormTxUDFPrefs(string formTypeID, TxUDFPrefs prefs)
        {
            if (!myFormTxUDFPrefs.ContainsKey(formTypeID))
            {
                myFormTxUDFPrefs.Add(formTypeID, prefs);
            }
            else
            {
                myFormTxUDFPrefs[formTypeID] = prefs;
            }
        }

        /// <summary>
        /// Forms registered here are closed after each menu event, on a language change and in
        /// Dispose.
        /// </summary>
        protected List<Form> myShadowForms = new List<Form>();

        public void RegisterShadowForm(Form frm)
        {
            myShadowForms.Add(frm);
        }

        /// <summary>
        /// Walks backwards and removes each form before closing it, so a close failure still drops
        /// it from the list.
        /// </summary>
        protected void RemoveShadowForms()
        {
            int count = myShadowForms.Count;
            for (var i = count - 1; i >= 0; i--)
            {
                Form frm = myShadowForms[i];

                try
                {
                    myShadowForms.Remove(frm);
                    frm.Close();
                }
                catch (Exception)
                {
                    myShadowForms.Remove(frm);
                }
            }
        }

        public Form MainMenuPanel
        {
            get
            {
                try
                {
                    return SBOForms.GetForm("169", 1);
                }
                catch
                {
                    return null; // no main menu panel
                }
            }
        }

        /// <summary>
        /// Width that fills the desktop to the right of the main menu panel, clamped to min..max.
        /// Example: desktop 1600 and a panel at left 0 that is 300 wide give 1300, which min 400
        /// and max 1000 turn into 1000. Without a panel the whole desktop width is used.
        /// </summary>
        public int CalculateFormWidth(int min, int max)
        {
            var r = mySboApplication.Desktop.Width;
            var n = 0;
            Form mm = MainMenuPanel;
            if (mm != null)
            {
                n = mm.Left + mm.Width;
            }

            var w = r - n;

            // too narrow
            if (w < min)
            {
                w = min;
            }

            // too wide
            if (w > max)
            {
                w = max;
            }

            return w;
        }

        /// <summary>
        /// Desktop height, capped at max.
        /// </summary>
        public int CalculateFormHeight(int max)
        {
            var h = mySboApplication.Desktop.Height;

            if (h <= max)
            {
                return h;
            }

            return max;
        }

        /// <summary>
        /// Left edge for a form placed beside the panel; 1 when there is no panel.
        /// </summary>
        public int NextToMainMenuPanel()
        {
            Form mm = MainMenuPanel;
            if (mm != null)
            {
                return mm.Left + mm.Width;
            }

            return 1;
        }

        // Opens an SBO form through a menu, fills edit fields with default values, presses the given button
        // (or sends {TAB}) and then waits for the choose-from-list form to appear.
        // Params of this method: 
        // <menuId> : AR Invoice is openend as SBO Menu: 2053, AP Invoice is openend as SBO Menu: 2308
        // <formId> : The first form id
        // <cflButtonId> : The id of the button to press on the first form
        // <cflFormId> : The id of the second form to be loaded
        // <defValues> : pairs of item id and value to be put into the edit controls
        public Form[] OpenSBOCflForm(
            string menuId, string formId, string cflButtonId, string cflFormId, string[] defValues)
        {
            // Index 1 holds the form opened through menuId, index 0 the choose-from-list form
            // found afterwards. defValues alternates item UID and value: {"4", "C001"} writes C001
            // into edit item 4, and items of other types are skipped.
            Form[] rtl = new Form[2];
            rtl[1] = OpenSBOForm(menuId, formId);
            if (rtl[1] != null)
            {
                if (defValues != null)
                {
                    for (var i = 0; i < defValues.Length; i = i + 2)
                    {
                        Item e = rtl[1].Items.Item(defValues[i]);
                        BoFormItemTypes q = e.Type;
                        if (q == BoFormItemTypes.it_EDIT)
                        {
                            ((EditText)e.Specific).Value = defValues[i + 1];
                        }
                    }
                }

                // The literal "{TAB}" is sent as a key press instead of clicking a button; a
                // button UID that is not found is logged and nothing is clicked.
                if (cflButtonId == "{TAB}")
                {
                    mySboApplication.SendKeys(cflButtonId);
                }
                else
                {
                    Item okButton = null;
                    try
                    {
                        okButton = rtl[1].Items.Item(cflButtonId);
                    }
                    catch (Exception exc)
                    {
                        DebugWriteLine(exc.ToString());
                    }

                    if (okButton != null)
                    {
                        okButton.Click();
                    }
                }

                rtl[0] = OpenSBOForm(null, cflFormId);
                return rtl;
            }

            return null;
        }

        public void SendKeys(string s)
        {
            mySboApplication.SendKeys(s);
        }

        /// <summary>
        /// Enumerates instances 1, 2, ... of the form type until GetForm fails or returns null and
        /// keeps the highest-numbered one found. If none exists it retries every 100 ms for 30
        /// tries, about 3 seconds, and then returns null.
        /// </summary>
        public Form FindLastFormForTypeID(string formId)
        {
            Form qq = null;
            int t = 0;
            for (; qq == null && t < 30;)
            {
                t++;
                try
                {
                    // Enumerate SBO forms..
                    int i = 1;
                    Form uu = SBOForms.GetForm(formId, i);
                    while (uu != null)
                    {
                        qq = uu;
                        i++;
                        uu = SBOForms.GetForm(formId, i);
                    }
                }
                catch (Exception)
                {
                    // form with this number not found
                }

                if (qq == null)
                {
                    Thread.Sleep(100);
                }
            }

            return qq;
        }

        public void ActivateMenuItem(string menuId)
        {
            mySboApplication.ActivateMenuItem(menuId);
        }

        public void OpenItemMasterDataForm()
        {
            ActivateMenuItem(MENUID_ItemMasterData);
        }

        /// <summary>
        /// Optionally opens a form through its menu, then waits for it as FindLastFormForTypeID
        /// does; throws when none appears.
        /// </summary>
        public Form OpenSBOForm(string menuId, string formId)
        {
            if (menuId != null)
            {
                mySboApplication.ActivateMenuItem(menuId);
            }

            Form q = FindLastFormForTypeID(formId);
            if (q == null)
            {
                throw new Exception("No SBO Form created for ID " + formId);
            }

            return q;
        }

        /// <summary>
        /// Text search in the whole menu XML: any occurrence of mid counts, also as part of a
        /// longer UID or a caption.
        /// </summary>
        public bool MenuExists(string mid)
        {
            bool xx = SBOApplication.Menus.GetAsXML().Contains(mid);
            BxCoreUtility.DebugWriteLine("Menu found (" + mid + "): " + xx);
            return xx;
        }

        /// <summary>
        /// Creates the entry only when the UID does not exist yet under subMenus; either way the
        /// UID is recorded in myMenusCreatedByTheAddOn, so DisoseMenus also removes an entry that
        /// already existed with that UID. A missing icon file is only logged, and the path is still
        /// given to SBO.
        /// </summary>
        private MenuItem AddIconedMenu(
            Menus subMenus,
            string mid,
            string title,
            BoMenuType type,
            int pos,
            string icon)
        {
            if (!(subMenus.Exists(mid)))
            {
                var creationPackage =
                    (MenuCreationParams)(SBOApplication.CreateObject(
                        BoCreatableObjectType.cot_MenuCreationParams));
                if (creationPackage == null)
                {
                    throw new Exception(
                        "MenuCreationParams hasn't been created for MenuID " + mid + " and Title " + title +
                        ", it's value is null.");
                }

                creationPackage.Type = type;
                creationPackage.Position = pos;
                creationPackage.String = title;
                creationPackage.UniqueID = mid;
                creationPackage.Enabled = true;
                if (icon != null)
                {
                    if (!File.Exists(icon))
                    {
                        DebugWriteLine("Icon file " + icon + " may not be found by SBO for menu " + title);
                    }

                    creationPackage.Image = icon;
                }

                myMenusCreatedByTheAddOn.Add(mid);
                return subMenus.AddEx(creationPackage);
            }
            myMenusCreatedByTheAddOn.Add(mid);
            return subMenus.Item(mid);
        }

        public BxMenuItem AddMenu(BxMenuItem menu, string mid, string title, BxMenuType type, int pos)
        {
            return AddMenu(menu, mid, title, type, pos, null);
        }

        protected bool IsThisApplicationsMenu(string menuID)
        {
            return myMenuItemUIDs.Contains(menuID);
        }

        /// <summary>
        /// Remembers the UID in myMenuItemUIDs, which IsThisApplicationsMenu checks and which
        /// disposing the menus does not clear.
        /// </summary>
        public BxMenuItem AddMenu(
            BxMenuItem menu,
            string mid,
            string title,
            BxMenuType type,
            int pos,
            string icon)
        {
            if (!myMenuItemUIDs.Contains(mid))
            {
                myMenuItemUIDs.Add(mid);
            }

            return new BxMenuItem(AddIconedMenu(menu._InternalSubMenus, mid, title, (BoMenuType)type, pos, icon));
        }

        public virtual BxMenuItem AppendMenuWithStringType(BxMenuItem menu, string mid, string title)
        {
            return AppendMenu(menu, mid, title, BxMenuType.mt_STRING);
        }

        /// <summary>
        /// Appends after the current last submenu, at position SubMenuCount + 1.
        /// </summary>
        public virtual BxMenuItem AppendMenu(BxMenuItem menu, string mid, string title, BxMenuType type)
        {
            return AddMenu(menu, mid, title, type, menu.SubMenuCount + 1);
        }

        public virtual string ImageDirectory
        {
            get { return System.IO.Directory.GetCurrentDirectory(); }
        }

        public void DebugWriteLine(string text)
        {
            BxCoreUtility.DebugWriteLine(text);
        }

        /// <summary>
        /// Builds an SBO form from an SRF/XML file under the given UID and border style. With
        /// versionCheck set and a file version that does not match, it returns null without
        /// creating anything. Every error is rethrown with the machine name and file path added.
        /// </summary>
        public Form LoadFormFromXML(string srf, string UID, BoFormBorderStyle bs, string versionCheck)
        {
            try
            {
                string xmldata;
                using (var sr = new StreamReader(srf))
                {
                    xmldata = sr.ReadToEnd();
                    sr.Close();
                }

                if (!BxCoreUtility.IsEmpty(versionCheck) && !BxFormUI.CheckFormVersionSRFString(xmldata, versionCheck))
                {
                    return null;
                }

                var cp = (FormCreationParams)
                           (mySboApplication.CreateObject(BoCreatableObjectType.cot_FormCreationParams));
                cp.UniqueID = UID;

                cp.BorderStyle = bs;
                cp.XmlData = xmldata;

                Form frm = SBOForms.AddEx(cp);

                if (frm == null)
                {
                    throw new Exception("No SBO Form created for SRF " + srf);
                }

                return frm;
            }
            catch (Exception exc)
            {
                throw new Exception("Load Form from SRF File: \r\nComputer Name: " + System.Environment.MachineName + "\r\n" + srf + "\r\n" + exc.Message, exc);
            }
        }

        /// <summary>
        /// Always takes index 0 because unregistering removes that entry, so count rounds empty the
        /// list; close errors are ignored, and nothing happens without a UI application.
        /// </summary>
        public void DisposeForms()
        {
            if (mySboApplication != null)
            {
                int count = myForms.Count;
                for (var i = 0; i < count; i++)
                {
                    BxFormUI f = myForms.GetByIndex(0);
                    UnregisterFormEventHandler(f);
                    try
                    {
                        f.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Removes every recorded menu UID that still exists, with the panel frozen, ignoring
        /// errors per item; the record list is replaced by an empty one even when no panel is open,
        /// so those menus are no longer tracked.
        /// </summary>
        public void DisoseMenus()
        {
            Form mmPanel = MainMenuPanel;

            if (mmPanel != null)
            {
                try
                {
                    mmPanel.Freeze(true);
                    foreach (string menuItemUID in myMenusCreatedByTheAddOn)
                    {
                        try
                        {
                            if (mySboApplication.Menus.Exists(menuItemUID))
                            {
                                mySboApplication.Menus.RemoveEx(menuItemUID);
                            }
                        }
                        catch (Exception)
                        {
                            // this can happen when re-logging into a different company
                        }
                    }
                }
                finally
                {
                    mmPanel.Freeze(false);
                    mmPanel.Update();
                }
            }

            myMenusCreatedByTheAddOn = new List<string>();
        }

        /// <summary>
        /// Menu UIDs this add-on added or claimed, removed by DisoseMenus; myMenuItemUIDs keeps
        /// every UID ever added, for IsThisApplicationsMenu.
        /// </summary>
        protected List<string> myMenusCreatedByTheAddOn = new List<string>();
        protected List<string> myMenuItemUIDs = new List<string>();

        /// <summary>
        /// Removes drag-and-relate menus, forms, menus and shadow forms; the instance stays usable,
        /// since InternalAppEventHandler rebuilds menus and handlers after calling it on a company
        /// change.
        /// </summary>
        public virtual void Dispose()
        {
            DisposeDragAndRelateMenus();
            DisposeForms();
            DisoseMenus();
            RemoveShadowForms();
        }

        private bool myNoValidations;

        public bool NoValidations
        {
            get { return myNoValidations; }
            set { myNoValidations = value; }
        }

        public Application SBOApplication
        {
            get { return mySboApplication; }
            set
            {
                mySboApplication = value;

                // cached values are invalid now
                mySBOCompany = null;
                mySBOForms = null;
            }
        }

        private SAPbouiCOM.Company mySBOCompany;

        public SAPbouiCOM.Company SBOCompany
        {
            get
            {
                if (mySBOCompany == null)
                {
                    mySBOCompany = SBOApplication.Company;
                }

                return mySBOCompany;
            }
        }

        private Forms mySBOForms;

        /// <summary>
        /// Cached Forms collection; the SBOApplication setter resets it so it is read again from
        /// the new application.
        /// </summary>
        public Forms SBOForms
        {
            get
            {
                if (mySBOForms == null)
                {
                    mySBOForms = SBOApplication.Forms;
                }

                return mySBOForms;
            }
        }

        private _SBODICompany myDICompany;
        private SAPbobsCOM.Company mySBODICompany;
        /// <summary>
        /// Set once DBConnectionParams has read the SQL credentials from config.
        /// </summary>
        public bool DBConnectionParamsInitialized;

        public SBODICompany DICompany
        {
            get { return _DICompany; }
        } // Internal Use Only!

        /// <summary>
        /// Built on first access: broker mode uses only the cached connection parameters, otherwise
        /// the UI application plus the cached parameters once ServiceManager exists. mySBODICompany
        /// is refreshed from it on every access.
        /// </summary>
        internal _SBODICompany _DICompany
        {
            get
            {
                if (myDICompany == null)
                {
                    if (!myBrokerOnly)
                    {
                        myDICompany = new _SBODICompany(mySboApplication, ServiceManager != null ? myDBConnectionParamsCached : null);
                    }
                    else
                    {
                        myDICompany = new _SBODICompany(myDBConnectionParamsCached);
                    }
                }

                mySBODICompany = myDICompany._DICompany;

                return myDICompany;
            }
        }

        /// <summary>
        /// Status bar helpers in error style, plain style and success style; each needs a connected
        /// UI application.
        /// </summary>
        public void ShowErrorText(string error)
        {
            mySboApplication.SetStatusBarMessage(error, BoMessageTime.bmt_Medium, true);
        }

        public void ShowBlueText(string text)
        {
            mySboApplication.SetStatusBarMessage(text, BoMessageTime.bmt_Medium, false);
        }

        public void ShowGreenText(string text)
        {
            mySboApplication.StatusBar.SetText(text, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Success);
        }

        /// <summary>
        /// Returns uid when it starts with a letter, otherwise null; uid must not be empty.
        /// </summary>
        public virtual string GetDBDataSourceAlias(string uid)
        {
            if (!Char.IsLetter(uid, 0))
            {
                return null;
            }

            return uid;
        }

        protected string mySBOVersionCached;

        /// <summary>
        /// Read once from the DI company and kept for the instance's life; the version properties
        /// below test its prefix.
        /// </summary>
        public string SBOVersionCached
        {
            get
            {
                if (mySBOVersionCached == null)
                {
                    mySBOVersionCached = _DICompany._DICompany.Version.ToString();
                }

                return mySBOVersionCached;
            }
        }

        public bool SBOVersionIs2005
        {
            get { return SBOVersionCached.StartsWith(SBO2005VersionBegin); }
        }

        public bool SBOVersionIs2007
        {
            get { return SBOVersionCached.StartsWith(SBO2007VersionBeginA) || SBOVersionCached.StartsWith(SBO2007VersionBeginB); }
        }

        public bool SBOVersionIs88
        {
            get { return SBOVersionCached.StartsWith(SBO88VersionBegin); }
        }

        public bool SBOVersionIs881
        {
            get { return SBOVersionCached.StartsWith(SBO88VersionBeginA); }
        }

        public bool SBOVersionIs882
        {
            get { return SBOVersionCached.StartsWith(SBO882VersionBegin); }
        }

        public bool SBOVersionIs89
        {
            get { return SBOVersionCached.StartsWith(SBO89VersionBegin); }
        }

        /// <summary>
        /// 9.0 is recognized by three prefixes: "900", "901" and "902".
        /// </summary>
        public bool SBOVersionIs90
        {
            get { return SBOVersionCached.StartsWith(SBO90VersionBegin) || SBOVersionCached.StartsWith(SBO90VersionBeginHANA) || SBOVersionCached.StartsWith(SBO902VersionBegin); }
        }

        public bool SBOVersionIs91
        {
            get { return SBOVersionCached.StartsWith(SBO91VersionBegin); }
        }

        public bool SBOVersionIs92
        {
            get { return SBOVersionCached.StartsWith(SBO92VersionBegin); }
        }

        public bool SBOVersionIs93
        {
            get { return SBOVersionCached.StartsWith(SBO93VersionBegin); }
        }

        /// <summary>
        /// Only a 2005 prefix makes this false, so an unknown version counts as 2007 or later.
        /// </summary>
        public bool SBOVersionIs2007OrLater
        {
            get { return !(SBOVersionIs2005); }
        }

        public bool SBOVersionIs881OrLater
        {
            get { return !(SBOVersionIs2005 || SBOVersionIs2007 || SBOVersionIs88); }
        }

        public bool SBOVersionIs88OrLater
        {
            get { return !(SBOVersionIs2005 || SBOVersionIs2007); }
        }

        public virtual BxDBConnectionParams ConstructDBConnectionParams(string saUser, string saPassword)
        {
            return ConstructDBConnectionParams(saUser, saPassword, -1);
        }

        // Construct connection params for setup of the SBO DB
        public virtual BxDBConnectionParams ConstructDBConnectionParams(string saUser, string saPassword, int timeout)
        {
            // The cache is reused when user and password equal the cached encoded values; a
            // different timeout alone does not rebuild it.
            if (myDBConnectionParamsCached == null || saUser != myDBConnectionParamsCached.SAUserEncoded ||
                saPassword != myDBConnectionParamsCached.SAPasswordEncoded)
            {
                BxDBConnectionParams connectionParams =
                    BxUtility.ConstructDbConnectionParams(DICompany._DICompany, saUser, saPassword, timeout);

                // "ln_English" gets '.' decimals, ',' thousands and MM/dd/yyyy; every other client
                // language gets ',' decimals, '.' thousands and dd.MM.yyyy.
                switch (LanguageCodeCached)
                {
                    case "ln_English":
                        connectionParams.DecimalSeparator = ".";
                        connectionParams.ThousandsSeparator = ",";
                        connectionParams.DateFormat = "MM/dd/yyyy";
                        break;

                    default:
                        connectionParams.DecimalSeparator = ",";
                        connectionParams.ThousandsSeparator = ".";
                        connectionParams.DateFormat = "dd.MM.yyyy";
                        break;
                }

                // The first matching prefix in this chain sets the main version name, and an
                // unknown prefix throws. Example: a string starting with "882" gives "8.8".
                if (SBOVersionCached.StartsWith(SBO2005VersionBegin))
                {
                    connectionParams.SBOMainVersion = SBO2005Version;
                }
                else if (SBOVersionCached.StartsWith(SBO2007VersionBeginA) || SBOVersionCached.StartsWith(SBO2007VersionBeginB))
                {
                    connectionParams.SBOMainVersion = SBO2007Version;
                }
                else if (SBOVersionCached.StartsWith(SBO88VersionBegin) || SBOVersionCached.StartsWith(SBO88VersionBeginA) || SBOVersionCached.StartsWith(SBO882VersionBegin))
                {
                    connectionParams.SBOMainVersion = SBO88Version;
                }
                else if (SBOVersionCached.StartsWith(SBO89VersionBegin))
                {
                    connectionParams.SBOMainVersion = SBO89Version;
                }
                else if (SBOVersionCached.StartsWith(SBO90VersionBegin))
                {
                    connectionParams.SBOMainVersion = SBO90Version;
                }
                else if (SBOVersionCached.StartsWith(SBO90VersionBeginHANA))
                {
                    connectionParams.SBOMainVersion = SBO90Version;
                }
                else if (SBOVersionCached.StartsWith(SBO902VersionBegin))
                {
                    connectionParams.SBOMainVersion = SBO90Version;
                }
                else if (SBOVersionCached.StartsWith(SBO91VersionBegin))
                {
                    connectionParams.SBOMainVersion = SBO91Version;
                }
                else if (SBOVersionCached.StartsWith(SBO92VersionBegin))
                {
                    connectionParams.SBOMainVersion = SBO92Version;
                }
                else if (SBOVersionCached.StartsWith(SBO93VersionBegin))
                {
                    connectionParams.SBOMainVersion = SBO93Version;
                }
                else
                {
                    throw new Exception("Unmapped SBO version: " + SBOVersionCached);
                }

                connectionParams.SBOVersionCode = SBOVersionCached;
                connectionParams.AddOnShortName = ShortAddonNameNonTranslated;
                connectionParams.AddOnVersion = AddOnVersion;
                connectionParams.SourceMachine = System.Environment.MachineName;

                // Each matching check overwrites the previous one, so the last match wins; a
                // string starting with "901" gets SBO90 through SBOVersionIs90.
                if (SBOVersionIs2005)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO2005;
                }

                if (SBOVersionIs2007)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO2007;
                }

                if (SBOVersionIs88)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO88;
                }

                if (SBOVersionIs881)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO881;
                }

                if (SBOVersionIs882)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO882;
                }

                if (SBOVersionIs89)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO89;
                }

                if (SBOVersionIs90)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO90;
                }

                if (SBOVersionIs91)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO91;
                }

                if (SBOVersionIs92)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO92;
                }

                if (SBOVersionIs93)
                {
                    connectionParams.SBOVersion = BxDBConnectionParams.SBOVersions.SBO93;
                }

                myDBConnectionParamsCached = connectionParams;
            }

            return myDBConnectionParamsCached;
        }

        /// <summary>
        /// Static flags: on the unit test console path Exit marks shutdown for WaitForShutDown, and
        /// Connect sets debug mode when a debugger is attached to a standalone UI add-on.
        /// </summary>
        public static bool StartedByUnitTesterConsole;
        public static bool DebugModeEnabled;

        /// <summary>
        /// While true, UTCreatedOrUpgraded advances the progress bar once per user table.
        /// </summary>
        public bool IsDBUpdateinProgress;

        public virtual void DBConnectionParamsCacheClear()
        {
            myDBConnectionParamsCached = null;
        }

        public void ClearDBConnectionParamsSQLUserPass()
        {
            mySQLDBUsernameCached = null;
            mySQLDBPasswordCached = null;
            myServerURLCached = null;
        }

        /// <summary>
        /// SQL credentials and back office URL cached from config; OnAfterTablesCreatedOrUpgraded
        /// writes the credentials back to config.
        /// </summary>
        private string mySQLDBUsernameCached;
        private string mySQLDBPasswordCached;
        private string myServerURLCached;

        /// <summary>
        /// Reads SQL user, password and back office URL from config on first use, throwing when the
        /// user is not set, then returns ConstructDBConnectionParams with the configured timeout,
        /// or -1 while config cannot be read yet. That method returns the cached object, so setting
        /// ServerURL and UseRemoteService changes the shared instance; UseRemoteService is "Y" for
        /// a non-empty URL, else "N".
        /// </summary>
        public virtual BxDBConnectionParams DBConnectionParams
        {
            get
            {
                if (mySQLDBUsernameCached == null)
                {
                    mySQLDBUsernameCached = ServiceManager.ConfigService.SQLDatabaseUser;
                    mySQLDBPasswordCached = ServiceManager.ConfigService.SQLDatabasePassword;

                    if (mySQLDBUsernameCached == null)
                    {
                        throw new Exception(TxLocalization.F.SQLDBUsernameConfigOptionNotSet);
                    }

                    myServerURLCached = ServiceManager.ConfigService.BxBackOfficeServerURL;

                    DBConnectionParamsInitialized = true;
                }

                // run with configured timeout
                int timeout = -1;
                try
                {
                    timeout = ServiceManager.ConfigService.SQLTimeOutInSeconds;
                }
                catch (Exception)
                {
                    // this can happen during initialization
                }

                var rc = ConstructDBConnectionParams(mySQLDBUsernameCached, mySQLDBPasswordCached, timeout);

                rc.ServerURL = myServerURLCached;
                rc.UseRemoteService = BxCoreUtility.IsEmpty(rc.ServerURL) ? "N" : "Y";

                return rc;
            }
        }

        /// <summary>
        /// Replaces the cached SQL credentials and server URL, so the next DBConnectionParams
        /// access skips the config read; ClearDBConnectionParamsSQLUserPass forces that read again.
        /// </summary>
        public void SetDBPasswordAndUserNameCache(string userName, string password, string backOfficeServerCached)
        {
            mySQLDBPasswordCached = password;
            mySQLDBUsernameCached = userName;
            myServerURLCached = backOfficeServerCached;
        }

        /// <summary>
        /// SBO status bar and BxProgressBar back ends; at most one of each exists at a time.
        /// </summary>
        private ProgressBar _myProgressBar;
        private BxProgressBar _myAdvancedProgressBar;

        public void StartProgressBar(string label, int size)
        {
            StartProgressBar(label, size, false);
        }

        /// <summary>
        /// Sizes below 1 become 1. The SBO status bar is created only when none exists, resetting
        /// the stopped flag; the embedded bar is reset and shown on every call; BxProgressBar is
        /// created only when none exists. Creation errors are ignored, so the work goes on without
        /// a bar.
        /// </summary>
        public void StartProgressBar(string label, int size, bool disableEvents)
        {
            if (size < 1)
            {
                size = 1;
            }

            if (!myForceAdvancedProgressBar)
            {
                if (_myProgressBar == null)
                {
                    try
                    {
                        // we need to store the info, because BX ProgressBar.Stop() does not generate a SBO BoProgressBarEventTypes.pbet_PROGRESS_BAR_STOPPED event
                        myProgressbarStopped = false;

                        _myProgressBar =
                            mySboApplication.StatusBar.CreateProgressBar(label, size, true);
                        _myProgressBar.Value = 1;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                if (myEmbeddedProgressBar != null)
                {
                    try
                    {
                        myEmbeddedProgressBar.Value = 0;
                        myEmbeddedProgressBar.Steps = size;
                        myEmbeddedProgressBar.Text = label;
                        myEmbeddedProgressBar.Show(disableEvents);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    if (_myAdvancedProgressBar == null)
                    {
                        try
                        {
                            _myAdvancedProgressBar = new BxProgressBar(this, label, size, disableEvents);
                            _myAdvancedProgressBar.Show();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        public int ProgressBarCurrentPosition
        {
            get
            {
                int result = 0;
                if (!myForceAdvancedProgressBar)
                {
                    if (_myProgressBar != null)
                    {
                        try
                        {
                            result = _myProgressBar.Value;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    if (myEmbeddedProgressBar != null)
                    {
                        try
                        {
                            result = myEmbeddedProgressBar.Value;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        if (_myAdvancedProgressBar != null)
                        {
                            try
                            {
                                result = _myAdvancedProgressBar.Value;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                return result;
            }
        }

        public void IncrementProgressBar()
        {
            IncrementProgressBar(1);
        }

        /// <summary>
        /// Adds value to whichever back end is active; a missing bar and any error are ignored.
        /// </summary>
        public void IncrementProgressBar(int value)
        {
            if (!myForceAdvancedProgressBar)
            {
                if (_myProgressBar != null)
                {
                    try
                    {
                        _myProgressBar.Value = _myProgressBar.Value + value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                if (myEmbeddedProgressBar != null)
                {
                    try
                    {
                        myEmbeddedProgressBar.Value += value;
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    if (_myAdvancedProgressBar != null)
                    {
                        try
                        {
                            _myAdvancedProgressBar.Increment(value);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike ProgressBarCurrentPosition, this does not catch errors from reading the bar.
        /// </summary>
        public int GetProgressBarValue()
        {
            if (!myForceAdvancedProgressBar)
            {
                if (_myProgressBar != null)
                {
                    return _myProgressBar.Value;
                }
            }
            else
            {
                if (myEmbeddedProgressBar != null)
                {
                    return myEmbeddedProgressBar.Value;
                }
                if (_myAdvancedProgressBar != null)
                {
                    return _myAdvancedProgressBar.Value;
                }
            }
            return 0;
        }

        public void SetProgressBarValue(int value)
        {
            if (!myForceAdvancedProgressBar)
            {
                if (_myProgressBar != null)
                {
                    try
                    {
                        _myProgressBar.Value = value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                if (myEmbeddedProgressBar != null)
                {
                    try
                    {
                        myEmbeddedProgressBar.Value = value;
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    if (_myAdvancedProgressBar != null)
                    {
                        try
                        {
                            _myAdvancedProgressBar.Value = value;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        public void ProgressBarSetText(string text)
        {
            ShowProgressbarText(text);
        }

        /// <summary>
        /// The embedded bar is closed but kept for reuse; the SBO and BxProgressBar fields are
        /// cleared so the next start creates new ones.
        /// </summary>
        public void StopProgressBar()
        {
            if (!myForceAdvancedProgressBar)
            {
                if (_myProgressBar != null)
                {
                    try
                    {
                        _myProgressBar.Stop();
                    }
                    catch (Exception)
                    {
                    }

                    _myProgressBar = null;
                }
            }
            else
            {
                if (myEmbeddedProgressBar != null)
                {
                    try
                    {
                        myEmbeddedProgressBar.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    if (_myAdvancedProgressBar != null)
                    {
                        try
                        {
                            _myAdvancedProgressBar.Close();
                        }
                        catch (Exception)
                        {
                        }

                        _myAdvancedProgressBar = null;
                    }
                }
            }
        }

        public void DisposeProgressBarIfNecessary()
        {
            if (myForceAdvancedProgressBar && myEmbeddedProgressBar != null && !myEmbeddedProgressBar.IsDisposed)
            {
                myEmbeddedProgressBar.Dispose();
            }
        }

        /// <summary>
        /// Starts a bar sized projectedSize with the counter at 1.
        /// </summary>
        public void StartVariableProgressBar(string label, int projectedSize)
        {
            myVariableProgressBarSize = projectedSize;
            myVariableProgressBarValue = 1;
            StartProgressBar(label, projectedSize);
        }

        public void UpdateVariableProgressBar(int actualValue)
        {
            UpdateVariableProgressBar(actualValue, 0);
        }

        /// <summary>
        /// Moves the bar forward to actualValue, scaled from actualSize to the projected size when
        /// actualSize &gt; 0, one increment at a time; it never moves back. Example: projected 100,
        /// actualSize 250 and actualValue 125 give 125 * 100 / 250 = 50, so the counter rises from
        /// its current value to 50.
        /// </summary>
        public void UpdateVariableProgressBar(int actualValue, int actualSize)
        {
            if (myVariableProgressBarSize <= 0)
            {
                throw new Exception("Variable progress bar not started");
            }

            if (actualSize > 0)
            {
                actualValue = actualValue * myVariableProgressBarSize / actualSize;
            }

            while (myVariableProgressBarValue < actualValue)
            {
                IncrementProgressBar();
                myVariableProgressBarValue++;
            }
        }

        /// <summary>
        /// Throws when no variable bar is running; otherwise stops the bar and marks the variable
        /// bar as stopped with size -1.
        /// </summary>
        public void StopVariableProgressBar()
        {
            if (myVariableProgressBarSize <= 0)
            {
                throw new Exception("Variable progress bar not started");
            }

            StopProgressBar();
            myVariableProgressBarSize = -1;
        }

        /// <summary>
        /// KeyId of the named index of the table in OUKD, or -1 when there is none.
        /// </summary>
        public virtual int GetIndexKeyId(DataTable table, string indexName)
        {
            int result = -1;
            using (BxSQLSBORecordset x = new BxSQLSBORecordset(
                 DIApplication,
                 "select KeyId from OUKD where TableName = " + BxCoreUtility.ToSQLString(BxCoreUtility.QDBTableName(table)) + " and KeyName = " + BxCoreUtility.ToSQLString(indexName)))
            {
                x.MoveFirst();
                if (!x.EoF)
                {
                    result = x.GetFieldInt("KeyId");
                }
            }

            return result;
        }

        /// <summary>
        /// Closes the database manager, then removes the user key through the DI UserKeysMD object.
        /// A non-zero result throws with the DI error text; a key that is not found or a negative
        /// key throws as well.
        /// </summary>
        private bool RemoveIndex(DataTable table, int keyIndex)
        {
            ServiceManager.DatabaseManager.CloseDatabase();
            UserKeysMD x = _DICompany.DIUserKeysMD;
            if (keyIndex >= 0)
            {
                if (x.GetByKey(BxCoreUtility.QDBTableName(table), keyIndex))
                {
                    var result = x.Remove();
                    if (Marshal.IsComObject(x)) Marshal.ReleaseComObject(x);
                    if (result != 0)
                    {
                        throw new Exception(result + " " + DICompany.GetLastErrorDescription());
                    }

                    return true;
                }

                throw new Exception("Index in table " + BxCoreUtility.TableName(table) + " with key " + keyIndex + " doesn't exist.");
            }

            throw new Exception("Bad keyIndex: " + keyIndex + ".");
        }

        /// <summary>
        /// False when no index of that name exists; otherwise removes it or throws.
        /// </summary>
        public virtual bool RemoveIndex(DataTable table, string indexName)
        {
            int keyId = GetIndexKeyId(table, indexName);
            if (keyId >= 0)
            {
                return RemoveIndex(table, keyId);
            }

            return false;
        }

        /// <summary>
        /// For DB setup both parameter sets are installed without callbacks; otherwise a 3-step
        /// progress bar, labelled as removal, receives the callbacks. The framework's own set
        /// always goes first, and step carries the position from one set to the next.
        /// </summary>
        protected virtual void ReinstallIndexesConstraintsAndForeignKeys(bool isForDBSetup)
        {
            int step = 0;
            if (isForDBSetup)
            {
                // first install BX indexes
                TxBOTransactions.DBValidation_InstallIndexesAndForeignKeys(
                    DBConnectionParams, new BXFrameworkIndexAndFKParameters(this), null, null, false, ref step);

                if (IndexAndFKParameters != null)
                {
                    // then install the rest
                    TxBOTransactions.DBValidation_InstallIndexesAndForeignKeys(
                        DBConnectionParams, IndexAndFKParameters, null, null, false, ref step);
                }
            }
            else
            {
                try
                {
                    StartProgressBar(TxLocalization.F.RemovingIndexesConstraintsForeignKeys, 3);

                    // first install BX indexes
                    TxBOTransactions.DBValidation_InstallIndexesAndForeignKeys(
                        DBConnectionParams, new BXFrameworkIndexAndFKParameters(this),
                        IncrementProgressBar, ProgressBarSetText, true, ref step);

                    if (IndexAndFKParameters != null)
                    {
                        // then install the rest
                        TxBOTransactions.DBValidation_InstallIndexesAndForeignKeys(
                            DBConnectionParams, IndexAndFKParameters,
                            IncrementProgressBar, ProgressBarSetText, true, ref step);
                    }
                }
                finally
                {
                    StopProgressBar();
                }
            }
        }

        protected virtual void RemoveIndices()
        {
            RemoveIndices(true);
        }

        /// <summary>
        /// Removes indexes one at a time, the add-on's sets first and then the framework's,
        /// ignoring indexes that fail, then hands both parameter sets to
        /// TxBOTransactions.RemoveIndices. count, the sum of both sets' index lists, only sizes the
        /// progress bar and its "n of count" text.
        /// </summary>
        protected virtual void RemoveIndices(bool withProgressBar)
        {
            int count = 0;
            if (IndexAndFKParameters != null && IndexAndFKParameters.DataSets != null)
            {
                foreach (var dSet in IndexAndFKParameters.DataSets)
                {
                    count = count + dSet.Indexes.Count;
                }
            }

            var bxParams = new BXFrameworkIndexAndFKParameters(this);
            foreach (var dSet in bxParams.DataSets)
            {
                count = count + dSet.Indexes.Count;
            }

            try
            {
                if (withProgressBar)
                {
                    StartProgressBar(TxLocalization.F.RemoveIndices, count);
                }

                int step = 0;
                if (IndexAndFKParameters != null)
                {
                    step = RemoveIndicesBasedOnDataSet(count, step, IndexAndFKParameters.DataSets, withProgressBar);
                }

                step = RemoveIndicesBasedOnDataSet(count, step, bxParams.DataSets, withProgressBar);

                if (IndexAndFKParameters != null)
                {
                    if (withProgressBar)
                    {
                        TxBOTransactions.RemoveIndices(
                            DBConnectionParams,
                            IndexAndFKParameters,
                            IncrementProgressBar,
                            ProgressBarSetText);
                    }
                    else
                    {
                        TxBOTransactions.RemoveIndices(
                            DBConnectionParams, IndexAndFKParameters, null, null);
                    }
                }

                if (withProgressBar)
                {
                    TxBOTransactions.RemoveIndices(
                        DBConnectionParams,
                        bxParams,
                        IncrementProgressBar,
                        ProgressBarSetText);
                }
                else
                {
                    TxBOTransactions.RemoveIndices(
                        DBConnectionParams, bxParams, null, null);
                }
            }
            finally
            {
                if (withProgressBar)
                {
                    StopProgressBar();
                }
            }
        }

        /// <summary>
        /// Returns the step counter advanced by one per index while the progress bar is on; without
        /// it the counter stays unchanged.
        /// </summary>
        private int RemoveIndicesBasedOnDataSet(int count, int step, List<BxIDataSet> dSetList, bool withProgressBar)
        {
            foreach (var dSet in dSetList)
            {
                foreach (var index in dSet.Indexes)
                {
                    try
                    {
                        if (withProgressBar)
                        {
                            IncrementProgressBar();
                            ProgressBarSetText(
                                TxLocalization.F.RemoveIndices + " " + ++step + " of " + count + " : " + BxCoreUtility.DBTableName(index.Table) + " - " + index.Name);
                        }

                        RemoveIndex(index.Table, index.Name);
                    }
                    catch (Exception)
                    {
                        // ignore, index doesn't exist
                    }
                }
            }

            return step;
        }

        /// <summary>
        /// Created on first access while the main menu panel is open; language and company changes
        /// reset it to null so it is rebuilt.
        /// </summary>
        public BxAppMenuForm AppMenuForm
        {
            get
            {
                if (myAppMenuForm == null && IsMenuPanelFormOpened)
                {
                    myAppMenuForm = new BxAppMenuForm(this, null);
                }

                return myAppMenuForm;
            }
        }

        public virtual void OnDragAndRelateEvent(string darID, BxEventData droppedElement)
        {
        }

        /// <summary>
        /// Adds a drag-and-relate entry only when the app menu form exists, and records its ID for
        /// DisposeDragAndRelateMenus.
        /// </summary>
        protected void AppendDragAndRelateMenu(string id, string title)
        {
            if (AppMenuForm != null)
            {
                AppMenuForm.AddDragAndRelateMenu(id, title);
                myDragAndRelateMenusCreatedByTheAddOn.Add(id);
            }
        }

        protected List<string> myDragAndRelateMenusCreatedByTheAddOn = new List<string>();

        /// <summary>
        /// Skipped during a company change and while the menu panel is closed.
        /// </summary>
        private void DisposeDragAndRelateMenus()
        {
            if (!myIsOnCompanyChanged && IsMenuPanelFormOpened)
            {
                foreach (string id in myDragAndRelateMenusCreatedByTheAddOn)
                {
                    AppMenuForm.RemoveDragAndRelateMenu(id);
                }
            }
        }

        public TXCrossThreadForm CrossThreadForm { get; private set; }

        protected virtual void OnBeforeCreatingIndexes()
        {
        }

        protected virtual void OnAfterIndexesCreated()
        {
        }

        protected virtual TxIndexAndFKParameters IndexAndFKParameters
        {
            get { return null; }
        }

        public BxServiceManager ServiceManager
        {
            get { return myServiceManager; }
        }

        /// <summary>
        /// Subclasses can return their own manager; Connect initializes it when it is not null.
        /// </summary>
        protected virtual BxServiceManager CreateServiceManager()
        {
            return new BxServiceManager(this);
        }

        /// <summary>
        /// The SBO status bar localizes the text through the resource manager; the other back ends
        /// show it as given.
        /// </summary>
        public void ShowProgressbarText(string text)
        {
            if (!myForceAdvancedProgressBar)
            {
                if (_myProgressBar != null)
                {
                    try
                    {
                        _myProgressBar.Text = BxResourceManagerSet.Me.GetLocalizedString(text);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                if (myEmbeddedProgressBar != null)
                {
                    try
                    {
                        myEmbeddedProgressBar.Text = text;
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    if (_myAdvancedProgressBar != null)
                    {
                        try
                        {
                            _myAdvancedProgressBar.Caption = text;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        public string GetProgressbarText()
        {
            if (!myForceAdvancedProgressBar)
            {
                if (_myProgressBar != null)
                {
                    return _myProgressBar.Text;
                }
            }
            else
            {
                if (myEmbeddedProgressBar != null)
                {
                    return myEmbeddedProgressBar.Text;
                }
                if (_myAdvancedProgressBar != null)
                {
                    return _myAdvancedProgressBar.Caption;
                }
            }
            return "";
        }

        /// <summary>
        /// Only the embedded bar's visibility or the existence of a BxProgressBar counts; an SBO
        /// status bar is not considered.
        /// </summary>
        public bool ProgressBarIsActive
        {
            get
            {
                if (myEmbeddedProgressBar != null)
                {
                    return myEmbeddedProgressBar.Visible;
                }
                return (_myAdvancedProgressBar != null);
            }
        }

        /// <summary>
        /// Called per user table during setup: advances the bar while IsDBUpdateinProgress is set
        /// and returns false once the user has stopped the progress bar.
        /// </summary>
        public virtual bool UTCreatedOrUpgraded(BxUserTable ut)
        {
            if (IsDBUpdateinProgress)
            {
                IncrementProgressBar();
            }

            return !IsProgressbarStopped;
        }

        public virtual bool UTDropped(string ut)
        {
            return !IsProgressbarStopped;
        }

        /// <summary>
        /// Sends an internal SBO message to one user through the DI messages service, then releases
        /// the four COM objects in reverse order of creation.
        /// </summary>
        public void SendSystemAlertMessage(string subject, string text, string recipientUserCode)
        {
            CompanyService cs = _DICompany._DICompany.GetCompanyService();
            var ms = (MessagesService)cs.GetBusinessService(ServiceTypes.MessagesService);
            Message m = (Message)(ms.GetDataInterface(MessagesServiceDataInterfaces.msdiMessage));
            m.Subject = subject;
            m.Text = text;
            Recipient r = m.RecipientCollection.Add();
            r.SendInternal = SAPbobsCOM.BoYesNoEnum.tYES;
            r.UserCode = recipientUserCode;
            ms.SendMessage(m);
            if (Marshal.IsComObject(r)) Marshal.ReleaseComObject(r);
            if (Marshal.IsComObject(m)) Marshal.ReleaseComObject(m);
            if (Marshal.IsComObject(ms)) Marshal.ReleaseComObject(ms);
            if (Marshal.IsComObject(cs)) Marshal.ReleaseComObject(cs);
        }

        public static byte[] LoadBinaryFile(string path)
        {
            return BxCoreUtility.LoadBinaryFile(path);
        }

        protected virtual void GetPermissionTreeNodes(ref ArrayList treeNodeList)
        {
        }

        /// <summary>
        /// Collects permission nodes from the subclass, then registers them with BxPermissions.
        /// </summary>
        protected void SetupPermissionTree()
        {
            ArrayList lst = new ArrayList();
            GetPermissionTreeNodes(ref lst);

            myPermissions = new BxPermissions(this);

            BxPermissions.SetupPermissionTree(this, lst);
        }

        public virtual void Initialize()
        {
        }

        public virtual void Terminate()
        {
            Dispose();
        }

        /// <summary>
        /// Returns a new wrapper on every access.
        /// </summary>
        public virtual BxIDIApplication DIApplication
        {
            get { return new BxDIApplication(this); }
        }

        protected string myVersionString;
        public virtual string VersionString
        {
            get
            {
                if (myVersionString == null)
                {
                    System.Reflection.AssemblyName n = System.Reflection.Assembly.GetEntryAssembly().GetName();
                    myVersionString = n.Name + "-" + n.Version;
                }

                return myVersionString;
            }
        }

        public virtual string GetFormVersionForSRFs()
        {
            return VersionString;
        }

        public virtual string GetCurrentCultureString()
        {
            return BxUtility.GetCultureString(Language);
        }

        public virtual string GetCultureString(string sboLanguage)
        {
            return BxUtility.GetCultureString(BxUtility.GetSAPLangForString(sboLanguage));
        }

        public virtual string GetDBCultureString()
        {
            return BxUtility.GetCultureString(_DICompany.Language);
        }

        public System.Globalization.CultureInfo GetDBCultureInfo()
        {
            return new System.Globalization.CultureInfo(GetDBCultureString());
        }

        /// <summary>
        /// Sets only the calling thread's UI culture; AnyEvent repeats it for each incoming event.
        /// </summary>
        public virtual void ChangeCultureInfo()
        {
            var cultureInfo = new System.Globalization.CultureInfo(GetCurrentCultureString());
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        public virtual string ShortAddonNameNonTranslated5Characters
        {
            get { return ShortAddonNameNonTranslated; }
        }

        public abstract string ShortAddonNameNonTranslated { get; }
        public abstract string ShortAddonName { get; }
        public abstract string LongAddonName { get; }

        /// <summary>
        /// Loads the DLL and creates the first type whose full name equals appType, or else the
        /// first type whose direct base type has that name; returns null for an empty path and
        /// throws for a missing file or no match. The type needs a public parameterless constructor
        /// for Activator.CreateInstance.
        /// </summary>
        public static BxApplication GetApplicationFromDLL(string dllPath, string appType)
        {
            if (dllPath == null || dllPath == "")
            {
                return null;
            }

            if (!File.Exists(dllPath))
            {
                throw new Exception(TxLocalization.F.DLLNotExistsFormat(dllPath));
            }

            Assembly assembly = Assembly.LoadFrom(dllPath);

            foreach (Type assemblyclass in assembly.GetTypes())
            {
                if (assemblyclass.FullName == appType)
                {
                    return (BxApplication)Activator.CreateInstance(assemblyclass);
                }
            }

            foreach (Type assemblyclass in assembly.GetTypes())
            {
                if (assemblyclass.BaseType.FullName == appType)
                {
                    return (BxApplication)Activator.CreateInstance(assemblyclass);
                }
            }

            throw new Exception(TxLocalization.F.DLLNotContainTypeFormat(dllPath, appType));
        }

        public virtual string AddOnID
        {
            get
            {
                throw new Exception("Add-On ID must be overridden!");
            }
        }

        public virtual void MessageBoardEventHandler()
        {
        }

        /// <summary>
        /// True when the framework database needs an upgrade or the stored SBO database version
        /// differs from the one the DI layer reports.
        /// </summary>
        protected virtual bool CheckIfForceDBSetupIsNeeded()
        {
            var fromDB = TxBOTransactions.MSSQL_GetConfigValue(DBConnectionParams, DIApplication.SBODBVersionConfigKey, "");
            var compiledInto = TxBOTransactions.DBValidation_GetDatabaseVersion(DBConnectionParams);

            if (TxBOTransactions.DBValidation_CheckIfFrameworkDBNeedsUpgrade(DBConnectionParams))
            {
                return true;
            }
            return fromDB != compiledInto;
        }

        protected virtual bool CheckIfForeignKeysInstalled()
        {
            return true;
        }

        protected virtual bool RunSQLFileIfNeeded(
            string sqlFile,
            int timeoutSeconds,
            string cfgLastRunDate,
            string cfgLastRunTime,
            decimal intervalMinutes,
            bool throwExceptionOnError)
        {
            IList<dynamic> messages;
            return RunSQLFileIfNeeded(sqlFile, timeoutSeconds, cfgLastRunDate, cfgLastRunTime, intervalMinutes, throwExceptionOnError, out messages);
        }

        protected virtual bool RunSQLFileIfNeeded(
            string sqlFile,
            int timeoutSeconds,
            string cfgLastRunDate,
            string cfgLastRunTime,
            decimal intervalMinutes,
            bool throwExceptionOnError,
            out IList<dynamic> infoMessages)
        {
            return RunSQLFileIfNeeded(sqlFile, timeoutSeconds, BxCoreUtility.DateParse(cfgLastRunDate), new BxTime(cfgLastRunTime), intervalMinutes, throwExceptionOnError, out infoMessages);
        }

        /// <summary>
        /// Runs the SQL file when more than intervalMinutes have passed since lastRunDate plus the
        /// hour and minute of lastRunTime, and returns whether it ran. Example: last run yesterday
        /// 08:00, now 09:00, interval 1440: 1500 minutes exceed 1440, so it runs. With
        /// throwExceptionOnError the messages are joined, ':' is replaced by '|', and any "E|"
        /// (from "E:") throws the text with CRLF breaks; other messages only reach debug output.
        /// </summary>
        protected virtual bool RunSQLFileIfNeeded(
            string sqlFile,
            int timeoutSeconds,
            DateTime lastRunDate,
            BxTime lastRunTime,
            decimal intervalMinutes,
            bool throwExceptionOnError,
            out IList<dynamic> infoMessages)
        {
            infoMessages = new List<dynamic>();

            DateTime now = GetDateTimeNow();
            var lastRun = lastRunDate.AddHours(lastRunTime.Hour).AddMinutes(lastRunTime.Minute);
            TimeSpan duration = now - lastRun;
            bool dbSetupRan = false;
            if (BxCoreUtility.DoubleToDecimal(duration.TotalMinutes) > intervalMinutes)
            {
                dbSetupRan = true;
                infoMessages = BxADONETTransaction.ExecuteSQLFileWithTimeout(sqlFile, DBConnectionParams, timeoutSeconds, false, null);
            }

            if (throwExceptionOnError)
            {
                string message = "";
                foreach (var sqlMessage in infoMessages)
                {
                    BxCoreUtility.DebugWriteLine(sqlMessage.Message);
                    message += sqlMessage.Message + "\n";
                }

                if (!BxCoreUtility.IsEmpty(message))
                {
                    message = message.Replace(':', '|');
                    if (message.Contains("E|"))
                    {
                        throw new Exception(message.Replace("\n", "\r\n"));
                    }
                }
            }

            return dbSetupRan;
        }

        public virtual void CheckIfForceDBSetupIsNeeded(out bool needed)
        {
            if (CheckIfForceDBSetupIsNeeded())
            {
                // Add-On database is not set up yet or it has another version
                needed = true;
            }
            else
            {
                needed = false;
            }
        }

        /// <summary>
        /// Runs at most once per AutoAuditLogPurgeCycleInDays, on non-HANA only. The next-purge
        /// date is written before deleting, as today minus the cycle plus one, so even a failed
        /// purge waits: with a 7-day cycle on day D the stored date is D-6, and the next purge
        /// comes from D+2 on. Rows dated up to today minus KeepAuditLogsInDays are deleted in code
        /// ranges of 10000, each in its own transaction.
        /// </summary>
        protected virtual void OnAuditLogsPurgeIfNeeded()
        {
            if (BxCoreUtility.DBTYPE_HANA)
            {
                return;
            }

            DateTime lastPurgeDate = ServiceManager.ConfigService.LastAuditLogPurgeDate;
            if (lastPurgeDate == BxCoreUtility.NULL_Date ||
                lastPurgeDate.AddDays(ServiceManager.ConfigService.AutoAuditLogPurgeCycleInDays) < DateTime.Today)
            {
                ProgressBar prgBar = null;
                try
                {
                    prgBar = SBOApplication.StatusBar.CreateProgressBar(TxLocalization.F.AutomaticAuditLogPurgingHasBeenStarted, 1, false);

                    ServiceManager.ConfigService.LastAuditLogPurgeDate =
                        DateTime.Today.AddDays(-ServiceManager.ConfigService.AutoAuditLogPurgeCycleInDays + 1);

                    DateTime beforeDate =
                        DateTime.Today.AddDays(-ServiceManager.ConfigService.KeepAuditLogsInDays);

                    // Codes are left-padded with zeros to 8 characters so string MIN/MAX and range
                    // comparisons follow numeric order: "42" becomes "00000042".
                    string qq =
                        "SELECT MIN(RIGHT(REPLICATE('0', 8) + Code, 8)) AS MinCode, MAX(RIGHT(REPLICATE('0', 8) + Code, 8)) as MaxCode, COUNT(*) AS CodeCount FROM " +
                        BxCoreUtility.QDBTableName(TxDataSet.Me.Audit) + " WHERE " +
                        BxCoreUtility.QDBColumnName(TxDataSet.Me.Audit.DateColumn) + " <= " +
                        BxCoreUtility.ToSQLString(beforeDate);

                    var rs = new BxADONETRecordSet(DBConnectionParams, null);
                    rs.DoQuery(qq, PURGEMAX_QUERY_TIMEOUTSECONDS);

                    long minCode = 0;
                    long maxCode = 0;
                    long countCode = 0;

                    if (!rs.EoF)
                    {
                        countCode = (long)(rs.GetFieldInt("CodeCount"));
                        if (countCode > 0)
                        {
                            minCode = BxADONETSequenceService.SequenceToLongStatic(rs.GetFieldString("MinCode"));
                            maxCode = BxADONETSequenceService.SequenceToLongStatic(rs.GetFieldString("MaxCode"));
                            // The count becomes the code span, not the row count: codes 5 and
                            // 25004 give 25000 even when fewer rows exist.
                            countCode = maxCode - minCode + 1;
                        }
                    }
                    else
                    {
                        rs.Close();
                        throw new Exception("Cannot read MinCode, MaxCode, CountCode");
                    }

                    rs.Close();

                    if (countCode > 0)
                    {
                        // delete PURGE_ITEM_COUNT_IN_ONE_STEP items in each step
                        long maxProgressBarValue = (long)(countCode / PURGE_ITEM_COUNT_IN_ONE_STEP) + 1;

                        StartProgressBar(
                            TxLocalization.F.AutomaticAuditLogPurgingHasBeenStarted, (int)maxProgressBarValue);

                        prgBar.Maximum = (int)maxProgressBarValue;

                        long minRange = minCode;
                        long maxRange = minCode + PURGE_ITEM_COUNT_IN_ONE_STEP;
                        int stepCounter = 1;
                        while (minRange <= maxCode)
                        {
                            IncrementProgressBar();
                            prgBar.Value = stepCounter;
                            ProgressBarSetText(TxLocalization.F.PurgingAuditLogFormat(stepCounter, (int)maxProgressBarValue));
                            prgBar.Text = TxLocalization.F.PurgingAuditLogFormat(stepCounter, (int)maxProgressBarValue);
                            if (maxRange > maxCode)
                            {
                                maxRange = maxCode;
                            }

                            string delStmt = "DELETE FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.Audit) +
                                             " WHERE RIGHT(REPLICATE('0', 8) + Code, 8) <= " +
                                             BxCoreUtility.ToSQLString(BxADONETSequenceService.LongToSequenceStatic(maxRange)) +
                                             " and RIGHT(REPLICATE('0', 8) + Code, 8) >= " +
                                             BxCoreUtility.ToSQLString(BxADONETSequenceService.LongToSequenceStatic(minRange));

                            BxIADONETTransaction delTx = new BxADONETTransaction(DBConnectionParams, false);
                            try
                            {
                                var delCmd =
                                    new BxSqlCommand(delStmt, delTx)
                                        {
                                            CommandTimeout = PURGE_QUERY_TIMEOUTSECONDS
                                        };
                                delCmd.ExecuteNonQuery();
                                delTx.Commit();
                            }
                            catch (Exception exc)
                            {
                                delTx.Rollback();

                                throw new Exception(exc.Message, exc);
                            }

                            minRange += PURGE_ITEM_COUNT_IN_ONE_STEP;
                            maxRange += PURGE_ITEM_COUNT_IN_ONE_STEP;
                            stepCounter++;
                        }
                    }
                }
                finally
                {
                    StopProgressBar();
                    prgBar = StopSBOProgressBar(prgBar);
                }
            }
        }

        public virtual string DBVersion
        {
            get { return myServiceManager.DatabaseManager.GetCurrentTxDatabaseVersion(); }
        }

        /// <summary>
        /// Deletes old log rows on its own thread. The upper code is the higher of the oldest old
        /// code rounded up in whole 10000 steps and the newest code minus LogTableMaxRows. Each
        /// range runs on a plain connection without transaction, with an 1800 second timeout.
        /// Errors other than a thread abort go to HandleException.
        /// </summary>
        protected virtual void OnLogTablePurge()
        {
            try
            {
                if (BxCoreUtility.DBTYPE_HANA)
                {
                    return;
                }

                int maxDays = ServiceManager.ConfigService.LogTableMaxDays;
                int maxRows = ServiceManager.ConfigService.LogTableMaxRows;

                long minCode = 0;
                long maxCode = 0;
                long countCode = 0;

                string qq =
                    "SELECT MIN(RIGHT(REPLICATE('0', 8) + Code, 8)) AS MinCode, MAX(RIGHT(REPLICATE('0', 8) + Code, 8)) as MaxCode, COUNT(*) AS CodeCount FROM " +
                    BxCoreUtility.QDBTableName(TxDataSet.Me.Log) + " WHERE " +
                    BxCoreUtility.ClauseLE(
                        TxDataSet.Me.Log.DateColumn,
                        GetDateTimeNow().AddDays(-maxDays));

                var rs = new BxADONETRecordSet(DBConnectionParams, null);
                rs.DoQuery(qq, PURGEMAX_QUERY_TIMEOUTSECONDS);

                if (!rs.EoF)
                {
                    countCode = (long)(rs.GetFieldInt("CodeCount"));
                    minCode = countCode > 0 ? BxADONETSequenceService.SequenceToLongStatic(rs.GetFieldString("MinCode")) : 0;
                    maxCode = countCode > 0 ? BxADONETSequenceService.SequenceToLongStatic(rs.GetFieldString("MaxCode")) : 0;
                    countCode = maxCode - minCode + 1;

                    // Rounds the old-row span down to whole steps from minCode: old codes 1 to
                    // 25000 (span 25000) give maxCode 1 + 20000 = 20001.
                    maxCode = minCode +
                              (countCode / PURGE_ITEM_COUNT_IN_ONE_STEP) *
                              PURGE_ITEM_COUNT_IN_ONE_STEP; // step count step
                    countCode = maxCode - minCode + 1;

                    qq =
                        "SELECT MAX(RIGHT(REPLICATE('0', 8) + Code, 8)) as MaxCode, COUNT(*) AS CodeCount FROM " +
                        BxCoreUtility.QDBTableName(TxDataSet.Me.Log);
                    rs.DoQuery(qq, PURGEMAX_QUERY_TIMEOUTSECONDS);

                    if (!rs.EoF)
                    {
                        countCode = (long)(rs.GetFieldInt("CodeCount"));
                        long tMaxCode = countCode > 0 ? BxADONETSequenceService.SequenceToLongStatic(rs.GetFieldString("MaxCode")) : 0;

                        // Rows beyond LogTableMaxRows by code also go: with newest code 100000 and
                        // a limit of 50000, tMaxCode 50000 replaces 20001.
                        tMaxCode = tMaxCode - ServiceManager.ConfigService.LogTableMaxRows;
                        if (tMaxCode > maxCode)
                        {
                            maxCode = tMaxCode;
                        }

                        countCode = maxCode - minCode + 1;
                    }
                    else
                    {
                        rs.Close();
                        throw new Exception("Cannot read MaxCode");
                    }
                }
                else
                {
                    rs.Close();
                    throw new Exception("Cannot read MinCode, MaxCode, CountCode");
                }

                rs.Close();

                // Deletion runs only when the upper code lies above minCode; the ranges then step
                // by 10000 as in the audit purge.
                if (countCode > 0 && maxCode > minCode)
                {
                    long minRange = minCode;
                    long maxRange = minCode + PURGE_ITEM_COUNT_IN_ONE_STEP;
                    while (minRange <= maxCode)
                    {
                        if (maxRange > maxCode)
                        {
                            maxRange = maxCode;
                        }

                        string delStmt = "DELETE FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.Log) + " WHERE RIGHT(REPLICATE('0', 8) + Code, 8) <= " +
                                         BxCoreUtility.ToSQLString(BxADONETSequenceService.LongToSequenceStatic(maxRange)) +
                                         " and RIGHT(REPLICATE('0', 8) + Code, 8) >= " +
                                         BxCoreUtility.ToSQLString(BxADONETSequenceService.LongToSequenceStatic(minRange));

                        // no transaction is used for timeout constraint
                        var tx = DBConnectionParams.GetConnection();
                        try
                        {
                            tx.Open();

                            DbCommand delCmd;
                            if (!BxCoreUtility.DBTYPE_HANA)
                            {
                                delCmd = new SqlCommand(delStmt, tx as SqlConnection);
                            }
                            else
                            {
                                delStmt = BxCoreUtility.ConvertSQLToHANAWithoutParameters(delStmt);
                                // other command type
                                delCmd = new OdbcCommand(delStmt, tx as OdbcConnection);
                            }

                            delCmd.CommandTimeout = PURGE_QUERY_TIMEOUTSECONDS;
                            delCmd.ExecuteNonQuery();
                        }
                        finally
                        {
                            if (tx != null && tx.State == ConnectionState.Open) // previous step could finish with error
                            {
                                tx.Close();
                            }
                        }

                        minRange += PURGE_ITEM_COUNT_IN_ONE_STEP;
                        maxRange += PURGE_ITEM_COUNT_IN_ONE_STEP;
                    }
                }
            }
            catch (Exception exc)
            {
                if (!(exc is ThreadAbortException))
                {
                    HandleException(exc);
                }
            }
        }

        /// <summary>
        /// Goes through DBConnectionParams, so it needs the SQL user to be configured.
        /// </summary>
        public DateTime GetDateTimeNow()
        {
            return DBConnectionParams.GetDateTimeNow();
        }

        /// <summary>
        /// Index and foreign key parameters for the framework's own tables: DataSets holds only
        /// TxDataSet.Me, created on first access, and the constraint, foreign key, column and
        /// include hooks do nothing unless a subclass overrides them.
        /// </summary>
        public class BXFrameworkIndexAndFKParameters : TxIndexAndFKParameters
        {
            protected BxApplication myApp;
            protected List<BxIDataSet> myDataSets;

            public BxApplication App
            {
                get { return myApp; }
            }

            public BXFrameworkIndexAndFKParameters(BxApplication app)
            {
                myApp = app;
            }

            // to implement in AddOn
            public virtual void InstallCustomConstraints(BxIDALTransaction tx)
            {
            }

            // to implement in AddOn
            public virtual void RemoveCustomConstraints(BxIDALTransaction tx)
            {
            }

            // to implement in AddOn
            public virtual void InstallForeignKeys(BxIDALTransaction tx)
            {
            }

            // to implement in AddOn
            public virtual void RemoveForeignKeys(BxIDALTransaction tx)
            {
            }

            // to implement in AddOn
            public virtual void AlterColumns(BxIDALTransaction tx)
            {
            }

            // to implement in AddOn
            public virtual void AddIncludesForIndexesAndSBOIndexes(BxIDALTransaction tx)
            {
            }

            // to implement in AddOn
            public virtual List<BxIDataSet> DataSets
            {
                get
                {
                    if (myDataSets == null)
                    {
                        myDataSets = new List<BxIDataSet>();
                        // to add BX indexes we must use Bx dataset
                        myDataSets.Add(TxDataSet.Me);
                    }
                    return myDataSets;
                }
            }
        }
    }
}

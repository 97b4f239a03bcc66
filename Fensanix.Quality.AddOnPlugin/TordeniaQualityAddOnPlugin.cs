/*
 * Plugs the quality module into a SAP Business One session. InitializePlugin connects through the
 * inherited application base, AddMenuItems builds the menus, and the ISboAddOnPlugin event members
 * forward UI item, right-click, menu and form-data events to the Internal...EventHandler methods,
 * copying the cancel flag in and out. During database setup, OnBeforeTablesCreatedOrUpgraded
 * builds the setup component and records whether the legacy @PMXQCTESTTEMPLPARAM table exists.
 * OnAfterTablesCreatedOrUpgraded then stamps the database version, registers the user-defined
 * objects in one read-write transaction and checks the supervisor role. When the legacy table
 * exists, template rows are read out, the template object is unregistered and recreated with a
 * child table, the rows are written back and the old table is dropped.
 */
using BxDALforADONET;
using BxDALforSBODIAPI;
using BxDALInterfaces;
using BxExtensionModules.TxLicensingModule;
using AlbeTix;
using BelvoTor;
using Fensanix.Quality.BOImplementations;
using RennoVo;
using Fensanix.Quality.Localization;
using SAPbobsCOM;
using SAPbouiCOM;
using DataColumn = System.Data.DataColumn;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Fensanix.Foundation.Diagnostics;
using Fensanix.Foundation.SboGui;

namespace Fensanix.Quality.AddOnPlugin
{
    /// <summary>
    /// The class is both the application object (through BxApplication) and the plugin driven by
    /// the add-on master (through ISboAddOnPlugin), so the ISboAddOnPlugin members near the end
    /// mostly translate plugin event arguments into calls on the application's own handlers.
    /// </summary>
    [CLSCompliant(false)]
    public class TordeniaQualityAddOnPlugin : BxApplication, ISboAddOnPlugin
    {
        /// <summary>
        /// Logger keyed to this class's type, resolved by reflection once when the type is
        /// initialized.
        /// </summary>
        private static readonly ILog s_log = LogProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Popup under the modules menu, assigned by AddMenuItems and taken out again by
        /// RemoveMenuItems; it stays null until AddMenuItems runs, which RemoveMenuItems allows
        /// for.
        /// </summary>
        private BxMenuItem tordeniaQualityAddonMenu;

        // setup menu
        private BxMenuItem tordeniaQualitySetupMenu;

        /// <summary>
        /// Created in OnApplicationConnected and dereferenced by OnLicensingPressed, so that
        /// handler depends on the connection step having run first.
        /// </summary>
        protected TxLicensingModule myLicensingModule;

        protected override string AddOnIdentifier
        {
            get { return "<ADDON_IDENTIFIER>"; }
        }

        /// <summary>
        /// Passes straight through to the UI application object that the constructor stores.
        /// </summary>
        public Menus Menus
        {
            get { return this.mySboApplication.Menus; }
        }

        public override string LongAddonName
        {
            get { return "Fensanix Quality"; }
        }

        public override string ShortAddonName
        {
            get { return "PMXQUAL"; }
        }

        public override string ShortAddonNameNonTranslated
        {
            get
            {
                return "PMXQUAL";
            }
        }

        public override string ShortAddonNameNonTranslated5Characters
        {
            get { return "PMXQU"; }
        }
        public override string AddOnID
        {
            get { return "TordeniaQuality"; }
        }

        /// <summary>
        /// Passes true to the base constructor and takes the UI application object from the add-on
        /// master. The cast requires addOn to be an SboAddOn, otherwise construction fails with an
        /// InvalidCastException; a null addOn fails with a NullReferenceException.
        /// </summary>
        public TordeniaQualityAddOnPlugin(SboAddOnMaster addOn) : base(true)
        {
            this.mySboApplication = ((SboAddOn)addOn).InternalSboApplicationObject;
        }

        /// <summary>
        /// Backing field for the lazily built DI application; it stays null until
        /// TordeniaQualityDIApplication is first read.
        /// </summary>
        private TordeniaQualityIDIApplication myDIApplication;

        public TordeniaQualityIDIApplication TordeniaQualityDIApplication
        {
            get
            {
                // The first read builds the DI application with this plugin as its owner; later
                // reads, including those through the DIApplication override, return the same
                // instance.
                if (this.myDIApplication == null)
                {
                    this.myDIApplication = new TordeniaQualityDIApplication(this);
                }
                return this.myDIApplication;
            }
        }

        /// <summary>
        /// Exposes the same cached instance to base code under the base interface type.
        /// </summary>
        public override BxIDIApplication DIApplication
        {
            get
            {
                return this.TordeniaQualityDIApplication;
            }
        }

        #region **** Bckw. comp. ****

        /// <summary>
        /// This hides the base property and casts the base service manager to the quality type. It
        /// assumes CreateServiceManager returned a TordeniaQualityServiceManager.
        /// </summary>
        public new TordeniaQualityServiceManager ServiceManager
        {
            get
            {
                return (TordeniaQualityServiceManager)base.ServiceManager;
            }
        }

        #endregion
       
        /// <summary>
        /// Turns on events, connects through the base, and then switches form handling to SRF
        /// saving and loading, but only when IsStartedBySBO is true. Any exception is handed to
        /// HandleException and then rethrown with its original stack, so the caller still sees the
        /// failure.
        /// </summary>
        public override void Connect(SAPbouiCOM.Application sboApplication)
        {
            try
            {
                // Set before base.Connect, so the base connection runs with events already
                // enabled.
                EnableEvents = true;

                base.Connect(sboApplication);

                if (IsStartedBySBO)
                {
                    ShowBlueText("Load forms from SRFs is active");

                    // Both flags are set only after base.Connect has returned, so the base
                    // connection itself runs with whatever values they held before.
                    base.SaveToSRF = true;
                    base.LoadFromSRFWhenAvailable = true;
                }
            }
            catch (Exception e)
            {
                HandleException(e);
                throw;
            }
        }

        /// <summary>
        /// Runs the base handler first, and only then builds the licensing module from
        /// DBConnectionParams and initializes it with this application.
        /// </summary>
        public override void OnApplicationConnected()
        {
            base.OnApplicationConnected();

            // <Licensing_module>
            myLicensingModule = new TxLicensingModule(DBConnectionParams);
            myLicensingModule.Initialize(this);
        }

        /// <summary>
        /// Builds no menus here and ignores the language argument; the plugin's menus are appended
        /// by AddMenuItems.
        /// </summary>
        public override void ConstructMenus(SBODIVVLanguageEnum language)
        {
        }
        
        /// <summary>
        /// Runs the base step, then applies the dataset singleton SoldaRen.Me. This is the same
        /// object whose tables and columns CreateOrUpgradeUDOs registers as UDOs.
        /// </summary>
        public override void OnSetupOrUpgradeFromDataSet()
        {
            base.OnSetupOrUpgradeFromDataSet();

            base.SetupOrUpgradeFromDataSet(SoldaRen.Me);
        }

        /// <summary>
        /// Set by OnBeforeTablesCreatedOrUpgraded and used by CreateOrUpgradeUDOs and
        /// BackupTestTemplateParameterDataAndRemoveUDO; it is null before that step has run.
        /// </summary>
        protected TxADONETDBSetup myDbSetup;

        /// <summary>
        /// Opens a read-only transaction on the given connection; the caller owns it and disposes
        /// it, and every caller in this class does so with using.
        /// </summary>
        protected BxADONETTransaction StartADONETReadOnlyTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxADONETTransaction(dbConnectionParam, readOnly: true);
        }

        /// <summary>
        /// Read-write counterpart, used by CreateOrUpgradeUDOs, which commits or rolls back
        /// explicitly before the using block disposes it.
        /// </summary>
        protected BxADONETTransaction StartADONETReadWriteTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxADONETTransaction(dbConnectionParam, readOnly: false);
        }

        protected bool myUDOModificationNeeded;

        /// <summary>
        /// Runs before the table step, so the setup component exists and the legacy-table check
        /// sees the state before any upgrade; OnAfterTablesCreatedOrUpgraded depends on both.
        /// </summary>
        public override void OnBeforeTablesCreatedOrUpgraded()
        {
            base.OnBeforeTablesCreatedOrUpgraded();

            myDbSetup = this.CreateDBSetupComponent();

            using (BxADONETTransaction tx = StartADONETReadOnlyTransaction(DBConnectionParams))
            {
                // The check uses its own short read-only transaction, disposed immediately; only
                // its boolean result is kept for the later steps.
                myUDOModificationNeeded = ServiceManager.DatabaseManager.CheckIfTableExists("@PMXQCTESTTEMPLPARAM", tx);
            }
        }

        /// <summary>
        /// Order: the database version is written to the config service first, then UDOs are
        /// created or upgraded, then the supervisor role is checked. CreateOrUpgradeUDOs throws on
        /// failure, and in that case the role step is not reached, although the version has already
        /// been written.
        /// </summary>
        public override void OnAfterTablesCreatedOrUpgraded()
        {
            base.OnAfterTablesCreatedOrUpgraded();

            ServiceManager.ConfigService.TordeniaQualityDatabaseVersion = TordeniaQualityVersions.DATABASEVERSION;

            CreateOrUpgradeUDOs();
            CheckAndCreateSpecialUserAuthorizations();
        }

        /// <summary>
        /// The listed bit values sum to 251, which is passed as the flags argument of every
        /// CreateOrUpdateUDO call below; 4 is the only power of two from 1 to 128 left out.
        /// </summary>
        protected const int UDOFLAGS_NODEFAULTFORM = 1 + 2 + 8 + 16 + 32 + 64 + 128;

        /// <summary>
        /// Passed unchanged as the last argument of every CreateOrUpdateUDO call in
        /// CreateOrUpgradeUDOs.
        /// </summary>
        protected const int UDOMUENUID = 43525;

        /// <summary>
        /// Registers five UDOs in one read-write transaction, in this order: reason codes, test
        /// events with a test-results child, the valid value library, parameters with a
        /// valid-values child, and test templates with a template-parameter child. Each
        /// registration gets the column list built just before it, reusing the tableColumns
        /// variable. Any exception triggers a rollback and is rethrown as a new Exception that
        /// carries the same message and keeps the original as its inner exception.
        /// </summary>
        protected void CreateOrUpgradeUDOs()
        {
            // it has to be separated transaction, because when UDO does not exist, but formatted search has to be created, 
            //  error has to be ignored and when formatted search has to be deleted at first
            using (BxADONETTransaction tx = StartADONETReadWriteTransaction(DBConnectionParams))
            {
                try
                {
                    // Column set for a master-data UDO with no child tables; the call passes an
                    // empty child list rather than null.
                    var tableColumns = new DataColumn[]
                    {
                        SoldaRen.Me.ReasonCodes.CodeSBOColumn,
                        SoldaRen.Me.ReasonCodes.NameSBOColumn,
                        SoldaRen.Me.ReasonCodes.ReasonNameTransKeyColumn,
                        SoldaRen.Me.ReasonCodes.RemarkColumn
                    };

                    myDbSetup.CreateOrUpdateUDO(tx,
                        SoldaRen.Me.ReasonCodes,
                        "PMXURECO",
                        "Tordenia UDO Reason Codes",
                        UDOFLAGS_NODEFAULTFORM,
                        tableColumns,
                        BoUDOObjType.boud_MasterData,
                        new List<TxADONETDBSetup.UDOChild>(),
                        UDOMUENUID);

                    // Child list for the test events UDO; it receives one entry, the test results
                    // table, before the parent is registered.
                    var testResultsChildren = new List<AlbeTix.TxADONETDBSetup.UDOChild>();

                    tableColumns = new DataColumn[] { SoldaRen.Me.TestResults.DocEntrySBOColumn,
                                    SoldaRen.Me.TestResults.LineIdSBOColumn,
                                    SoldaRen.Me.TestResults.BatchNumberColumn,
                                    SoldaRen.Me.TestResults.BinLocColumn,
                                    SoldaRen.Me.TestResults.CapturedByEmpColumn,
                                    SoldaRen.Me.TestResults.CapturedByPersonColumn,
                                    SoldaRen.Me.TestResults.DateCapturedColumn,
                                    SoldaRen.Me.TestResults.DigSignColumn,
                                    SoldaRen.Me.TestResults.DocLineNumberColumn,
                                    SoldaRen.Me.TestResults.FailureReasonColumn,
                                    SoldaRen.Me.TestResults.FixAssetCodeColumn,
                                    SoldaRen.Me.TestResults.ItemCodeColumn,
                                    SoldaRen.Me.TestResults.LaborEmpColumn,
                                    SoldaRen.Me.TestResults.NumValueColumn,
                                    SoldaRen.Me.TestResults.ParamCodeColumn,
                                    SoldaRen.Me.TestResults.ParamNameColumn,
                                    SoldaRen.Me.TestResults.QtyInspectedColumn,
                                    SoldaRen.Me.TestResults.QualityStatusCodeColumn,
                                    SoldaRen.Me.TestResults.ResourceCodeColumn,
                                    SoldaRen.Me.TestResults.SAPDocEntryColumn,
                                    SoldaRen.Me.TestResults.SAPDocTypeColumn,
                                    SoldaRen.Me.TestResults.SerialNumberColumn,
                                    SoldaRen.Me.TestResults.StrValueColumn,
                                    SoldaRen.Me.TestResults.TimeCapturedColumn,
                                    SoldaRen.Me.TestResults.UoMColumn,
                                    SoldaRen.Me.TestResults.ValueTypeColumn,
                                    SoldaRen.Me.TestResults.WMSDocTypeColumn,
                                    SoldaRen.Me.TestResults.WMSLogUnitColumn,
                                    SoldaRen.Me.TestResults.WMSSerNumberColumn};

                    // Pairs a freshly created test-results table from the dataset with the column
                    // list just built.
                    var testResChild = new TxADONETDBSetup.UDOChild(SoldaRen.Me.NewTestResultsDataTable(), tableColumns);

                    testResultsChildren.Add(testResChild);

                    // Create and update UDO with fields and child table
                    tableColumns = new DataColumn[]
                    {
                        SoldaRen.Me.TestEvents.DocEntrySBOColumn,
                        SoldaRen.Me.TestEvents.BatchNumberColumn,
                        SoldaRen.Me.TestEvents.CapturedByUserColumn,
                        SoldaRen.Me.TestEvents.DocumentTypeColumn,
                        SoldaRen.Me.TestEvents.ItemCodeColumn,
                        SoldaRen.Me.TestEvents.PassedColumn,
                        SoldaRen.Me.TestEvents.QualityStatusCodeColumn,
                        SoldaRen.Me.TestEvents.ReasonCodeColumn,
                        SoldaRen.Me.TestEvents.RemarkColumn,
                        SoldaRen.Me.TestEvents.SAPDocEntryColumn,
                        SoldaRen.Me.TestEvents.SupervisorUserColumn
                    };

                    // Registered as boud_Document, the only one of the five; all the other
                    // registrations use boud_MasterData.
                    myDbSetup.CreateOrUpdateUDO(tx,
                        SoldaRen.Me.TestEvents,
                        "PMXUTEEV",
                        "Tordenia UDO Test Events",
                        UDOFLAGS_NODEFAULTFORM,
                        tableColumns,
                        BoUDOObjType.boud_Document,
                        testResultsChildren,
                        UDOMUENUID);

                    // create and update UDO, that defines Valid values, which can be assigned to a particular parameter, they contain header and lines (Values of valid value)

                    tableColumns = new DataColumn[]
                    {
                        SoldaRen.Me.ValidValueLibrary.CodeSBOColumn,
                        SoldaRen.Me.ValidValueLibrary.NameSBOColumn,
                        SoldaRen.Me.ValidValueLibrary.RemarkColumn,
                        SoldaRen.Me.ValidValueLibrary.ValueNameTransKeyColumn
                    };
                    // Registered before PMXUPARS, whose valid-values child includes a
                    // ValidValueCode column.
                    myDbSetup.CreateOrUpdateUDO(tx,
                        SoldaRen.Me.ValidValueLibrary,
                        "PMXUVAVL",
                        "Tordenia UDO Valid Value Library",
                        UDOFLAGS_NODEFAULTFORM,
                        tableColumns,
                        BoUDOObjType.boud_MasterData,
                        new List<TxADONETDBSetup.UDOChild>(),
                        UDOMUENUID);

                    // Child list for the parameters UDO, holding only the parameter valid-values
                    // table.
                    var matrixReasonInner = new List<TxADONETDBSetup.UDOChild>();

                    tableColumns = new DataColumn[]
                    {
                        SoldaRen.Me.ParamValidValues.CodeSBOColumn,
                        SoldaRen.Me.ParamValidValues.LineIdSBOColumn,
                        SoldaRen.Me.ParamValidValues.IsDefaultValueColumn,
                        SoldaRen.Me.ParamValidValues.ValidValueCodeColumn
                    };

                    TxADONETDBSetup.UDOChild paramValidVChild = new TxADONETDBSetup.UDOChild(SoldaRen.Me.NewParamValidValuesDataTable(), tableColumns);
                    matrixReasonInner.Add(paramValidVChild);

                    // create and update UDO, that defines how parameters are created ( those which may then be used in test set up)
                    tableColumns = new DataColumn[]
                    {
                        SoldaRen.Me.Parameters.CodeSBOColumn,
                        SoldaRen.Me.Parameters.NameSBOColumn,
                        SoldaRen.Me.Parameters.CommentColumn,
                        SoldaRen.Me.Parameters.DetailedDescriptionColumn,
                        SoldaRen.Me.Parameters.ParamNameTransKeyColumn,
                        SoldaRen.Me.Parameters.UoMColumn,
                        SoldaRen.Me.Parameters.ValueTypeColumn
                    };
                    // Parameters are registered with matrixReasonInner, the valid-values child
                    // list built just above.
                    myDbSetup.CreateOrUpdateUDO(tx,
                        SoldaRen.Me.Parameters,
                        "PMXUPARS",
                        "Tordenia UDO Parameters",
                        UDOFLAGS_NODEFAULTFORM,
                        tableColumns,
                        BoUDOObjType.boud_MasterData,
                        matrixReasonInner,
                        UDOMUENUID);

                    // Child list for the test template UDO, holding the template-parameter table
                    // into which the legacy parameter rows are written back.
                    var testTemplateChildren = new List<TxADONETDBSetup.UDOChild>();

                    tableColumns = new DataColumn[]
                    {
                        SoldaRen.Me.TestTemplateParameter.CodeSBOColumn,
                        SoldaRen.Me.TestTemplateParameter.DecimalPlacesColumn,
                        SoldaRen.Me.TestTemplateParameter.DefaultBooleanValueColumn,
                        SoldaRen.Me.TestTemplateParameter.DefaultNumericValueColumn,
                        SoldaRen.Me.TestTemplateParameter.DefaultStrValueColumn,
                        SoldaRen.Me.TestTemplateParameter.FrequencyColumn,
                        SoldaRen.Me.TestTemplateParameter.HasDefaultValueColumn,
                        SoldaRen.Me.TestTemplateParameter.IgnoreDefaultValueColumn,
                        SoldaRen.Me.TestTemplateParameter.IsWeightColumn,
                        SoldaRen.Me.TestTemplateParameter.MandatoryColumn,
                        SoldaRen.Me.TestTemplateParameter.MaxEntryValueColumn,
                        SoldaRen.Me.TestTemplateParameter.MaxFailValueColumn,
                        SoldaRen.Me.TestTemplateParameter.MaxOKValueColumn,
                        SoldaRen.Me.TestTemplateParameter.MinEntryValueColumn,
                        SoldaRen.Me.TestTemplateParameter.MinFailValueColumn,
                        SoldaRen.Me.TestTemplateParameter.MinOKValueColumn,
                        SoldaRen.Me.TestTemplateParameter.NominalValueColumn,
                        SoldaRen.Me.TestTemplateParameter.ParamCodeColumn,
                        SoldaRen.Me.TestTemplateParameter.QCTestTemplateCodeColumn,
                        SoldaRen.Me.TestTemplateParameter.VisualOrderColumn
                    };

                    TxADONETDBSetup.UDOChild testTemplateParamChild = new TxADONETDBSetup.UDOChild(SoldaRen.Me.NewTestTemplateParameterDataTable(), tableColumns);
                    testTemplateChildren.Add(testTemplateParamChild);

                    tableColumns = new DataColumn[]
                    {
                        SoldaRen.Me.TestTemplate.CodeSBOColumn,
                        SoldaRen.Me.TestTemplate.NameSBOColumn,
                        SoldaRen.Me.TestTemplate.BatchNumberColumn,
                        SoldaRen.Me.TestTemplate.BinLocColumn,
                        SoldaRen.Me.TestTemplate.BPCodeColumn,
                        SoldaRen.Me.TestTemplate.BranchCodeColumn,
                        SoldaRen.Me.TestTemplate.DocLineNumberColumn,
                        SoldaRen.Me.TestTemplate.DocNumColumn,
                        SoldaRen.Me.TestTemplate.EmployeeColumn,
                        SoldaRen.Me.TestTemplate.InLineTestTimeOutInMinutesColumn,
                        SoldaRen.Me.TestTemplate.IsActiveColumn,
                        SoldaRen.Me.TestTemplate.IsInLineQCActionColumn,
                        SoldaRen.Me.TestTemplate.ItemCodeColumn,
                        SoldaRen.Me.TestTemplate.ItemGroupCodeColumn,
                        SoldaRen.Me.TestTemplate.MinWeightColumn,
                        SoldaRen.Me.TestTemplate.NumberOfTestsColumn,
                        SoldaRen.Me.TestTemplate.QtyToTestColumn,
                        SoldaRen.Me.TestTemplate.QualityStatusCodeColumn,
                        SoldaRen.Me.TestTemplate.ResourceCodeColumn,
                        SoldaRen.Me.TestTemplate.SAPDocEntryColumn,
                        SoldaRen.Me.TestTemplate.SAPDocTypeColumn,
                        SoldaRen.Me.TestTemplate.SAPUserColumn,
                        SoldaRen.Me.TestTemplate.SelectFixAssetColumn,
                        SoldaRen.Me.TestTemplate.SelectLaborColumn,
                        SoldaRen.Me.TestTemplate.TestDuractionInMinutesColumn,
                        SoldaRen.Me.TestTemplate.TestIntervalInMinutesColumn,
                        SoldaRen.Me.TestTemplate.WHCodeColumn,
                        SoldaRen.Me.TestTemplate.WMSDocTypeColumn,
                        SoldaRen.Me.TestTemplate.WMSLogUnitColumn,
                        SoldaRen.Me.TestTemplate.WMSProductionLineColumn,
                        SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn
                    };

                    // Both backups must be taken before the CreateOrUpdateUDO call below, because
                    // the second one also unregisters PMXUTETE. When myUDOModificationNeeded is
                    // false, both return empty tables and nothing is unregistered.
                    SoldaRen.TestTemplateDataTable testTemplateBackup = BackupTestTemplateData(tx);
                    SoldaRen.TestTemplateParameterDataTable testTemplateParameterBackup = BackupTestTemplateParameterDataAndRemoveUDO(tx);

                    // On the migration path, this registers PMXUTETE again after the
                    // unregistration just above; otherwise it creates or updates the current
                    // registration.
                    myDbSetup.CreateOrUpdateUDO(tx,
                        SoldaRen.Me.TestTemplate,
                        "PMXUTETE",
                        "Tordenia UDO Test Templates",
                        UDOFLAGS_NODEFAULTFORM,
                        tableColumns,
                        BoUDOObjType.boud_MasterData,
                        testTemplateChildren,
                        UDOMUENUID);

                    // The backed-up rows are written back only after the object exists again with
                    // its child table; with empty backups this does nothing.
                    CreateTestTemplateUDOData(tx, testTemplateBackup, testTemplateParameterBackup);

                    // The legacy table is dropped last, so its rows have already been read and
                    // reinserted within this transaction when it goes.
                    RemoveObsoleteTestTemplateParameterUDT(tx);

                    // Commits only after every registration, restore and drop has succeeded.
                    tx.Commit();
                }
                catch (Exception e)
                {
                    // Rolls back whatever the transaction holds before the wrapped exception
                    // leaves the using block.
                    tx.Rollback();
                    // we are rethrowing exception we have caught only to show Monitor messages
                    throw new Exception(e.Message, e);
                }
            }
        }

        private void RemoveObsoleteTestTemplateParameterUDT(BxADONETTransaction tx)
        {
            if (myUDOModificationNeeded)
            {
                // The table name in the DELETE is quoted with BxCoreUtility.ToSQLString, while the
                // DROP below places the name directly inside double-quoted identifier marks.
                string query = String.Format(@"DELETE FROM ""OUTB"" WHERE ""TableName"" = {0};", BxCoreUtility.ToSQLString("PMXQCTESTTEMPLPARAM"));

                using (var recordset = tx.GetRecordset(query))
                { }

                query = String.Format(@"DROP TABLE ""{0}"";", "@PMXQCTESTTEMPLPARAM");

                using (var recordset = tx.GetRecordset(query))
                { }
            }
        }

        /// <summary>
        /// Reinserts the backed-up template rows, then the parameter rows. Finally it sets the
        /// AutoKey of object PMXUTETE in ONNM to one above the largest restored DocEntry, so keys
        /// handed out later start after the restored rows.
        /// </summary>
        private void CreateTestTemplateUDOData(BxADONETTransaction tx, SoldaRen.TestTemplateDataTable testTemplateData,
            SoldaRen.TestTemplateParameterDataTable testTemplateParamData)
        {
            if (myUDOModificationNeeded)
            {
                // All header rows are inserted before any parameter row.
                foreach (SoldaRen.TestTemplateRow row in testTemplateData)
                {
                    tx.InsertDataRow(row);
                }

                foreach (SoldaRen.TestTemplateParameterRow row in testTemplateParamData)
                {
                    tx.InsertDataRow(row);
                }

                // DefaultIfEmpty makes an empty backup yield 0 instead of throwing. For example,
                // DocEntry values 3, 7 and 5 give 7 and an AutoKey of 8, while no rows give 0 and
                // an AutoKey of 1.
                int maxDocEntry = testTemplateData.Rows.OfType<DataRow>().Select(r => r.Field<int>(SoldaRen.Me.TestTemplate.DocEntrySBOColumn.ColumnName)).DefaultIfEmpty().Max();

                string query = String.Format(@"UPDATE ""ONNM"" SET ""AutoKey"" = {0} WHERE ""ObjectCode"" = {1};", maxDocEntry + 1, BxCoreUtility.ToSQLString("PMXUTETE"));

                // The update returns no rows, so the recordset is disposed at once.
                using (tx.GetRecordset(query)) { }
            }
        }

        private SoldaRen.TestTemplateDataTable BackupTestTemplateData(BxADONETTransaction tx)
        {
            SoldaRen.TestTemplateDataTable result = new SoldaRen.TestTemplateDataTable();

            if (myUDOModificationNeeded)
            {
                // The SELECT names its columns explicitly, and each field read below looks one of
                // them up by the dataset column's ColumnName, so the two lists must agree on
                // names.
                string query = String.Format(@"SELECT ""Code"", ""Name"", ""DocEntry"", ""Canceled"", ""Object"", ""LogInst""," +
                @" ""UserSign"", ""Transfered"", ""CreateDate"", ""CreateTime"", ""UpdateDate"", ""UpdateTime"", ""DataSource""," +
                @" ""U_TORDENIABatchNum"", ""U_TORDENIABinLoc"", ""U_TORDENIABPCd"", ""U_TORDENIABPGroup"", ""U_TORDENIABranchCode"", ""U_TORDENIALineNum"", ""U_TORDENIADocNum""," +
                @" ""U_TORDENIAEmployee"", ""U_TORDENIATestTimeOut"", ""U_TORDENIAIsActive"", ""U_TORDENIAIsInLineAct"", ""U_TORDENIAItmCd"", ""U_TORDENIAItmGrp""," +
                @" ""U_TORDENIAMinWeight"", ""U_TORDENIANumTests"", ""U_TORDENIATestQty"", ""U_TORDENIAQualStCd"", ""U_TORDENIARemark"", ""U_TORDENIAResrcCd""," +
                @" ""U_TORDENIASAPDocEntry"", ""U_TORDENIADocTy"", ""U_TORDENIASAPUser"", ""U_TORDENIASelectFixAsset"", ""U_TORDENIASelectLabor"", ""U_TORDENIATestDur""," +
                @" ""U_TORDENIATestInt"", ""U_TORDENIAWhsCode"", ""U_TORDENIAWMSDocTy"", ""U_TORDENIAWMSLogUnit"", ""U_TORDENIAWMSProdLn"", ""U_TORDENIAWMSWfEv""," +
                @" ""U_TORDENIAInBatch"", ""U_TORDENIAInItmGrp"", ""U_TORDENIAInItem"", ""U_TORDENIAInResGrp"", ""U_TORDENIAInResrc"", ""U_TORDENIAInSupGrp""," +
                @" ""U_TORDENIAInSupplr"", ""U_TORDENIAResGrpCd"" FROM ""@{0}"" ORDER BY ""DocEntry""", "PMXQCTESTTEMPLATE");

                using (var recordset = tx.GetRecordset(query))
                {
                    // Reads the current row, adds it, then calls MoveNext, stopping once EoF turns
                    // true; an empty table yields no rows.
                    while (!recordset.EoF)
                    {
                        SoldaRen.TestTemplateRow dataRow = result.NewTestTemplateRow();

                        dataRow.CodeSBO = recordset.GetFieldString(SoldaRen.Me.TestTemplate.CodeSBOColumn.ColumnName);
                        dataRow.NameSBO = recordset.GetFieldString(SoldaRen.Me.TestTemplate.NameSBOColumn.ColumnName);
                        dataRow.DocEntrySBO = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.DocEntrySBOColumn.ColumnName);
                        // Flag columns are read as strings and turned into booleans with
                        // BxCoreUtility.BoolParse.
                        dataRow.CanceledSBO = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.CanceledSBOColumn.ColumnName));
                        dataRow.ObjectSBO = recordset.GetFieldString(SoldaRen.Me.TestTemplate.ObjectSBOColumn.ColumnName);
                        dataRow.LogInstSBO = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.LogInstSBOColumn.ColumnName);
                        dataRow.UserSignSBO = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.UserSignSBOColumn.ColumnName);
                        dataRow.TransferredSBO = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.TransferredSBOColumn.ColumnName));
                        dataRow.CreateDateSBO = recordset.GetFieldDate(SoldaRen.Me.TestTemplate.CreateDateSBOColumn.ColumnName);
                        // Times are read as integers and wrapped in BxTime.
                        dataRow.CreateTimeSBO = new BxTime(recordset.GetFieldInt(SoldaRen.Me.TestTemplate.CreateTimeSBOColumn.ColumnName));
                        dataRow.UpdateDateSBO = recordset.GetFieldDate(SoldaRen.Me.TestTemplate.UpdateDateSBOColumn.ColumnName);
                        dataRow.DataSourceSBO = recordset.GetFieldString(SoldaRen.Me.TestTemplate.DataSourceSBOColumn.ColumnName);
                        dataRow.BatchNumber = recordset.GetFieldString(SoldaRen.Me.TestTemplate.BatchNumberColumn.ColumnName);
                        dataRow.BinLoc = recordset.GetFieldString(SoldaRen.Me.TestTemplate.BinLocColumn.ColumnName);
                        dataRow.BPCode = recordset.GetFieldString(SoldaRen.Me.TestTemplate.BPCodeColumn.ColumnName);
                        dataRow.BranchCode = recordset.GetFieldString(SoldaRen.Me.TestTemplate.BranchCodeColumn.ColumnName);
                        dataRow.DocLineNumber = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.DocLineNumberColumn.ColumnName);
                        dataRow.DocNum = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.DocNumColumn.ColumnName);
                        dataRow.Employee = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.EmployeeColumn.ColumnName);
                        dataRow.IncludeBatchNumbers = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IncludeBatchNumbersColumn.ColumnName));
                        dataRow.IncludeItemGroups = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IncludeItemGroupsColumn.ColumnName));
                        dataRow.IncludeItems = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IncludeItemsColumn.ColumnName));
                        dataRow.IncludeResourceGroups = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IncludeResourceGroupsColumn.ColumnName));
                        dataRow.IncludeResources = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IncludeResourcesColumn.ColumnName));
                        dataRow.IncludeSupplierGroups = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IncludeSupplierGroupsColumn.ColumnName));
                        dataRow.IncludeSuppliers = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IncludeSuppliersColumn.ColumnName));
                        dataRow.InLineTestTimeOutInMinutes = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplate.InLineTestTimeOutInMinutesColumn.ColumnName);
                        dataRow.IsActive = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IsActiveColumn.ColumnName));
                        dataRow.IsInLineQCAction = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.IsInLineQCActionColumn.ColumnName));
                        dataRow.ItemCode = recordset.GetFieldString(SoldaRen.Me.TestTemplate.ItemCodeColumn.ColumnName);
                        dataRow.ItemGroupCode = recordset.GetFieldString(SoldaRen.Me.TestTemplate.ItemGroupCodeColumn.ColumnName);
                        dataRow.MinWeight = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplate.MinWeightColumn.ColumnName);
                        dataRow.NumberOfTests = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.NumberOfTestsColumn.ColumnName);
                        dataRow.QtyToTest = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplate.QtyToTestColumn.ColumnName);
                        dataRow.QualityStatusCode = recordset.GetFieldString(SoldaRen.Me.TestTemplate.QualityStatusCodeColumn.ColumnName);
                        dataRow.ResourceCode = recordset.GetFieldString(SoldaRen.Me.TestTemplate.ResourceCodeColumn.ColumnName);
                        dataRow.ResourceGroupCode = recordset.GetFieldString(SoldaRen.Me.TestTemplate.ResourceGroupCodeColumn.ColumnName);
                        dataRow.SAPDocEntry = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.SAPDocEntryColumn.ColumnName);
                        dataRow.SAPDocType = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.SAPDocTypeColumn.ColumnName);
                        dataRow.SAPUser = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.SAPUserColumn.ColumnName);
                        dataRow.SelectFixAsset = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.SelectFixAssetColumn.ColumnName));
                        dataRow.SelectLabor = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplate.SelectLaborColumn.ColumnName));
                        dataRow.TestDuractionInMinutes = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplate.TestDuractionInMinutesColumn.ColumnName);
                        dataRow.TestIntervalInMinutes = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplate.TestIntervalInMinutesColumn.ColumnName);
                        dataRow.WHCode = recordset.GetFieldString(SoldaRen.Me.TestTemplate.WHCodeColumn.ColumnName);
                        dataRow.WMSDocType = recordset.GetFieldInt(SoldaRen.Me.TestTemplate.WMSDocTypeColumn.ColumnName);
                        dataRow.WMSLogUnit = recordset.GetFieldString(SoldaRen.Me.TestTemplate.WMSLogUnitColumn.ColumnName);
                        dataRow.WMSProductionLine = recordset.GetFieldString(SoldaRen.Me.TestTemplate.WMSProductionLineColumn.ColumnName);
                        // The workflow event text is converted to its enum value through
                        // QCWMSActionTypes.ToEnum.
                        dataRow.WMSWorkflowEvent = SoldaRen.QCWMSActionTypes.ToEnum(recordset.GetFieldString(SoldaRen.Me.TestTemplate.WMSWorkflowEventColumn.ColumnName));

                        result.AddTestTemplateRow(dataRow);

                        recordset.MoveNext();
                    }
                }
            }

            return result;
        }

        private SoldaRen.TestTemplateParameterDataTable BackupTestTemplateParameterDataAndRemoveUDO(BxADONETTransaction tx)
        {
            SoldaRen.TestTemplateParameterDataTable result = new SoldaRen.TestTemplateParameterDataTable();

            if (myUDOModificationNeeded)
            {
                string query = String.Format(@"SELECT ""Code"", ""LineId"", ""Object"", ""LogInst"", ""U_TORDENIADecPl"", ""U_TORDENIADefBoolVal"", ""U_TORDENIADefNumVal""," +
                @" ""U_TORDENIADefStrVal"", ""U_TORDENIAFrequency"", ""U_TORDENIAHasDefVal"", ""U_TORDENIAIgnoreDefVal"", ""U_TORDENIAIsMand"", ""U_TORDENIAIsWeight""," +
                @" ""U_TORDENIAMaxEntryVal"", ""U_TORDENIAMaxFailVal"", ""U_TORDENIAMaxOKVal"", ""U_TORDENIAMinEntryVal"", ""U_TORDENIAMinFailVal"", ""U_TORDENIAMinOKVal""," +
                @" ""U_TORDENIANomVal"", ""U_TORDENIAParamCd"", ""U_TORDENIAQCTestTplCd"", ""U_TORDENIAVisOrder"" FROM ""@{0}"" ORDER BY ""Code"", ""LineId"";", "PMXQCTESTTEMPLPARAM");

                using (var recordset = tx.GetRecordset(query))
                {
                    while (!recordset.EoF)
                    {
                        SoldaRen.TestTemplateParameterRow dataRow = result.NewTestTemplateParameterRow();

                        dataRow.Code = recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.CodeSBOColumn.ColumnName);
                        dataRow.LineIdSBO = recordset.GetFieldInt(SoldaRen.Me.TestTemplateParameter.LineIdSBOColumn.ColumnName);
                        dataRow.LogInstSBO = recordset.GetFieldInt(SoldaRen.Me.TestTemplateParameter.LogInstSBOColumn.ColumnName);
                        dataRow.ObjectSBO = recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.ObjectSBOColumn.ColumnName);
                        dataRow.DecimalPlaces = recordset.GetFieldInt(SoldaRen.Me.TestTemplateParameter.DecimalPlacesColumn.ColumnName);
                        dataRow.DefaultBooleanValue = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.DefaultBooleanValueColumn.ColumnName));
                        dataRow.DefaultNumericValue = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplateParameter.DefaultNumericValueColumn.ColumnName);
                        dataRow.DefaultStrValue = recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.DefaultStrValueColumn.ColumnName);
                        dataRow.Frequency = recordset.GetFieldInt(SoldaRen.Me.TestTemplateParameter.FrequencyColumn.ColumnName);
                        dataRow.HasDefaultValue = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.HasDefaultValueColumn.ColumnName));
                        dataRow.IgnoreDefaultValue = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.IgnoreDefaultValueColumn.ColumnName));
                        dataRow.IsWeight = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.IsWeightColumn.ColumnName));
                        dataRow.Mandatory = BxCoreUtility.BoolParse(recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.MandatoryColumn.ColumnName));
                        dataRow.MaxEntryValue = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplateParameter.MaxEntryValueColumn.ColumnName);
                        dataRow.MaxFailValue= recordset.GetFieldDecimal(SoldaRen.Me.TestTemplateParameter.MaxFailValueColumn.ColumnName);
                        dataRow.MaxOKValue = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplateParameter.MaxOKValueColumn.ColumnName);
                        dataRow.MinEntryValue = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplateParameter.MinEntryValueColumn.ColumnName);
                        dataRow.MinFailValue = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplateParameter.MinFailValueColumn.ColumnName);
                        dataRow.MinOKValue = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplateParameter.MinOKValueColumn.ColumnName);
                        dataRow.NominalValue = recordset.GetFieldDecimal(SoldaRen.Me.TestTemplateParameter.NominalValueColumn.ColumnName);
                        dataRow.ParamCode = recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.ParamCodeColumn.ColumnName);
                        dataRow.QCTestTemplateCode = recordset.GetFieldString(SoldaRen.Me.TestTemplateParameter.QCTestTemplateCodeColumn.ColumnName);
                        dataRow.VisualOrder = recordset.GetFieldInt(SoldaRen.Me.TestTemplateParameter.VisualOrderColumn.ColumnName);

                        result.AddTestTemplateParameterRow(dataRow);

                        recordset.MoveNext();
                    }
                }

                // Called after the recordset block has closed; UnregisterUDO is given no
                // transaction argument.
                myDbSetup.UnregisterUDO("PMXUTETE");
            }

            return result;
        }

        /// <summary>
        /// Opens a read-only transaction for BoGeneralImpl, then passes the DI company object to
        /// CheckAndCreateQualitySupervisorRole; the transaction is disposed when the call returns.
        /// </summary>
        protected void CheckAndCreateSpecialUserAuthorizations()
        {
            using (BxADONETTransaction tx = StartADONETReadOnlyTransaction(DBConnectionParams))
            {
                var boGen = new BoGeneralImpl(tx);

                boGen.CheckAndCreateQualitySupervisorRole(DICompany._DICompany);
            }
        }

        /// <summary>
        /// Builds the setup component from this application and its IsFastDBSetupReqested flag;
        /// OnBeforeTablesCreatedOrUpgraded stores the result in myDbSetup.
        /// </summary>
        protected override TxADONETDBSetup CreateDBSetupComponent()
        {
            return new TxADONETDBSetup(this, this.IsFastDBSetupReqested);
        }

        /// <summary>
        /// Resource managers are replaced before the service manager is constructed. The returned
        /// object is the one the new ServiceManager property casts back to
        /// TordeniaQualityServiceManager.
        /// </summary>
        protected override BxServiceManager CreateServiceManager()
        {
            SetupResourceManagers();

            return new TordeniaQualityServiceManager(this);
        }

        /// <summary>
        /// The same four steps run for D and for TxLocalization.F: the current manager is removed
        /// from the shared set, a new BxResourceManager is built for the type, a log-text handler
        /// bound to this application is attached, and the new manager is added. Removing first
        /// keeps the set from holding the old manager beside the new one if this runs more than
        /// once.
        /// </summary>
        protected void SetupResourceManagers()
        {
            BxResourceManagerSet.Me.Remove(D.ResourceManager);
            BxResourceManagerSet.Me.Remove(TxLocalization.F.ResourceManager);

            D._resourceManager = new BxResourceManager(typeof(D));
            ((BxResourceManager)D.ResourceManager).LogTextHandler = new BxDefaultResourceManagerLogTextHandler(this);
            BxResourceManagerSet.Me.Add(D.ResourceManager);

            TxLocalization.F._resourceManager = new BxResourceManager(typeof(TxLocalization.F));
            ((BxResourceManager)TxLocalization.F.ResourceManager).LogTextHandler = new BxDefaultResourceManagerLogTextHandler(this);
            BxResourceManagerSet.Me.Add(TxLocalization.F.ResourceManager);
        }

        /// <summary>
        /// Null until BusinessTransactions is first read.
        /// </summary>
        protected TordeniaQualityBusinessTransactions myBusinessTransactionsCached;

        /// <summary>
        /// Built on first read and reused afterwards; it is virtual, so a subclass may return a
        /// different object.
        /// </summary>
        public virtual TordeniaQualityBusinessTransactions BusinessTransactions
        {
            get
            {
                if (this.myBusinessTransactionsCached == null)
                {
                    this.myBusinessTransactionsCached = new TordeniaQualityBusinessTransactions();
                }

                return this.myBusinessTransactionsCached;
            }
        }

        /// <summary>
        /// Acts only in the before-action phase, and bubbleEvent is left unchanged. The four UIDs
        /// in the switch match the string items appended in AddMenuItems, and each opens a new form
        /// through the UI factory.
        /// </summary>
        protected override void MenuEventHandler(BxMenuEvent pVal, BxBubbleEvent bubbleEvent)
        {
            if (pVal.BeforeAction)
            {
                // PMXQUEXT is tested on its own, before the switch; it has no case there, so an
                // exit request opens no form.
                if (pVal.MenuUID == "PMXQUEXT")
                {
                    OnExitPressed();
                }

                switch (pVal.MenuUID)
                {
                    case "PMXQCPARS":
                        {
                            ServiceManager.UIFactory.NewFrm_QCParameters();
                            break;
                        }
                    case "PMXQCVAVL":
                        {
                            ServiceManager.UIFactory.NewFrm_QCValidValueLibrary();
                            break;
                        }
                    case "PMXQCTERE":
                        {
                            ServiceManager.UIFactory.NewFrm_QCTestResults();
                            break;
                        }
                    case "PMXQCTESTT":
                        {
                            ServiceManager.UIFactory.NewFrm_QCTestTemplate();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Runs the base load handling first and acts only if that left bubbleEvent true. Forms of
        /// type 90000 are passed to NewSBOFrm_ResourceMasterData, and every other type is ignored.
        /// </summary>
        protected override void OnFormLoadEvent(Form form, ref BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.OnFormLoadEvent(form, ref eventData, bubbleEvent);

            if (bubbleEvent.Value)
            {
                switch (eventData.FormTypeEx)
                {
                    case "90000":
                        ServiceManager.UIFactory.NewSBOFrm_ResourceMasterData(form);
                      break;
                    default:
                      break;
                }
            }
        }

        private void OnExitPressed()
        {
            Exit();
        }

        private void OnTestPressed()
        {
        }

        /// <summary>
        /// Shows the about box with the database version that OnAfterTablesCreatedOrUpgraded writes
        /// to the config service.
        /// </summary>
        private void OnAboutPressed()
        {
            this.DisplayAboutBox(this.ServiceManager.ConfigService.TordeniaQualityDatabaseVersion);
        }

        //<Licensing_module>
        private void OnLicensingPressed()
        {
            myLicensingModule.OpenAdministrationForm(this);
        }

        /// <summary>
        /// Disposes the base first, then shuts down the logging service when both the service
        /// manager and its logging service are non-null. Finally it forces a collection and waits
        /// for pending finalizers, so objects released during disposal are finalized before Dispose
        /// returns.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            // The plug-in ends with the program, as BxApplication's own message loop ends: its log
            // writers stop here, since they wait for this thread, which under Mono outlives them.
            if (ServiceManager != null && ServiceManager.LoggingService != null)
            {
                ServiceManager.LoggingService.ShutDown();
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Does nothing, so addOnMenuItem keeps whatever the caller passed; the menus are built in
        /// AddMenuItems instead.
        /// </summary>
        public void CreateAddOnMenu(Application application, MenuItem rootMenuItem, ref MenuItem addOnMenuItem)
        {
            
        }

        /// <summary>
        /// Builds two popups, one under the modules menu and one under the setup menu, and adds two
        /// string items under each. The popups are kept in fields so RemoveMenuItems can take them
        /// out again. None of the three arguments is used.
        /// </summary>
        public void AddMenuItems(Application application, MenuItem rootMenuItem, MenuItem addOnMenuItem)
        {
            tordeniaQualityAddonMenu = AppendMenu(ModulesMenu, "PMXQCADDN", L.MNU_FensanixQuality, BxMenuType.mt_POPUP);

            // The icon file is looked up next to the executing assembly: an assembly at
            // dir\Quality.dll gives dir\Fensanix.jpg.
            tordeniaQualityAddonMenu._InternalObject.Image = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Fensanix.jpg");


            tordeniaQualitySetupMenu = AppendMenu(SetupMenu, "PMXQCSTUP", L.MNU_FensanixQuality, BxMenuType.mt_POPUP);
            AppendMenu(tordeniaQualitySetupMenu, "PMXQCVAVL", L.MNU_ValidValueLibrary, BxMenuType.mt_STRING);
            AppendMenu(tordeniaQualitySetupMenu, "PMXQCPARS", L.MNU_Parameters, BxMenuType.mt_STRING);

            AppendMenu(tordeniaQualityAddonMenu, "PMXQCTESTT", L.MNU_TestTemplate, BxMenuType.mt_STRING);
            AppendMenu(tordeniaQualityAddonMenu, "PMXQCTERE", L.TestResults, BxMenuType.mt_STRING);
        }

        /// <summary>
        /// Connects using the UI application the constructor took from the add-on master; Connect
        /// rethrows any failure after HandleException.
        /// </summary>
        public void InitializePlugin()
        {
            this.Connect(this.mySboApplication);
        }

        /// <summary>
        /// The four event adapters share one pattern: the cancel flag is inverted into bubbleEvent,
        /// the internal handler may clear it, and the result is inverted back. For example, Cancel
        /// false gives bubbleEvent true; if the handler sets it to false, Cancel ends up true.
        /// </summary>
        public void OnItemEvent(ApplicationItemEventArgs e)
        {
            bool bubbleEvent = !e.Cancel;
            ItemEvent itemEvent = e.EventData;

            // The event data is passed by ref into a local copy, and only the bubble flag is
            // written back to the arguments.
            InternalItemEventHandler(e.FormUID, ref itemEvent, ref bubbleEvent);

            e.Cancel = !bubbleEvent;
        }

        /// <summary>
        /// Same cancel-to-bubble round trip as OnItemEvent, for right-click events.
        /// </summary>
        public void OnRightClick(SboRightClickEventArgs e)
        {
            bool bubbleEvent = !e.Cancel;
            ContextMenuInfo eventInfo = e.EventData;

            InternalRightClickEventHandler(ref eventInfo, ref bubbleEvent);

            e.Cancel = !bubbleEvent;
        }

        /// <summary>
        /// Same cancel-to-bubble round trip, for menu events.
        /// </summary>
        public void OnMenuEvent(MenuEventArgs e)
        {
            bool bubbleEvent = !e.Cancel;
            MenuEvent pVal = e.EventData;

            InternalMenuEventHandler(ref pVal, ref bubbleEvent);

            e.Cancel = !bubbleEvent;
        }

        /// <summary>
        /// Same cancel-to-bubble round trip, for form-data events.
        /// </summary>
        public void OnFormDataEvent(FormDataEventArgs e)
        {
            bool bubbleEvent = !e.Cancel;
            BusinessObjectInfo businessObjectInfo = e.EventData;

            InternalFormDataEventHandler(ref businessObjectInfo, ref bubbleEvent);

            e.Cancel = !bubbleEvent;
        }

        /// <summary>
        /// Removes the two popups created by AddMenuItems from their parent menus. Each removal is
        /// skipped when the field or its internal object is null, for example when AddMenuItems
        /// never ran. The rootMenuItem argument is not used.
        /// </summary>
        public void RemoveMenuItems(MenuItem rootMenuItem)
        {
            // The modules parent is fetched by a fixed UID, while the setup parent below is
            // fetched by the UID of SetupMenu.
            MenuItem modulesMenu = this.SBOApplication.Menus.Item("43520");

            if (tordeniaQualityAddonMenu?._InternalObject != null)
            {
                modulesMenu.SubMenus.Remove(tordeniaQualityAddonMenu._InternalObject);
            }

            MenuItem setupMenu = this.SBOApplication.Menus.Item(this.SetupMenu.UID);

            if (tordeniaQualitySetupMenu?._InternalObject != null)
            {
                setupMenu.SubMenus.Remove(tordeniaQualitySetupMenu._InternalObject);
            }
        }

        /// <summary>
        /// Reports the Plugin priority for menu creation.
        /// </summary>
        public SboAddOnPlugin.MenuCreatorPriority AddOnMenuCreatorPriority
        {
            get { return SboAddOnPlugin.MenuCreatorPriority.Plugin; }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BelvoTor;
using BxDALforADONET;
using BxExtensionModules;
using BxExtensionModules.ServerService;
using BxExtensionModules.TxLicensingModule;
using BxExtensionModules.BxReportModule;
using BxExtensionModules.TxAuditLogModule;
using BxExtensionModules.TxGenericQueueProcessor;
using BxExtensionModules.TxSyncAdminModule;
using BxExtensionModules.TxTranslationCustomizationModule;
using BxExtensionModules.TxAuditLogModule.TxAuditLogBOImplementations;
using SAPbobsCOM;
using TxDataSets;
using Xunit;

namespace Backend.Tests
{
    [Collection("HANA path")]
    public class ExtensionModulesTests : IDisposable
    {
        public void Dispose() { BxCoreUtility.DBTYPE_HANA = false; }

        /// <summary>
        /// A free port of this machine for the I1 service replacement.
        /// </summary>
        static string LocalI1Url()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://" + IPAddress.Loopback + ":" + port + "/I1Service/";
        }

        [Fact]
        public void ServerServiceHandsOutTheNextSequenceNumbers()
        {
            using (var server = new I1Server.I1ServerHost(LocalI1Url()))
            {
                server.DefineSequence("sbodemo", "QCDOC", 41);
                server.Start();
                var service = new BxServerService(null, "manager", "QC", "", "sbodemo", server.Url);

                Assert.Equal(41, service.GetNextSequenceNumber("QCDOC"));
                Assert.Equal(42, service.GetNextSequenceNumber("QCDOC"));
                Assert.Equal(0, service.GetNextSequenceNumber("NOSUCHSEQ"));
            }
        }

        [Fact]
        public void AuditLogReadsBackALoggedStatement()
        {
            var pars = QualityBusinessObjectsTests.CompanyDatabaseParams();
            Company company = CompanyDatabase.Connect();
            try
            {
                QualityBusinessObjectsTests.EnsureUserTable(company, TxDataSet.Me.Sequence);
                QualityBusinessObjectsTests.EnsureUserTable(company, TxDataSet.Me.Audit);
            }
            finally { company.Disconnect(); }
            string marker = LogAStatement(pars);

            bool more;
            TxDataSet.AuditDataTable read = new TxAuditLogBOTransactions().AuditLog_Query(pars, null, BxCoreUtility.NULL_Date, BxCoreUtility.NULL_Date,
                null, null, null, null, null, marker, 10, out more);
            Assert.Equal(1, read.Count);
            Assert.Equal(TxDataSet.VVMessageTypeEnum.Update, read[0].MessageType);
            Assert.False(more);
        }

        [Fact]
        public void LicensingModuleRefusesAnUnlicensedStart()
        {
            QualityBusinessObjectsTests.CompanyDatabaseParams();
            Company company = CompanyDatabase.Connect();
            try
            {
                foreach (var table in new System.Data.DataTable[] { TxDataSet.Me.Configuration, TxDataSet.Me.Sequence,
                    TxDataSet.Me.LicenseSets, TxDataSet.Me.UserLicense, TxDataSet.Me.LicenseTerminals })
                    QualityBusinessObjectsTests.EnsureUserTable(company, table);
            }
            finally { company.Disconnect(); }
            var app = new BxSimpleApplication(new SAPbouiCOM.ApplicationClass(TextWriter.Null), "QC", "QC");
            var licensing = new TxLicensingModule(app.DBConnectionParams);

            Assert.ThrowsAny<Exception>(() => licensing.Initialize(app));
            Assert.False(licensing.CheckLicenseForCurrentUser(app, "QC"));
        }

        /// <summary>
        /// An application of 008 (BxSimpleApplication) on the UI stand-in that gets the client's item events, as
        /// the add-on's master hands them to its plug-in, on a company database the add-on's DB setup has made ready.
        /// </summary>
        sealed class ClientApplication : BxSimpleApplication
        {
            static readonly Lazy<string> theDatabaseSetup = new Lazy<string>(() => AddOnProcess.RunBehindTheLicence("quit\n"));
            internal readonly SAPbouiCOM.ApplicationClass UI;

            internal static ClientApplication Start()
            {
                QualityBusinessObjectsTests.CompanyDatabaseParams();
                GC.KeepAlive(theDatabaseSetup.Value);
                return new ClientApplication(new SAPbouiCOM.ApplicationClass(TextWriter.Null));
            }

            ClientApplication(SAPbouiCOM.ApplicationClass ui) : base(ui, "QC", "QC")
            {
                UI = ui;
                EnableItemEvents = true;
                ui.ItemEvent += (string formUID, ref SAPbouiCOM.ItemEvent e, out bool bubble) => { bubble = true; InternalItemEventHandler(formUID, ref e, ref bubble); };
            }

            /// <summary>Carries out the person's commands on the active form ("{0}" is its UID).</summary>
            internal void Do(params string[] commands)
            {
                foreach (string command in commands) UI.ExecuteCommand(string.Format(command, UI.Forms.ActiveForm.UniqueID));
            }
        }

        static string ItemValue(ClientApplication app, string itemUID)
        {
            return ((SAPbouiCOM.EditText)app.UI.Forms.ActiveForm.Items.Item(itemUID).Specific).Value;
        }

        static SAPbouiCOM.DataTable GridData(ClientApplication app, string itemUID)
        {
            return ((SAPbouiCOM.Grid)app.UI.Forms.ActiveForm.Items.Item(itemUID).Specific).DataTable;
        }

        [Fact]
        public void LicensingAdministrationFormOpensWithItsGrids()
        {
            var app = ClientApplication.Start();
            new TxLicensingModule(app.DBConnectionParams).OpenAdministrationForm(app);
            app.Do("press {0} TabAlloc");

            SAPbouiCOM.DataTable users = GridData(app, "Grd1");
            Assert.Contains("manager", Enumerable.Range(0, users.Rows.Count).Select(row => users.GetValue(0, row)));
            Assert.Equal(0, GridData(app, "Grd2").Rows.Count); // no licences: none ship
        }

        [Fact]
        public void GQPAdministrationShowsAConfiguredProject()
        {
            var app = ClientApplication.Start();
            string project = "GQP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            TxGQPConfiguration.SetServer(project, project + ":30015");
            try
            {
                new TxGQPMainAdministrationForm(app);
                SAPbouiCOM.DataTable projects = GridData(app, TxGQPMainAdministrationForm.UID_GridAdmin);

                Assert.Contains(project + ":30015", Enumerable.Range(0, projects.Rows.Count).Select(row => projects.GetValue(TxGQPMainAdministrationForm.COL_Server, row)));
                Assert.Equal(TxGQPConfiguration.GetInterval().ToString(), ItemValue(app, TxGQPMainAdministrationForm.UID_Interval));
            }
            finally { Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\melnomex\BX\GenericBusinessEventQueueProcessor\" + project); }
        }

        [Fact]
        public void SyncAdministrationCountsAQueuedError()
        {
            var app = ClientApplication.Start();
            new TxSyncAdminModule().OpenAdministrationForm(app);
            int errors = int.Parse(ItemValue(app, "SyncErr"));
            var queue = new TxDataSet.SyncQueueDataTable();
            TxDataSet.SyncQueueRow row = queue.NewSyncQueueRow();
            row.Code = row.Name = Guid.NewGuid().ToString("N").Substring(0, 20);
            row[queue.ProcessedColumn] = "N";
            row.ErrorMessage = "target company unreachable";
            queue.AddSyncQueueRow(row);
            using (var tx = new BxADONETTransaction(app.DBConnectionParams, false))
            {
                tx.UpdateUserTable<TxDataSet.SyncQueueDataTable>(queue);
                tx.Commit();
            }

            app.Do("press {0} Refresh");
            Assert.Equal(errors + 1, int.Parse(ItemValue(app, "SyncErr")));
        }

        [Fact]
        public void ConfigurationSettingsSavesAChangedSetting()
        {
            var app = ClientApplication.Start();
            int days = new Random().Next(100, 999);
            new TxConfigurationSettingsForm(app, "BXCFGS", "Settings");
            app.Do("press {0} BXSLOG", "set {0} TXAL1 " + days, "press {0} 1");

            app.ServiceManager.ConfigService.InvalidateCache();
            Assert.Equal(days, app.ServiceManager.ConfigService.KeepAuditLogsInDays);
            Assert.Equal(SAPbouiCOM.BoFormMode.fm_OK_MODE, app.UI.Forms.ActiveForm.Mode);
        }

        /// <summary>The settings' tabs sit side by side: each starts where the one before it ends.</summary>
        [Fact]
        public void ConfigurationSettingsTabsFollowEachOther()
        {
            var app = ClientApplication.Start();
            new TxConfigurationSettingsForm(app, "BXCFGS", "Settings");

            SAPbouiCOM.Items items = app.UI.Forms.ActiveForm.Items;
            string[] tabs = { "BXSGEN", "BXSSQL", "BXSLOG", "BXSRPT" };
            for (int i = 1; i < tabs.Length; i++)
            {
                Assert.Equal(items.Item(tabs[i - 1]).Left + items.Item(tabs[i - 1]).Width, items.Item(tabs[i]).Left);
            }
        }

        [Fact]
        public void AuditLogViewerLoadsALoggedStatement()
        {
            var app = ClientApplication.Start();
            string marker = LogAStatement(app.DBConnectionParams);
            new TxAuditLogViewerForm(app);
            app.Do("set {0} Msg " + marker, "press {0} Load");

            Assert.Equal(1, GridData(app, "TXALGG").Rows.Count);
            Assert.Equal(marker, GridData(app, "TXALGG").GetValue("Msg", 0));
        }

        [Fact]
        public void AuditLogClearDeletesAfterYes()
        {
            var app = ClientApplication.Start();
            string marker = LogAStatement(app.DBConnectionParams);
            new TxAuditLogViewerForm(app);
            app.Do("press {0} Clear");
            app.Do("set {0} KeepL 0", "answer 1", "press {0} ClearBtn");

            bool more;
            Assert.Equal(0, new TxAuditLogBOTransactions().AuditLog_Query(app.DBConnectionParams, null, BxCoreUtility.NULL_Date, BxCoreUtility.NULL_Date,
                null, null, null, null, null, marker, 10, out more).Count);
        }

        static TxDataSet.TranslationCustomizationRow AddTranslation(TxTranslationCustomizationModule module, string language, string userCode, bool customized)
        {
            var table = new TxDataSet.TranslationCustomizationDataTable();
            TxDataSet.TranslationCustomizationRow row = table.NewTranslationCustomizationRow();
            string code = module.QueryMaxCode();
            row.Code = row.Name = BxADONETSequenceService.IncrementSequenceStatic(ref code);
            row.ResourceFileName = "F";
            row.Key = "K" + Guid.NewGuid().ToString("N").Substring(0, 10);
            row.Language = language;
            row.Value = "customized text";
            row.Comments = "";
            row.Customized = customized;
            row.UserCode = userCode;
            row.AddOn = "QC";
            table.AddTranslationCustomizationRow(row);
            module.UpdateTableAndDeleteCodes(table, new List<string>());
            return row;
        }

        [Fact]
        public void TranslationExportThenImportKeepsCustomized()
        {
            var app = ClientApplication.Start();
            var module = new TxTranslationCustomizationModule(app);
            TxDataSet.TranslationCustomizationRow row = AddTranslation(module, "en-US", "*", true);
            string file = Path.GetTempFileName();

            module.ExportAllToCSV(file);
            module.UpdateTableAndDeleteCodes(new TxDataSet.TranslationCustomizationDataTable(), new List<string> { row.Code });
            module.ImportAllFromCSV(file);
            File.Delete(file);

            Assert.Equal(1, module.CustomizedTranslationsQueryForFilters(row.Key, null, null, null, TxDataSet.VVBoolFilterEnum.Yes, null, false, 10).Count);
        }

        /// <summary>The form finds a translation; its text edited in the grid is saved with OK, which leaves the form in OK mode without asking to requery.</summary>
        [Fact]
        public void TranslationCustomizationFormFindsATranslationAndSavesItsEdit()
        {
            var app = ClientApplication.Start();
            var module = new TxTranslationCustomizationModule(app);
            // as the form's filters start: the current user's, in the current language, not customized
            TxDataSet.TranslationCustomizationRow added = AddTranslation(module, app.GetCurrentCultureString(), app.DIApplication.GetCurrentUserNew().UserCodeSBO, false);

            new TxTranslationCustomizationForm(app, module);
            app.Do("press {0} BtnFind");

            SAPbouiCOM.DataTable found = GridData(app, TxTranslationCustomizationForm.UID_Grid);
            int row = Enumerable.Range(0, found.Rows.Count).Single(r => (string)found.GetValue("Key", r) == added.Key);
            Assert.Equal("customized text", found.GetValue("Value", row));
            app.Do("cell {0} " + TxTranslationCustomizationForm.UID_Grid + " Value " + row + " edited text", "answer 2", "press {0} 1");

            Assert.Equal(new object[] { "edited text", "Y" }, CompanyDatabase.Rows(app.DBConnectionParams, "SELECT \"" + TxDataSet.Me.TranslationCustomization.ValueColumn.ColumnName
                + "\", \"" + TxDataSet.Me.TranslationCustomization.CustomizedColumn.ColumnName + "\" FROM \"" + BxCoreUtility.DBTableName(TxDataSet.Me.TranslationCustomization)
                + "\" WHERE \"Code\" = ?", added.Code).Single());
            Assert.Equal(SAPbouiCOM.BoFormMode.fm_OK_MODE, app.UI.Forms.ActiveForm.Mode);
        }

        /// <summary>A translation that the parameters form adds and that is not yet stored goes into the grid.</summary>
        [Fact]
        public void TranslationCustomizationFormTakesANewTranslation()
        {
            var app = ClientApplication.Start();
            var module = new TxTranslationCustomizationModule(app);
            var form = new TxTranslationCustomizationForm(app, module);
            TxDataSet.TranslationCustomizationRow row = TxDataSet.Me.TranslationCustomization.NewTranslationCustomizationRow();
            row.ResourceFileName = "F";
            row.Key = "K" + Guid.NewGuid().ToString("N").Substring(0, 10);
            row.Language = "en-US";
            row.Value = "new text";
            row.Comments = "";
            row.Customized = true;
            row.UserCode = "*";
            row.AddOn = "QC";

            form.OnRowAdded(row);

            SAPbouiCOM.DataTable grid = GridData(app, TxTranslationCustomizationForm.UID_Grid);
            Assert.Contains(row.Key, Enumerable.Range(0, grid.Rows.Count).Select(r => (string)grid.GetValue("Key", r)));
        }

        /// <summary>A report of one type with one row of data.</summary>
        sealed class QCReport : BxReportDocument
        {
            readonly BxReportModule myModule;
            readonly string myType;
            internal QCReport(BxReportModule rm, string type) : base(rm.App) { myModule = rm; myType = type; }
            protected override BxReportModule ReportModule { get { return myModule; } }
            public override string ReportType { get { return myType; } }
            public override DataSet GetData()
            {
                var data = new DataSet("QC");
                data.Tables.Add("Results").Columns.Add("Item");
                data.Tables[0].Rows.Add("ITEM-1");
                return data;
            }
        }

        /// <summary>The report form lists a layout; a layout made with New (a copy of the selected one) is then the one selected, and printed with the report's data.</summary>
        [Fact]
        public void ReportModuleListsALayoutAndPrintsANewOne()
        {
            var app = ClientApplication.Start();
            var rm = new BxReportModule(app);
            string type = "QC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string layout = Path.Combine(Path.GetTempPath(), type);
            File.WriteAllText(layout + ".rpt", "");
            rm.Setup(new List<BxReportModule.ReportTypeEntry> { new BxReportModule.ReportTypeEntry(type, "QC report",
                new BxReportModule.ReportLayoutEntry(type, "QC layout", layout)) });
            var printer = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(printer);
            try
            {
                BxReportModule.ShowLayoutAdminDialog(rm, new QCReport(rm, type));
                Assert.Equal("QC layout", GridData(app, "RPTGRID").GetValue("CName", 0));
                app.Do("press {0} 3", "set {0} Name QC layout 2", "set {0} File " + layout + "-2.rpt", "press {0} AddBtn", "press {0} 6");
            }
            finally { Console.SetOut(console); File.Delete(layout + ".rpt"); File.Delete(layout + "-2.rpt"); }

            Assert.Contains("printed " + layout + "-2.rpt on the default printer, 1 copies", printer.ToString());
            Assert.Contains("Results: ITEM-1", printer.ToString());
        }

        /// <summary>Logs an update statement with a message of its own; returns the message.</summary>
        static string LogAStatement(BxDALInterfaces.BxDBConnectionParams pars)
        {
            BxADONETTransaction.AuditSequenceServiceInitialize(pars);
            string marker = "EXTMOD" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var tx = new BxADONETTransaction(pars, false))
            {
                tx.AuditEnable(pars, "ExtensionModulesTests");
                tx.AuditLogStatement("1", marker, TxDataSet.VVMessageTypeEnum.Update);
                tx.Commit();
            }
            return marker;
        }
    }
}

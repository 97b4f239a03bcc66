using System;
using System.IO;
using System.Resources;
using AlbeTix;
using BxExtensionModules;
using SAPbouiCOM;
using TxDataSets;
using Xunit;

namespace Backend.Tests
{
    public class AlbeTixTests
    {
        /// <summary>
        /// The add-on's forms open for a user with full access to their permission: stored as Full,
        /// or not stored at all (Undefined); read-only and none are not full access.
        /// </summary>
        [Fact]
        public void FullAccessIsFullOrNotStored()
        {
            Assert.True(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.Full));
            Assert.True(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.Undefined));
            Assert.False(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.ReadOnly));
            Assert.False(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.None));
        }

        /// <summary>
        /// An application on the UI stand-in, on the company database with the tables its start reads.
        /// </summary>
        static BxSimpleApplication SimpleApplication()
        {
            return SimpleApplication(ui => new BxSimpleApplication(ui, "QC", "QC"));
        }

        static T SimpleApplication<T>(Func<ApplicationClass, T> make)
        {
            QualityBusinessObjectsTests.CompanyDatabaseParams();
            SAPbobsCOM.Company company = CompanyDatabase.Connect();
            try
            {
                QualityBusinessObjectsTests.EnsureUserTable(company, TxDataSet.Me.Configuration);
                QualityBusinessObjectsTests.EnsureUserTable(company, TxDataSet.Me.Sequence);
            }
            finally { company.Disconnect(); }
            return make(new ApplicationClass(TextWriter.Null));
        }

        /// <summary>
        /// The shadow forms registered when the application is disposed are all closed, not only the first.
        /// </summary>
        [Fact]
        public void DisposeClosesEveryShadowForm()
        {
            var app = SimpleApplication();
            var ui = app.SBOApplication;
            int open = ui.Forms.Count;
            foreach (string uid in new[] { "SHADOW1", "SHADOW2" })
            {
                var form = (FormCreationParams)ui.CreateObject(BoCreatableObjectType.cot_FormCreationParams);
                form.UniqueID = form.FormType = uid;
                app.RegisterShadowForm(ui.Forms.AddEx(form));
            }
            app.Dispose();

            Assert.Equal(open, ui.Forms.Count);
        }

        /// <summary>
        /// A form given its definition and translations is made from that definition, with its
        /// static texts and buttons translated by the form type and item.
        /// </summary>
        [Fact]
        public void FormFromResourceDefinitionHasItsTranslatedItems()
        {
            var app = SimpleApplication();
            string xml = "<Application><forms><action type=\"add\"><form uid=\"BXSRF\" FormType=\"BXSRF\" title=\"\" visible=\"1\"><items><action type=\"add\">"
                + "<item uid=\"LBL\" type=\"8\"><specific caption=\"Name\" /></item>"
                + "<item uid=\"BTN\" type=\"4\"><specific caption=\"Go\" /></item>"
                + "</action></items></form></action></forms></Application>";
            var form = new BxForm(app, "BXSRF", "Resource form", xml, new Translations(), BxFormBorderStyle.fbs_Fixed, 300, 200, 1, null);

            Items items = app.SBOApplication.Forms.Item(form.UniqueID).Items;
            Assert.Equal("Name (translated)", ((StaticText)items.Item("LBL").Specific).Caption);
            Assert.Equal("Go (translated)", ((Button)items.Item("BTN").Specific).Caption);
        }

        /// <summary>
        /// A right value that the right combo box refuses (not in its list) fails that write only:
        /// a listed value written next is selected.
        /// </summary>
        [Fact]
        public void FKFieldSetTakesARightValueAfterARefusedOne()
        {
            var app = SimpleApplication();
            var form = new BxForm(app, BxFormBorderStyle.fbs_Fixed, "BXFKS", "FK form", 300, 200, 1, null, null);
            var fieldSet = new BxFKFieldSet(app, new BxItemBox(app, form, new BxLayoutConditions()), 0, "Series", "LSER", "RSER",
                BxFormItemTypes.it_EDIT, BxFormItemTypes.it_COMBO_BOX, 0, default(BxLinkedObject),
                null, null, BxDataType.dt_SHORT_TEXT, 20, null, null, BxDataType.dt_SHORT_TEXT, 20, null, 0.5, false);
            ((ComboBox)fieldSet.RightDataEntryItem.Specific).ValidValues.Add("A", "Primary");

            Assert.ThrowsAny<System.Exception>(() => fieldSet.RightValueAsString = "Z");
            fieldSet.RightValueAsString = "A";

            Assert.Equal("A", fieldSet.RightValueAsString);
        }

        /// <summary>
        /// A fractional quantity set through a hidden shadow item's decimal handler reaches the
        /// form's field as it is, not cut to a whole number.
        /// </summary>
        [Fact]
        public void ShadowDecimalHandlerSetsAFractionalQuantity()
        {
            var app = SimpleApplication();
            System.Data.DataColumn column = TxDataSet.Me.Configuration.ValueColumn;
            string table = BelvoTor.BxCoreUtility.DBTableName(column.Table);
            string xml = "<Application><forms><action type=\"add\"><form uid=\"BXSHD\" FormType=\"BXSHD\" title=\"\" visible=\"1\">"
                + "<datasources><dbdatasources><action type=\"add\"><datasource tablename=\"" + table + "\" /></action></dbdatasources></datasources>"
                + "</form></action></forms></Application>";
            var form = new BxForm(app, "BXSHD", "Shadow form", xml, new Translations(), BxFormBorderStyle.fbs_Fixed, 300, 200, 1, null);
            form.SBOFormDBDataSources.Item(table).InsertRecord(0);
            var shadow = new BxSystemShadowUDF(form);
            var quantity = new BxSystemShadowUDF.DataColumnHandlerDecimal(shadow, column);
            shadow.AddItemsToForm();

            quantity.Value = 2.5m;

            Assert.Equal(app.ServiceManager.OpenBxSBOValueFormater().DecimalToString(2.5m, BxNumberType.nt_Quantity),
                form.SBOFormDBDataSources.Item(table).GetValue(BelvoTor.BxCoreUtility.DBColumnName(column), 0));
        }

        sealed class Translations : ResourceManager
        {
            public override string GetString(string name)
            {
                return name == "BXSRF_LBL" ? "Name (translated)" : name == "BXSRF_BTN" ? "Go (translated)" : null;
            }
        }

        /// <summary>
        /// A SQL file whose last run is given as the stored date and time texts runs when its
        /// interval has passed since then, and not when it ran just now.
        /// </summary>
        [Fact]
        public void SqlFileRunsWhenItsIntervalHasPassedSinceTheStoredLastRun()
        {
            var app = SimpleApplication(ui => new SqlFileApplication(ui));
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "SELECT 1\nGO\n");
            try
            {
                DateTime now = app.GetDateTimeNow();
                Assert.True(app.RunIfNeeded(file, now.AddDays(-1).ToString("yyyyMMdd"), now.ToString("HHmm")));
                Assert.False(app.RunIfNeeded(file, now.ToString("yyyyMMdd"), now.ToString("HHmm")));
            }
            finally { File.Delete(file); }
        }

        sealed class SqlFileApplication : BxSimpleApplication
        {
            public SqlFileApplication(Application ui) : base(ui, "QC", "QC") { }

            public bool RunIfNeeded(string file, string lastRunDate, string lastRunTime)
            {
                return RunSQLFileIfNeeded(file, 60, lastRunDate, lastRunTime, 60, true);
            }
        }

        /// <summary>
        /// The DB setup makes a user field whose column links to another table with that link: a
        /// test result's failure reason and parameter code point at the reason code and parameter
        /// tables.
        /// </summary>
        [Fact]
        public void DatabaseSetupLinksUserFieldsToTheirTables()
        {
            AddOnProcess.RunBehindTheLicence("quit\n"); // the plug-in's DB setup makes its tables on a new company database
            Assert.Equal(new[] { "TORDENIAFailReason", "PMXQCREASONCODES", "TORDENIAParamCd", "PMXQCPARAM" },
                CompanyDatabase.Query("SELECT \"AliasID\", \"RTable\" FROM \"CUFD\" WHERE \"TableID\" = '@PMXQCTESTRESULTS' AND \"RTable\" IS NOT NULL ORDER BY \"AliasID\""));
        }
    }
}

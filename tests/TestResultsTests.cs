using System;
using System.Linq;
using BelvoTor;
using BxDALInterfaces;
using Fensanix.Quality.BOImplementations;
using RennoVo;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The test results form (menu PMXQCTERE), its status manager, its multiple test results and its
    /// template link, behind the licence check, on test results saved as the quality business layer
    /// saves them, with their template saved from the test template form.
    /// </summary>
    [Collection("HANA path")]
    public class TestResultsTests : IDisposable
    {
        public void Dispose() { BxCoreUtility.DBTYPE_HANA = false; }

        /// <summary>
        /// Two float parameters (as their forms leave them) and the item's test event with one result for each, saved
        /// by the quality business layer; returns the item code, and the commands that add the results' template for the
        /// item with the two parameters from the test template form, the float limits typed into each line's pane.
        /// </summary>
        private static string SaveTwoResults(out BxDBConnectionParams pars, out string addTemplate)
        {
            SAPbobsCOM.Company company = CompanyDatabase.Connect();
            try
            {
                QualityBusinessObjectsTests.EnsureTestEventObject(company);
                QualityBusinessObjectsTests.EnsureUserTable(company, SoldaRen.Me.Parameters);
            }
            finally { company.Disconnect(); }
            pars = QualityBusinessObjectsTests.CompanyDatabaseParams();
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            string template = "T" + run, item = "I" + run;
            TestTemplateTests.AddItem(item);
            string floatType = SoldaRen.QCParameterValueTypes.ToString(SoldaRen.QCParameterValueTypesEnum.Float);
            var results = new SoldaRen.TestResultsDataTable();
            addTemplate = "menu PMXQCTESTT\nmenu 1282\nset QCTTFR10 Code " + template + "\nset QCTTFR10 Name " + template
                + "\nset QCTTFR10 PXQCTTC1 Y\nset QCTTFR10 PXQCTTI " + item + "\n";
            foreach (var value in new[] { Tuple.Create("A" + run, 6.5m), Tuple.Create("B" + run, 7.25m) })
            {
                CompanyDatabase.Add(pars, SoldaRen.Me.Parameters, "Code", value.Item1, "Name", value.Item1, "U_TORDENIAVTypE", floatType);
                addTemplate += (results.Count > 0 ? "menu 1292\n" : "") + "cell QCTTFR10 PQCTTPMTXV PQCTTPPCD " + (results.Count + 1) + " " + value.Item1 + "\n"
                    + TestTemplateTests.TypedLimits;
                SoldaRen.TestResultsRow row = results.NewTestResultsRow();
                row.ItemCode = item;
                row.BatchNumber = "B1";
                row.QualityStatusCode = "RELEASED";
                row.TemplateCode = template;
                row.ParamCode = value.Item1;
                row.NumValue = value.Item2;
                row.ValueType = SoldaRen.QCParameterValueTypesEnum.Float;
                row.DocLineNumber = -1;
                row.Passed = true;
                results.AddTestResultsRow(row);
            }
            addTemplate += "press QCTTFR10 1\nclose QCTTFR10\n";

            BxDALforADONET.BxADONETTransaction.AuditSequenceServiceInitialize(pars);
            var bll = new TordeniaQualityBusinessTransactions();
            bll.InitializeSequenceServices(pars, true);
            bll.QCTestResults_SaveQCTestResults(pars, results);
            return item;
        }

        /// <summary>
        /// Next from a test event moves to the event after it and First to the lowest, Previous from the lowest wraps
        /// to the highest as the last record; the results move by document the same way.
        /// </summary>
        [Fact]
        public void NavigationMovesNextToTheFollowingEventAndFirstToTheLowest()
        {
            BxDBConnectionParams pars;
            string addTemplate;
            string item = SaveTwoResults(out pars, out addTemplate);
            SaveTwoResults(out pars, out addTemplate);
            var bll = new TordeniaQualityBusinessTransactions();
            var resultType = BxNavigationResultType.nt_NoCycle;
            foreach (string table in new[] { "@PMXQCTESTEVENTS", "@PMXQCTESTRESULTS" })
            {
                Func<BxNavigationType, object, int> navigate = (type, pkValue) => table == "@PMXQCTESTEVENTS"
                    ? bll.QCTestEvents_Navigate(pars, type, pkValue, out resultType).DocEntrySBO : bll.QCTestResults_Navigate(pars, type, pkValue, out resultType).DocEntrySBO;
                object saved = CompanyDatabase.Rows(pars, "SELECT MIN(\"DocEntry\") FROM \"" + table + "\" WHERE \"U_TORDENIAItmCd\" = ?", item)[0][0];
                object following = CompanyDatabase.Rows(pars, "SELECT MIN(\"DocEntry\") FROM \"" + table + "\" WHERE \"DocEntry\" > ?", saved)[0][0];
                object[] lowestAndHighest = CompanyDatabase.Rows(pars, "SELECT MIN(\"DocEntry\"), MAX(\"DocEntry\") FROM \"" + table + "\"")[0];

                Assert.Equal(Convert.ToInt32(following), navigate(BxNavigationType.nt_Next, saved));
                Assert.Equal(Convert.ToInt32(lowestAndHighest[0]), navigate(BxNavigationType.nt_First, following));
                Assert.Equal(Convert.ToInt32(lowestAndHighest[1]), navigate(BxNavigationType.nt_Previous, lowestAndHighest[0]));
                Assert.Equal(BxNavigationResultType.nt_CycleToLast, resultType);
            }
        }

        /// <summary>An item chosen from the client's list of items, then Find: the form shows the item's saved results.</summary>
        [Fact]
        public void TheFormFindsTheSavedResultsOfAnItemChosenFromTheClientsList()
        {
            BxDBConnectionParams pars;
            string addTemplate;
            string item = SaveTwoResults(out pars, out addTemplate);

            string printed = AddOnProcess.RunBehindTheLicence(addTemplate + "menu PMXQCTERE\nchoose PMXQCTRS0 CBPQFLDITM " + item + "\npress PMXQCTRS0 PQBTFIND\nshow PMXQCTRS0\n");

            string shown = printed.Substring(printed.LastIndexOf("form PMXQCTRS0 \"QCTestResults\" type PMXQCTRS, fm_OK_MODE"));
            Assert.Contains("\n  PQFLDITM edit = " + item + "\n", shown);
            Assert.Contains("    0: ", shown);
            Assert.Contains(" | 6.500000 | ", shown);
            Assert.Contains(" | 7.250000 | ", shown);
            Assert.Matches(@"\n    1: [^\n]* \| \d\d\.\d\d\.\d{4} \d\d:\d\d \|", shown); // the test event's transaction date and time
            Assert.DoesNotContain("    2: ", shown);
        }

        [Fact]
        public void TheTemplateLinkArrowOpensTheTemplateDisplayForm()
        {
            BxDBConnectionParams pars;
            string addTemplate;
            string item = SaveTwoResults(out pars, out addTemplate), run = item.Substring(1);

            string printed = AddOnProcess.RunBehindTheLicence(addTemplate + "menu PMXQCTERE\nset PMXQCTRS0 PQFLDITM " + item + "\npress PMXQCTRS0 PQBTFIND\npress PMXQCTRS0 LBTemplCod\n").Replace("\r", "");

            string shown = printed.Substring(printed.LastIndexOf("form QCTTFR1"));
            Assert.Contains("\n  Code edit read-only = T" + run + "\n", shown); // opened for its code, the template shows read-only
            Assert.Contains("\n    1:  | A" + run + " | A" + run + " | Float |", shown);
            Assert.Contains("\n    2:  | B" + run + " | B" + run + " | Float |", shown);
        }

        [Fact]
        public void MultipleTestResultsOpenForTheSelectedRowWithItsValues()
        {
            BxDBConnectionParams pars;
            string addTemplate;
            string item = SaveTwoResults(out pars, out addTemplate);

            string printed = AddOnProcess.RunBehindTheLicence(addTemplate + "menu PMXQCTERE\nset PMXQCTRS0 PQFLDITM " + item + "\npress PMXQCTRS0 PQBTFIND\n"
                + "select PMXQCTRS0 PQCTRGRD 1\npress PMXQCTRS0 PQBTMURE\nshow PMXQCMTR0\n");

            string shown = printed.Substring(printed.LastIndexOf("form PMXQCMTR0 \"MultipleResults\""));
            Assert.Contains("NoOfReads edit read-only = 1", shown);
            Assert.Contains(" | 7.250000 | RELEASED | ", shown);
            Assert.DoesNotContain("6.500000", shown);
        }

        [Fact]
        public void StatusManagerChangesTheQualificationOfARowAndOfTheHeader()
        {
            BxDBConnectionParams pars;
            string addTemplate;
            string item = SaveTwoResults(out pars, out addTemplate);
            // the warehouse add-on's quality status and reason, and the base add-on's supervisor group, which manager is in
            CompanyDatabase.Run(pars, "INSERT INTO \"TORDENIA_QYST\" SELECT 'BLOCKED', 'Blocked', 'N' FROM DUMMY WHERE NOT EXISTS (SELECT 1 FROM \"TORDENIA_QYST\" WHERE \"Code\" = 'BLOCKED')");
            CompanyDatabase.Run(pars, "INSERT INTO \"TORDENIA_REAS\" SELECT 'DAMAGED', 'Damaged', 'N', 'Y' FROM DUMMY WHERE NOT EXISTS (SELECT 1 FROM \"TORDENIA_REAS\" WHERE \"Code\" = 'DAMAGED')");
            CompanyDatabase.Run(pars, "INSERT INTO \"@TORDENIA_UGAU\" SELECT 'QCS', 'QCS', 'QC_SUPERVISOR', 'E' FROM DUMMY WHERE NOT EXISTS (SELECT 1 FROM \"@TORDENIA_UGAU\" WHERE \"U_UserAuthCode\" = 'QC_SUPERVISOR')");
            CompanyDatabase.Run(pars, "UPDATE \"OUSR\" SET \"U_TORDENIA_USGR\" = 'QC_SUPERVISOR' WHERE \"USER_CODE\" = 'manager'");

            string printed = AddOnProcess.RunBehindTheLicence(addTemplate + "menu PMXQCTERE\nset PMXQCTRS0 PQFLDITM " + item + "\npress PMXQCTRS0 PQBTFIND\n"
                + "select PMXQCTRS0 PQCTRGRD 1\ncombo PMXQCTRS0 PQBTCHTQ Rows\ncombo PMXQCMTR0 PQCQUALST BLOCKED\ncombo PMXQCMTR0 PQCRESULT 2\n"
                + "combo PMXQCMTR0 PQCREASON DAMAGED\nset PMXQCMTR0 PQCREMRK row checked\npress PMXQCMTR0 PQCCHQUAL\n"
                + "select PMXQCTRS0 PQCTRGRD 0\ncombo PMXQCTRS0 PQBTCHTQ Document\ncombo PMXQCMTR0 PQCRESULT 1\n"
                + "combo PMXQCMTR0 PQCREASON DAMAGED\nset PMXQCMTR0 PQCREMRK lot checked\npress PMXQCMTR0 PQCCHQUAL\n");

            Assert.Equal(2, printed.Split(new[] { "status: InfoQualificationChanged" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(new object[] { "N BLOCKED DAMAGED row checked" }, CompanyDatabase.Rows(pars, "SELECT \"U_TORDENIAPassFail\" || ' ' || \"U_TORDENIAQualStCd\" || ' ' || \"U_TORDENIARsnCd\" || ' ' || \"U_TORDENIARemrk\""
                + " FROM \"@PMXQCTESTRESULTS\" WHERE \"U_TORDENIAItmCd\" = ? AND \"U_TORDENIAParamCd\" LIKE 'B%'", item).Select(row => row[0]));
            Assert.Equal(new object[] { "Y DAMAGED lot checked" }, CompanyDatabase.Rows(pars, "SELECT \"U_TORDENIAPasFl\" || ' ' || \"U_TORDENIARsnCd\" || ' ' || \"U_TORDENIARmrks\""
                + " FROM \"@PMXQCTESTEVENTS\" WHERE \"U_TORDENIAItmCd\" = ?", item).Select(row => row[0]));
        }
    }
}

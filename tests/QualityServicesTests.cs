using System;
using System.Collections.Generic;
using System.Linq;
using BxDALInterfaces;
using BxServiceCommon.Data;
using Fensanix.Quality.BusinessLogic;
using Fensanix.Quality.Data;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// This class shares the static HANA flag with the other "HANA path" classes, so its tests run
    /// serially with theirs.
    /// </summary>
    [Collection("HANA path")]
    public class QualityServicesTests : IDisposable
    {
        public void Dispose() { BelvoTor.BxCoreUtility.DBTYPE_HANA = false; }

        /// <summary>
        /// The services open their databases behind the licence check: with no signature keys
        /// shipped, it refuses, and no operation of the services runs.
        /// </summary>
        [Fact]
        public void ServicesRefuseToOpenTheirDatabasesWithoutALicence()
        {
            SAPbobsCOM.Company company = CompanyDatabase.Connect(); // the company database, set up as the add-on's DB setup leaves it
            try { QualityBusinessObjectsTests.EnsureTestEventObject(company); } finally { company.Disconnect(); }
            BxDBConnectionParams pars = QualityBusinessObjectsTests.CompanyDatabaseParams();
            // ThrowsAny accepts any exception type. Only the "licensing" message check below tells
            // the licence refusal apart from other failures.
            var services = new TordeniaQCServices(new Version(1, 0));
            Exception refused = Assert.ThrowsAny<Exception>(() => services.SetDatabases(new List<TordeniaDatabaseEntry> { new TordeniaDatabaseEntry {
                Server = pars.Server, Port = 5432, DatabaseName = pars.CompanyDB, SAPUsername = "manager", SAPPassword = "", Language = "ln_English",
                SQLUser = pars.SAUser, SQLPassword = pars.SAPassword, SQLVersion = "HANADB", Active = true } }));
            Assert.Contains("licensing", refused.Message);
        }

        /// <summary>
        /// The services as a host opens them: the company database as the add-on's set-up leaves it, then SetDatabases,
        /// whose licence check refuses after the company's session and business layer are filled.
        /// </summary>
        private static TordeniaQCServices OpenServices(out BxDBConnectionParams pars)
        {
            SAPbobsCOM.Company company = CompanyDatabase.Connect();
            try
            {
                // The template tables are needed by AddTemplate and by the capture and save calls.
                QualityBusinessObjectsTests.EnsureTestEventObject(company);
                QualityBusinessObjectsTests.EnsureUserTable(company, RennoVo.SoldaRen.Me.Parameters);
                QualityBusinessObjectsTests.EnsureUserTable(company, RennoVo.SoldaRen.Me.TestTemplate);
                QualityBusinessObjectsTests.EnsureUserTable(company, RennoVo.SoldaRen.Me.TestTemplateParameter);
            }
            finally { company.Disconnect(); }
            pars = QualityBusinessObjectsTests.CompanyDatabaseParams();
            var services = new TordeniaQCServices(new Version(1, 0));
            try
            {
                services.SetDatabases(new List<TordeniaDatabaseEntry> { new TordeniaDatabaseEntry { Server = pars.Server, Port = 5432,
                    DatabaseName = pars.CompanyDB, SAPUsername = "manager", SAPPassword = "", Language = "ln_English",
                    SQLUser = pars.SAUser, SQLPassword = pars.SAPassword, SQLVersion = "HANADB", Active = true } });
            }
            catch (Exception refused) when (refused.Message.Contains("licensing")) { }
            return services;
        }

        /// <summary>A QC parameter and a template for the item on goods receipts (59) when received, holding the parameter.</summary>
        private static void AddTemplate(BxDBConnectionParams pars, string template, string item, string parameter)
        {
            RennoVo.SoldaRen data = RennoVo.SoldaRen.Me;
            // The value type is stored as the text that QCParameterValueTypes gives for Float.
            CompanyDatabase.Add(pars, data.Parameters, "Code", parameter, "Name", parameter,
                "U_TORDENIAVTypE", RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Float));
            // The template applies to document type 59 on the Received event, stored as the enum's
            // integer in text form.
            CompanyDatabase.Add(pars, data.TestTemplate, "Code", template, "Name", template, "U_TORDENIADocTy", 59,
                "U_TORDENIAWMSWfEv", ((int)TordeniaQCEntryActionType.Received).ToString(), "U_TORDENIAItmCd", item, "U_TORDENIAIsActive", "Y");
            CompanyDatabase.Add(pars, data.TestTemplateParameter, "Code", template, "LineId", 1, "U_TORDENIAParamCd", parameter, "U_TORDENIADecPl", 2, "U_TORDENIAIsMand", "Y");
        }

        [Fact]
        public void DataToCaptureHasTheParametersOfEachItemsTemplate()
        {
            BxDBConnectionParams pars;
            TordeniaQCServices services = OpenServices(out pars);
            // The run suffix makes every template, item and parameter code new, so rows left by
            // earlier runs don't match.
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            int receipt = new Random().Next(1000000, int.MaxValue);
            for (int line = 0; line < 2; line++)
            {
                AddTemplate(pars, "T" + line + run, "I" + line + run, "P" + line + run);
                CompanyDatabase.Run(pars, "INSERT INTO \"IGN1\" (\"DocEntry\", \"LineNum\", \"ItemCode\", \"WhsCode\") VALUES (?, ?, ?, '01')", receipt, line, "I" + line + run);
            }

            TordeniaQCAskedReply reply = services.GetQCDataToCapture(pars.CompanyDB, "59", receipt, null, null, null, null, TordeniaQCEntryActionType.Received);

            // One entry per receipt line, in line order, each with its template's single
            // parameter: "0 T0<run> P0<run>", then "1 T1<run> P1<run>".
            Assert.Equal(new[] { "0 T0" + run + " P0" + run, "1 T1" + run + " P1" + run },
                reply.QCData.Select(p => p.LineNum + " " + p.QCTemplateCode + " " + p.Code));
            Assert.True(reply.CanProceed);
        }

        [Fact]
        public void AddedQCDataIsSavedAsATestEventWithItsResultLinesAndCaptureTime()
        {
            BxDBConnectionParams pars;
            TordeniaQCServices services = OpenServices(out pars);
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            int receipt = new Random().Next(1000000, int.MaxValue);
            AddTemplate(pars, "T" + run, "I" + run, "P" + run);
            SAPbobsCOM.Company company = CompanyDatabase.Connect();
            // The user signature comes from a DI session. The saved event is expected to hold the
            // user code "manager", not this number.
            int user = company.UserSignature;
            company.Disconnect();
            // Three values for the same line and parameter give three result lines on one test
            // event.
            List<TordeniaQCEnteredData> values = new[] { 6.5m, 6.7m, 6.9m }.Select(v => new TordeniaQCEnteredData { DocEntry = receipt, LineNum = 0,
                ItemCode = "I" + run, Code = "P" + run, QCValue = v, QCTemplateCode = "T" + run, CapturedByUserSign = user }).ToList();
            // The capture time is saved as hour*100+minute, e.g. 14:05 gives 1405. Both the before
            // and after values are accepted because the minute can change during the call.
            DateTime before = DateTime.Now;

            TordeniaQCAddedReply reply = services.AddQCData(pars.CompanyDB, "59", receipt, TordeniaQCEntryActionType.Received, values);

            DateTime after = DateTime.Now;
            Assert.True(reply.CanProceed);
            List<object[]> saved = CompanyDatabase.Rows(pars, "SELECT e.\"U_TORDENIAItmCd\", e.\"U_TORDENIADocTy\", e.\"U_TORDENIACpUsr\", r.\"U_TORDENIAParamCd\","
                + " r.\"U_TORDENIANumVal\", r.\"U_TORDENIATmCapt\" FROM \"@PMXQCTESTEVENTS\" e JOIN \"@PMXQCTESTRESULTS\" r ON r.\"DocEntry\" = e.\"DocEntry\""
                + " WHERE e.\"U_TORDENIADocEn\" = ? ORDER BY r.\"LineId\"", receipt);
            // Ordering by LineId gives the result lines in the order the values were entered.
            Assert.Equal(new[] { 6.5m, 6.7m, 6.9m }, saved.Select(row => Convert.ToDecimal(row[4])));
            foreach (object[] row in saved)
            {
                Assert.Equal(new object[] { "I" + run, 59, "manager", "P" + run }, row.Take(4));
                Assert.Contains(Convert.ToInt32(row[5]), new[] { before.Hour * 100 + before.Minute, after.Hour * 100 + after.Minute });
            }
        }

        [Fact]
        public void UserQueryWithACaseExpressionReturnsItsRows()
        {
            BxDBConnectionParams pars;
            TordeniaQCServices services = OpenServices(out pars);
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            int receipt = new Random().Next(1000000, int.MaxValue);
            for (int line = 0; line < 2; line++)
                CompanyDatabase.Run(pars, "INSERT INTO \"IGN1\" (\"DocEntry\", \"LineNum\", \"ItemCode\") VALUES (?, ?, ?)", receipt, line, "I" + line + run);
            // The random receipt number also serves as the query's IntrnalKey. The $[receipt]
            // placeholder is filled from the named parameter "receipt".
            CompanyDatabase.Run(pars, "INSERT INTO \"OUQR\" (\"IntrnalKey\", \"QCategory\", \"QName\", \"QString\") VALUES (?, -1, ?, ?)", receipt, "Q" + run,
                "SELECT T0.\"ItemCode\", CASE WHEN T0.\"LineNum\" = 0 THEN 'first' ELSE 'next' END AS \"Place\" FROM IGN1 T0"
                + " WHERE T0.\"DocEntry\" = $[receipt] ORDER BY T0.\"LineNum\"");
            List<string> names, types;

            List<List<object>> rows = services.ExecuteUserQuery(new TordeniaRequestContext { AuthenticationContext = pars.CompanyDB }, "Q" + run,
                new List<UserQueryNamedParameter> { new UserQueryNamedParameter { Name = "receipt", Value = receipt.ToString(), Type = "int" } }, out names, out types);

            // Column names come from the query's select list, including the CASE alias.
            Assert.Equal(new[] { "ItemCode", "Place" }, names);
            Assert.Equal(new[] { "I0" + run + " first", "I1" + run + " next" }, rows.Select(row => row[0] + " " + row[1]));
        }
    }
}

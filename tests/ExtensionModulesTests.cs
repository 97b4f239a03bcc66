using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BelvoTor;
using BxDALforADONET;
using BxExtensionModules;
using BxExtensionModules.ServerService;
using BxExtensionModules.TxLicensingModule;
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
            BxADONETTransaction.AuditSequenceServiceInitialize(pars);
            string marker = "EXTMOD" + Guid.NewGuid().ToString("N").Substring(0, 10);

            using (var tx = new BxADONETTransaction(pars, false))
            {
                tx.AuditEnable(pars, "ExtensionModulesTests");
                tx.AuditLogStatement("1", marker, TxDataSet.VVMessageTypeEnum.Update);
                tx.Commit();
            }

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
    }
}

using System;
using System.Collections.Generic;
using BxDALInterfaces;
using Fensanix.Quality.BusinessLogic;
using Fensanix.Quality.Data;
using Xunit;

namespace Backend.Tests
{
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
            var services = new TordeniaQCServices(new Version(1, 0));
            Exception refused = Assert.ThrowsAny<Exception>(() => services.SetDatabases(new List<TordeniaDatabaseEntry> { new TordeniaDatabaseEntry {
                Server = pars.Server, Port = 5432, DatabaseName = pars.CompanyDB, SAPUsername = "manager", SAPPassword = "", Language = "ln_English",
                SQLUser = pars.SAUser, SQLPassword = pars.SAPassword, SQLVersion = "HANADB", Active = true } }));
            Assert.Contains("licensing", refused.Message);
        }
    }
}

using System;
using System.Data.Odbc;
using BelvoTor;
using BxDALInterfaces;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Tests that switch the process-wide HANA flag on: they run one at a time, after the others,
    /// and switch it off again.
    /// </summary>
    [CollectionDefinition("HANA path", DisableParallelization = true)]
    public class HanaPathCollection { }

    [Collection("HANA path")]
    public class DalInterfacesTests : IDisposable
    {
        public void Dispose() { BxCoreUtility.DBTYPE_HANA = false; }

        [Fact]
        public void HanaConnectionParamsGiveAnOdbcConnectionToTheCompany()
        {
            BxCoreUtility.DBTYPE_HANA = true;
            var pars = new BxDBConnectionParams("dbhost:30015", "SBODEMO", "manager", "x", "ln_English", "SYSTEM", "secret");

            Assert.Equal(BxDBConnectionParams.DbServerTypeEnum.HANADB, pars.DbServerType);
            var connection = Assert.IsType<OdbcConnection>(pars.GetConnection());
            Assert.Equal("Driver={HDBODBC};ServerNode=dbhost:30015;UID=SYSTEM;PWD=secret;CS=SBODEMO;", connection.ConnectionString);
        }
    }
}

using System;
using System.Data.Odbc;
using BelvoTor;
using BxDALforADONET;
using BxDALInterfaces;
using Xunit;

namespace Backend.Tests
{
    [Collection("HANA path")]
    public class AdoNetTests : IDisposable
    {
        public void Dispose() { BxCoreUtility.DBTYPE_HANA = false; }

        [Fact]
        public void TransactionWritesAndReadsBackThenRollsBack()
        {
            var pars = CompanyDatabase.HanaPathParams(true);
            using (var c = (OdbcConnection)pars.GetConnection())
            {
                c.Open();
                new OdbcCommand("CREATE TABLE IF NOT EXISTS \"@BXPADOTEST\" (\"Code\" varchar(50) PRIMARY KEY, \"Name\" varchar(100))", c).ExecuteNonQuery();
            }

            using (var tx = new BxADONETTransaction(pars, false))
            {
                var insert = new BxSqlCommand("INSERT INTO [@BXPADOTEST] (Code, Name) VALUES (@code, @name)", tx);
                insert.Parameters.Add("@code", "R1");
                insert.Parameters.Add("@name", "rolled back");
                Assert.Equal(1, insert.ExecuteNonQuery());

                var select = new BxSqlCommand("SELECT Name FROM [@BXPADOTEST] WHERE Code = @code", tx);
                select.Parameters.Add("@code", "R1");
                Assert.Equal("rolled back", select.ExecuteScalar());
                tx.Rollback();
            }

            using (var tx = new BxADONETTransaction(pars, true))
            using (TxISQLRecordset rs = tx.GetRecordset("SELECT Name FROM [@BXPADOTEST] WHERE Code = 'R1'"))
            {
                Assert.True(rs.EoF);
            }
        }
    }
}

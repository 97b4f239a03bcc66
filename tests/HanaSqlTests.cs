using System;
using System.Data.Odbc;
using BelvoTor;
using BxDALforADONET;
using BxDALInterfaces;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The code's HANA SQL on the company database through the HANA SQL bridge (stubs/HanaSql), which
    /// .ci/services starts and PGPORT points at.
    /// </summary>
    [Collection("HANA path")]
    public class HanaSqlTests : IDisposable
    {
        /// <summary>
        /// The flag is static, so it is reset after each test to keep one test's HANA mode out of
        /// the next.
        /// </summary>
        public void Dispose() { BxCoreUtility.DBTYPE_HANA = false; }

        [Fact]
        public void TransactionTakesTheCompanyTimeZoneFromOtiz()
        {
            var pars = CompanyDatabase.HanaPathParams(false);
            using (var c = (OdbcConnection)pars.GetConnection())
            {
                c.Open();
                new OdbcCommand("CREATE TABLE IF NOT EXISTS \"OTIZ\" (\"Id\" integer, \"offset\" integer, \"ActiveDst\" varchar(1))", c).ExecuteNonQuery();
                // The new row's Id is one above the highest, so the cleanup below can find it
                // again; an empty table gives Id 1.
                new OdbcCommand("INSERT INTO \"OTIZ\" VALUES ((SELECT COALESCE(MAX(\"Id\"), 0) + 1 FROM \"OTIZ\"), 345, 'Y')", c).ExecuteNonQuery();
            }
            try
            {
                // Only opening the transaction is needed; the asserts read what it put into the
                // parameters' company time.
                using (new BxADONETTransaction(pars, true)) { }

                Assert.Equal(345, pars.CompanyTime.DateTimeUtcOffsetInMinutes);
                Assert.True(pars.CompanyTime.DateTimeIsDaylightSavingTime);
            }
            finally
            {
                using (var c = (OdbcConnection)pars.GetConnection())
                {
                    c.Open();
                    // Deletes only the row with the highest Id, the one inserted above. Rows
                    // already in the table are left as they were.
                    new OdbcCommand("DELETE FROM \"OTIZ\" WHERE \"Id\" = (SELECT MAX(\"Id\") FROM \"OTIZ\")", c).ExecuteNonQuery();
                }
            }
        }
    }
}

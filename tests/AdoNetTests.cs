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

        [Fact]
        public void ScriptRunReturnsTheInfoMessagesOfTheHanaConnection()
        {
            var pars = CompanyDatabase.HanaPathParams(true);
            using (var tx = new BxADONETTransaction(pars, false))
            {
                // The database answers the drop of a missing table with a notice, an ODBC info message.
                var messages = tx.ExecuteSQL(-1, false, null, "DROP TABLE IF EXISTS BXPADONOTABLE");
                Assert.Contains("BXPADONOTABLE", (string)messages[0].Message);
                tx.Rollback();
            }
        }

        [Fact]
        public void RecordsetKeepsItsReaderAcrossWritesAndReadsAnyNumberAsDouble()
        {
            var pars = CompanyDatabase.HanaPathParams(true);
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            CompanyDatabase.Run(pars, "CREATE TABLE IF NOT EXISTS \"@BXPADOTEST\" (\"Code\" varchar(50) PRIMARY KEY, \"Name\" varchar(100))");
            CompanyDatabase.Run(pars, "INSERT INTO \"@BXPADOTEST\" (\"Code\", \"Name\") VALUES (?, 'one'), (?, 'two')", "A" + run, "B" + run);
            SAPbobsCOM.Company company = CompanyDatabase.Connect();
            try
            {
                QualityBusinessObjectsTests.EnsureUserTable(company, TxDataSets.TxDataSet.Me.Sequence);
                QualityBusinessObjectsTests.EnsureUserTable(company, TxDataSets.TxDataSet.Me.Audit);
            }
            finally { company.Disconnect(); }
            BxADONETTransaction.AuditSequenceServiceInitialize(pars);
            string twoRows = "SELECT Code, Name FROM [@BXPADOTEST] WHERE Code IN ('A" + run + "', 'B" + run + "') ORDER BY Code";

            // A write while reading the rows of a query leaves that query's reader usable.
            using (var rs = new BxADONETRecordSet(pars, twoRows))
            {
                Assert.Equal("A" + run, rs.GetFieldString("Code"));
                rs.UpdateRecord("@BXPADOTEST", new System.Collections.Generic.List<string> { "Code", "Name" }, new System.Collections.ArrayList { "A" + run, "first" });
                rs.MoveNext();
                Assert.False(rs.EoF);
                Assert.Equal("two", rs.GetFieldString("Name"));
                rs.DoQuery("SELECT CAST(1.5 AS real) AS R, 2 AS I");
                Assert.Equal(1.5, rs.GetFieldDouble("R"));
                Assert.Equal(2.0, rs.GetFieldDouble("I"));
            }
            Assert.Equal("first", CompanyDatabase.Rows(pars, "SELECT \"Name\" FROM \"@BXPADOTEST\" WHERE \"Code\" = ?", "A" + run)[0][0]);
        }

        [Fact]
        public void AdapterWithItsOwnCommandAppliesOrderAndTop()
        {
            var pars = CompanyDatabase.HanaPathParams(true);
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            CompanyDatabase.Run(pars, "CREATE TABLE IF NOT EXISTS \"@BXPADOTEST\" (\"Code\" varchar(50) PRIMARY KEY, \"Name\" varchar(100))");
            CompanyDatabase.Run(pars, "INSERT INTO \"@BXPADOTEST\" (\"Code\", \"Name\") VALUES (?, 'one'), (?, 'two')", "A" + run, "B" + run);

            var table = new System.Data.DataTable("T");
            table.Columns.Add("Code");
            table.Columns.Add("Name");
            using (var tx = new BxADONETTransaction(pars, true))
            {
                new BxDataTableAdapter(tx, table, "SELECT Code, Name FROM [@BXPADOTEST]", "Code IN ('A" + run + "', 'B" + run + "')", "Code DESC", 1).Fill();
            }
            Assert.Single(table.Rows);
            Assert.Equal("B" + run, table.Rows[0]["Code"]);
        }

        [Fact]
        public void TransactionRecordsetReadsEachQueryByItsOwnColumns()
        {
            var pars = CompanyDatabase.HanaPathParams(true);
            string run = Guid.NewGuid().ToString("N").Substring(0, 8);
            CompanyDatabase.Run(pars, "CREATE TABLE IF NOT EXISTS \"@BXPADOTEST\" (\"Code\" varchar(50) PRIMARY KEY, \"Name\" varchar(100))");
            CompanyDatabase.Run(pars, "INSERT INTO \"@BXPADOTEST\" (\"Code\", \"Name\") VALUES (?, 'one'), (?, 'two')", "A" + run, "B" + run);

            // A second query with another column order reads its own columns; a NULL date loads as DBNull.
            using (var tx = new BxADONETTransaction(pars, true))
            using (var rs = (TxADONETRecordset)tx.GetRecordset("SELECT Code, Name FROM [@BXPADOTEST] WHERE Code = 'A" + run + "'"))
            {
                Assert.Equal("A" + run, rs.GetFieldString("Code"));
                rs.DoQuery("SELECT Name, Code, CAST(NULL AS date) AS Due, CAST(1.5 AS real) AS R FROM [@BXPADOTEST] WHERE Code = 'B" + run + "'");
                Assert.Equal("B" + run, rs.GetFieldString("Code"));
                Assert.Equal(1.5, rs.GetFieldDouble("R"));
                var table = new System.Data.DataTable("T");
                System.Data.DataColumn due = table.Columns.Add("Due", typeof(DateTime));
                due.ExtendedProperties[BxCoreUtility.BxDSExtProps_DB_DATE] = BxCoreUtility.YES;
                System.Data.DataRow row = rs.LoadDataToDataRow(table.NewRow());
                Assert.True(row.IsNull(due));
            }
        }
    }
}

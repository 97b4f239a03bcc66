using System;
using System.Data;
using BelvoTor;
using BxDALforSBODIAPI;
using BxDALInterfaces;
using Fensanix.Quality.BOImplementations;
using RennoVo;
using SAPbobsCOM;
using Xunit;

namespace Backend.Tests
{
    [Collection("HANA path")]
    public class QualityBusinessObjectsTests : IDisposable
    {
        public void Dispose() { BxCoreUtility.DBTYPE_HANA = false; }

        /// <summary>
        /// The code's HANA path to the company database on this machine (PG* settings, else 127.0.0.1 and sbodemo).
        /// </summary>
        internal static BxDBConnectionParams CompanyDatabaseParams()
        {
            return CompanyDatabase.HanaPathParams(true);
        }

        /// <summary>
        /// Creates a user table of the data set with its user fields (mandatory ones with their defaults, as the add-on's DB setup declares them), as the DI API metadata objects do, unless it is there.
        /// </summary>
        internal static void EnsureUserTable(Company company, DataTable table)
        {
            string name = BxCoreUtility.DBTableName(table);
            if (BxUtility.DoesUserTableExist(company, name.TrimStart('@'))) return;
            BxUtility.CreateUserTable(company, name.TrimStart('@'), BxCoreUtility.TableID(table), BxUtility.GetUTType(table));
            foreach (DataColumn column in table.Columns)
            {
                if (!column.ColumnName.StartsWith("U_")) continue;
                var field = (UserFieldsMD)company.GetBusinessObject(BoObjectTypes.oUserFields);
                field.TableName = name;
                field.Name = BxCoreUtility.ColumnNameWithoutU_Prefix(column);
                field.Type = BxUtility.GetSBODITypeForDataColumnType(column);
                field.SubType = BxUtility.GetSBODISubTypeForDataColumnType(column);
                field.EditSize = Math.Max(column.MaxLength, 0);
                field.Mandatory = column.AllowDBNull ? BoYesNoEnum.tNO : BoYesNoEnum.tYES;
                field.DefaultValue = BxUtility.GetDefaultValue(column);
                BxUtility.ThrowExceptionOnDIAPIError(company, field.Add(), name + "." + column.ColumnName);
            }
        }

        /// <summary>
        /// The sequence and audit tables, and the test event document (PMXUTEEV) with its result lines, which SaveQCResults adds.
        /// </summary>
        internal static void EnsureTestEventObject(Company company)
        {
            EnsureUserTable(company, TxDataSets.TxDataSet.Me.Sequence);
            EnsureUserTable(company, TxDataSets.TxDataSet.Me.Audit);
            EnsureUserTable(company, SoldaRen.Me.TestEvents);
            EnsureUserTable(company, SoldaRen.Me.TestResults);
            var udo = (UserObjectsMD)company.GetBusinessObject(BoObjectTypes.oUserObjectsMD);
            if (udo.GetByKey("PMXUTEEV")) return;
            udo.Code = "PMXUTEEV";
            udo.Name = "Test events";
            udo.TableName = BxCoreUtility.DBTableName(SoldaRen.Me.TestEvents).TrimStart('@');
            udo.ObjectType = BoUDOObjType.boud_Document;
            udo.ChildTables.TableName = BxCoreUtility.DBTableName(SoldaRen.Me.TestResults).TrimStart('@');
            udo.ChildTables.Add();
            BxUtility.ThrowExceptionOnDIAPIError(company, udo.Add(), "PMXUTEEV");
        }

        [Fact]
        public void SavedTestResultsAreReadBackByTheirItem()
        {
            var pars = CompanyDatabaseParams();
            Company company = CompanyDatabase.Connect();
            try { EnsureTestEventObject(company); } finally { company.Disconnect(); }
            string item = "QT" + Guid.NewGuid().ToString("N").Substring(0, 10);

            var results = new SoldaRen.TestResultsDataTable();
            SoldaRen.TestResultsRow row = results.NewTestResultsRow();
            row.ItemCode = item;
            row.TemplateCode = "TPL1";
            row.ParamCode = "PH";
            row.NumValue = 6.5m;
            row.ValueType = SoldaRen.QCParameterValueTypesEnum.Float;
            row.DocLineNumber = -1;
            row.Passed = false;
            results.AddTestResultsRow(row);

            BxDALforADONET.BxADONETTransaction.AuditSequenceServiceInitialize(pars);
            var bll = new TordeniaQualityBusinessTransactions();
            bll.InitializeSequenceServices(pars, true);
            bll.QCTestResults_SaveQCTestResults(pars, results);

            SoldaRen.TestResultsDataTable read = bll.QCTestResults_QueryWithParameters(pars, new BoQCTestResultsImpl.TestResultDetailsQueryParams { ItemCode = item });
            Assert.Equal(1, read.Count);
            Assert.Equal("PH", read[0].ParamCode);
            Assert.Equal(6.5m, read[0].NumValue);
            Assert.Equal("N", read[0][SoldaRen.Me.TestResults.PassedColumn.ColumnName]);
            SoldaRen.TestEventsRow header = bll.QCTestEvents_GetByDocEntry(pars, read[0].DocEntrySBO);
            Assert.Equal(item, header.ItemCode);
        }

        /// <summary>
        /// Runs a read of the business objects in a caller's write transaction after a pending insert, then rolls the
        /// transaction back: the read leaves the transaction to its caller, so the insert is gone.
        /// </summary>
        private static void ReadLeavesTheCallersTransactionOpen(Action<BxIDALTransaction> read)
        {
            var pars = CompanyDatabaseParams();
            CompanyDatabase.Connect().Disconnect();
            CompanyDatabase.Run(pars, "CREATE TABLE IF NOT EXISTS \"@BXPADOTEST\" (\"Code\" varchar(50) PRIMARY KEY, \"Name\" varchar(100))");
            string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var tx = new BxDALforADONET.BxADONETTransaction(pars, false))
            {
                var insert = new BxDALforADONET.BxSqlCommand("INSERT INTO [@BXPADOTEST] (Code, Name) VALUES (@code, 'pending')", tx);
                insert.Parameters.Add("@code", code);
                insert.ExecuteNonQuery();
                read(tx);
                tx.Rollback();
            }
            Assert.Empty(CompanyDatabase.Rows(pars, "SELECT 1 FROM \"@BXPADOTEST\" WHERE \"Code\" = ?", code));
        }

        [Fact]
        public void ItemGroupsReadLeaveTheCallersTransactionOpen()
        {
            ReadLeavesTheCallersTransactionOpen(tx => new BoItemGroupImpl(tx).GetItemGroupAsValidValues());
        }

        [Fact]
        public void ResourceGroupsReadLeaveTheCallersTransactionOpen()
        {
            ReadLeavesTheCallersTransactionOpen(tx => new BoResourceGroupImpl(tx).GetResourceGroupAsValidValues());
        }

        [Fact]
        public void SupplierGroupsReadLeaveTheCallersTransactionOpen()
        {
            ReadLeavesTheCallersTransactionOpen(tx => new BoSupplierGroupImpl(tx).GetSupplierGroupAsValidValues());
        }

        [Fact]
        public void WMSReasonCodesReadLeaveTheCallersTransactionOpen()
        {
            ReadLeavesTheCallersTransactionOpen(tx => new BoQCReasonCodesImpl(tx).GetWMSReasonCodesAsValidValues(null));
        }

        [Fact]
        public void WMSQualityStatusesReadLeaveTheCallersTransactionOpen()
        {
            ReadLeavesTheCallersTransactionOpen(tx => new BoQCTestResultsImpl(tx).GetWMSQualityStatusAsValidValues(null));
        }

        [Fact]
        public void SQLRecordsetReadsCompanyUserRow()
        {
            Company company = CompanyDatabase.Connect();
            try
            {
                var tx = new BxSBODITransaction(company, CompanyDatabaseParams());
                using (var rs = new BxDALSQLRecordset(tx, "SELECT USERID, SUPERUSER FROM OUSR WHERE USER_CODE = 'manager'"))
                {
                    Assert.False(rs.EoF);
                    Assert.Equal(company.UserSignature, rs.GetFieldInt("USERID"));
                    Assert.Equal("Y", rs.GetFieldString("SUPERUSER"));
                }
            }
            finally
            {
                company.Disconnect();
            }
        }
    }
}

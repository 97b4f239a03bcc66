using System;
using SAPbobsCOM;
using Xunit;

namespace Backend.Tests
{
    public class DiApiTests
    {
        [Fact]
        public void UserTableAndFieldAddedThroughMetadataHoldRowsThatRecordsetReads()
        {
            Company company = CompanyDatabase.Connect();
            string table = "DT" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            var tables = (UserTablesMD)company.GetBusinessObject(BoObjectTypes.oUserTables);
            try
            {
                tables.TableName = table;
                tables.TableDescription = "DI API test";
                Assert.Equal(0, tables.Add());
                var field = (UserFieldsMD)company.GetBusinessObject(BoObjectTypes.oUserFields);
                field.TableName = "@" + table;
                field.Name = "Qty";
                field.Type = BoFieldTypes.db_Numeric;
                field.Description = "Quantity";
                Assert.Equal(0, field.Add());

                UserTable rows = company.UserTables.Item(table);
                rows.Code = "A1";
                rows.Name = "First";
                rows.UserFields.Fields.Item("U_Qty").Value = 7;
                Assert.Equal(0, rows.Add());

                var recordset = (Recordset)company.GetBusinessObject(BoObjectTypes.BoRecordset);
                recordset.DoQuery("SELECT \"Code\", \"U_Qty\" FROM \"@" + table + "\"");
                Assert.Equal(1, recordset.RecordCount);
                Assert.Equal("A1", recordset.Fields.Item("Code").Value);
                Assert.Equal(7, recordset.Fields.Item("U_Qty").Value);
            }
            finally
            {
                tables.Remove();
                company.Disconnect();
            }
        }
    }
}

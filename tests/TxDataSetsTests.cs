using BelvoTor;
using TxDataSets;
using Xunit;

namespace Backend.Tests
{
    public class TxDataSetsTests
    {
        [Fact]
        public void SharedDataSetAddsRowVersionToUserTablesOnly()
        {
            TxDataSet ds = TxDataSet.Me;
            // A user table gets the row-version column and a bracketed "@" name.
            Assert.Equal("[@BXPREPORT]", BxCoreUtility.QDBTableName(ds.ReportModule));
            Assert.True(ds.ReportModule.Columns.Contains("U_BXPRowVr"));
            // A system table keeps its plain name and gets no such column.
            Assert.Equal("OUSR", BxCoreUtility.QDBTableName(ds.Users));
            Assert.False(ds.Users.Columns.Contains("U_BXPRowVr"));
        }
    }
}

using BelvoTor;
using RennoVo;
using Xunit;

namespace Backend.Tests
{
    public class RennoVoTests
    {
        // The business objects name their database tables through the data set's table metadata:
        // a UDO table reads from its "@" table, a system table from its own name.
        [Fact]
        public void DataSetTablesGiveTheDatabaseTableNames()
        {
            Assert.Equal("@PMXQCREASONCODES", BxCoreUtility.DBTableName(SoldaRen.Me.ReasonCodes));
            // A system table carries no '@', so TrimStart('@') leaves such a name unchanged.
            Assert.Equal("IGE1", BxCoreUtility.DBTableName(SoldaRen.Me.GoodsIssueLinesIGE1));
        }
    }
}

using BelvoTor;
using BelvoTor.SQLConverter;
using Xunit;

namespace Backend.Tests
{
    public class BelvoTorTests
    {
        [Fact]
        public void QueryConvertsToHanaWithParameters()
        {
            DataParameterMatrix[] parameters;
            string sql = BxCoreUtility.ConvertSQLToHANA("SELECT T0.Code FROM [@BXPTBL] T0 WHERE T0.Name = "
                + BxCoreUtility.ToSQLString("O'Brien") + " AND T0.Code = @code", false, out parameters);
            Assert.Equal("SELECT \"T0\".\"Code\" FROM \"@BXPTBL\" \"T0\" WHERE \"T0\".\"Name\" = 'O''Brien' AND \"T0\".\"Code\" = ?", sql);
            Assert.Single(parameters);
            Assert.Equal("@code", parameters[0].name);
            Assert.Equal(1, parameters[0].position);
        }

        [Fact]
        public void ConstantSelectReadsFromDummyWithHanaFunctions()
        {
            Assert.Equal("SELECT LENGTH('ab'), IFNULL(NULL, 1) FROM DUMMY",
                BxCoreUtility.ConvertSQLToHANAWithoutParameters("SELECT LEN(N'ab'), ISNULL(NULL, 1)"));
        }

        [Fact]
        public void OwnerPrefixesAreRewritten()
        {
            Assert.Equal("SELECT * FROM \"OITM\" \"T0\" JOIN \"BxPro_Locks\" \"T1\" ON \"T1\".\"Code\" = \"T0\".\"ItemCode\"",
                BxCoreUtility.ConvertSQLToHANAWithoutParameters("SELECT * FROM dbo.OITM T0 JOIN nordelio.Locks T1 ON T1.Code = T0.ItemCode"));
        }

        [Fact]
        public void DebugConversionNumbersParametersInPlace()
        {
            DataParameterMatrix[] parameters;
            Assert.Equal("DELETE FROM \"OITM\" WHERE \"ItemCode\" = @1_code AND \"ItmsGrpCod\" = @2_group",
                BxCoreUtility.ConvertSQLToHANA("DELETE FROM OITM WHERE ItemCode = @code AND ItmsGrpCod = @group", true, out parameters));
            Assert.Null(parameters);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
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

        [Fact]
        public void LogHandlerStartedOnAThreadThatEndsGoesOnWriting()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var logger = new BxFileLogger(folder, "T");
            var starter = new Thread(logger.Start);
            starter.Start();
            starter.Join();
            Thread.Sleep(1500); // longer than the dispatcher's one-second wait
            logger.Log(new BxLogItem(EventLogEntryType.Error, "after the starter ended", DateTime.Now));
            logger.ShutDown();

            string file = Path.Combine(folder, "T-" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            string text = "";
            for (int i = 0; i < 30 && !text.Contains("after the starter ended"); i++)
            {
                Thread.Sleep(100);
                if (File.Exists(file))
                    using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) text = reader.ReadToEnd();
            }
            Assert.Contains("after the starter ended", text);
        }
    }
}

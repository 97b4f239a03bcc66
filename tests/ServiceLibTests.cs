using System.IO;
using BxServiceCommon.Data;
using BxServiceLib.Base;
using TxLocalization;
using Xunit;

namespace Backend.Tests
{
    public class ServiceLibTests
    {
        [Fact]
        public void SavedDocumentLoadsBack()
        {
            // GetTempFileName creates an empty file, which SaveDocument overwrites.
            string file = Path.GetTempFileName();
            Util.SaveDocument(file, new AdminInfo { CompanyName = "Quality Ltd", ValueDigits = 2 });
            AdminInfo loaded = Util.LoadDocument<AdminInfo>(file);
            // The file is deleted before the asserts, so a failing assert leaves no file behind.
            File.Delete(file);
            Assert.Equal("Quality Ltd", loaded.CompanyName);
            Assert.Equal(2, loaded.ValueDigits);
        }

        [Fact]
        public void MissingDocumentLoadsAsDefault()
        {
            // A missing file loads as null rather than throwing.
            Assert.Null(Util.LoadDocument<AdminInfo>(Path.Combine(Path.GetTempPath(), "no-such-document.xml")));
        }

        [Fact]
        public void ResourceStringReplacesPairsInOrder()
        {
            // Pairs apply in order: "%1"→"A%2" gives "Item A%2 in %2", then "%2"→null removes both
            // "%2"s, giving "Item A in ".
            string text = TxLocalizationUtility.ResourceStringFormatReplace(null, "Item %1 in %2", "%1", "A%2", "%2", null);
            Assert.Equal("Item A in ", text);
        }

        [Fact]
        public void LocalizedStringsResolveFromTheirResources()
        {
            Assert.Equal("About", F.About);
            Assert.Equal("QCParameters", Fensanix.Quality.Localization.L.QCParameters);
        }
    }
}

using System;
using System.Collections.Generic;
using TxDataSets;
using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations;
using Xunit;

namespace Backend.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void LicenceWithoutAKnownSignatureKeyGrantsNoModule()
        {
            var hardware = new TxSystemHardwareLicenseInfo { HardwareKey = "WX00TESTMACHINE", SystemID = "-", InstallationID = "-" };
            var data = new TxDataSet();
            TxDataSet.LicenseSetsRow licence = data.LicenseSets.NewLicenseSetsRow();
            licence.Code = licence.Name = "QC1";
            licence.Description = "Quality";
            // The keys match the hardware info above, so the licence can only be refused because
            // of its signature.
            licence.HardwareAndOtherKeys = "ISH,WX00TESTMACHINE,-,-";
            licence.ModuleTokenList = "QC";
            licence.StartDate = DateTime.Today.AddDays(-1);
            licence.ExpirationDate = DateTime.Today.AddDays(30);
            licence.NumberOfUsers = 1;
            // No signature key has this ID, so the signature cannot be checked. The licence is
            // refused once and grants no module tag.
            licence.SignatureKeyID = "UNKNOWN";
            licence.Signature = "AAAA";
            data.LicenseSets.AddLicenseSetsRow(licence);

            var transactions = new TxLicenseBOTransactions();
            List<Exception> refused;
            transactions.CheckLicenseDataSetIntegrity(null, data, out refused, new TxLicensingContext());

            Assert.IsType<LicenseValidityException>(Assert.Single(refused));
            Assert.Empty(transactions.LicenseSets_CollectModuleTagsForServer(null, hardware, data));
        }
    }
}

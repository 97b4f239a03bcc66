using System.IO;
using AlbeTix;
using BxExtensionModules;
using SAPbouiCOM;
using TxDataSets;
using Xunit;

namespace Backend.Tests
{
    public class AlbeTixTests
    {
        /// <summary>
        /// The add-on's forms open for a user with full access to their permission: stored as Full,
        /// or not stored at all (Undefined); read-only and none are not full access.
        /// </summary>
        [Fact]
        public void FullAccessIsFullOrNotStored()
        {
            Assert.True(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.Full));
            Assert.True(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.Undefined));
            Assert.False(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.ReadOnly));
            Assert.False(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.None));
        }

        /// <summary>
        /// The shadow forms registered when the application is disposed are all closed, not only the first.
        /// </summary>
        [Fact]
        public void DisposeClosesEveryShadowForm()
        {
            QualityBusinessObjectsTests.CompanyDatabaseParams();
            SAPbobsCOM.Company company = CompanyDatabase.Connect();
            try
            {
                QualityBusinessObjectsTests.EnsureUserTable(company, TxDataSet.Me.Configuration);
                QualityBusinessObjectsTests.EnsureUserTable(company, TxDataSet.Me.Sequence);
            }
            finally { company.Disconnect(); }
            var ui = new ApplicationClass(TextWriter.Null);
            var app = new BxSimpleApplication(ui, "QC", "QC");
            int open = ui.Forms.Count;
            foreach (string uid in new[] { "SHADOW1", "SHADOW2" })
            {
                var form = (FormCreationParams)ui.CreateObject(BoCreatableObjectType.cot_FormCreationParams);
                form.UniqueID = form.FormType = uid;
                app.RegisterShadowForm(ui.Forms.AddEx(form));
            }
            app.Dispose();

            Assert.Equal(open, ui.Forms.Count);
        }
    }
}

/*
 * Extends the system resource master data form (type 90000) so it can open showing a given
 * resource. PreInitialize stores the instance parameter as the resource code. After loading
 * completes, that code is typed into the resource code item and the find button is clicked.
 */
using AlbeTix;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using SAPbouiCOM;
using System;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQualityForms
{
    public class SBOFrm_ResourceMasterData : TordeniaQCFormDA
	{
        #region constants

        public const string FORM_TYPE_CODE = "90000";

        protected const string UID_RESOURCECODE = "1470000013";
        protected const string UID_BUTTONFIND = "1470000001";

        #endregion constants

		public SBOFrm_ResourceMasterData(BxApplication app, SAPbouiCOM.Form form, String resourceToFind) :
			base(app, form, resourceToFind)
		{
		}

        protected override void PreInitialize(object instanceParam)
        {
            // The cast throws for a non-string parameter; null leaves the form untouched on load.
            myResourceToFind = (String) instanceParam;

            base.PreInitialize(instanceParam);
        }

        protected String myResourceToFind;

        protected override void OnLoadCompleted()
        {
            base.OnLoadCompleted();

            if (myResourceToFind != null)
            {
                ((EditText)this.FindItem(UID_RESOURCECODE).Specific).Value = myResourceToFind;
                ClickButton(UID_BUTTONFIND);
            }
        }
    }
}

/*
 * Creates the quality plugin's forms and choose-from-list windows, each built with the application
 * given to this factory. Plain variants open a form on its own, the CFL variants hand the form the
 * choose-from-list window it works with, and the Display variants pass in a value read from the
 * service manager's PostOffice at the moment of the call. Every method is virtual, so a subclass
 * can override any of them to return its own form type.
 */
using AlbeTix;
using Fensanix.Quality.AddOnPlugin.TordeniaQualityForms;
using Fensanix.Quality.Data;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
	public class PMXQCUIFactory: BxUIFactory
	{
		/// <summary>
		/// Hides the base App with a typed view so the form constructors receive a BxApplication;
		/// the cast throws if the base holds any other kind of application.
		/// </summary>
		protected new BxApplication App
		{
			get
			{
				return (BxApplication)base.App;
			}
		}

		public PMXQCUIFactory(BxApplication app): base(app)
		{
		}
		
		/// <summary>
		/// Casts the application's service manager, so the application must use a
		/// TordeniaQualityServiceManager or this throws an invalid cast.
		/// </summary>
		public TordeniaQualityServiceManager ServiceManager
		{
            get { return (TordeniaQualityServiceManager)App.ServiceManager; }
		}

        public virtual Frm_QCValidValueLibrary NewFrm_QCValidValueLibrary()
        {
            return new Frm_QCValidValueLibrary(App);
        }

        /// <summary>
        /// Passes the CFL window into the form, which the plain NewFrm_QCValidValueLibrary does
        /// not.
        /// </summary>
        public virtual Frm_QCValidValueLibrary NewFrm_QCValidValueLibraryCFL(CFL_QCValidValueLibrary cflForm)
        {
            return new Frm_QCValidValueLibrary(App, cflForm);
        }

        public virtual Frm_QCReasonCodes NewFrm_QCReasons()
        {
            return new Frm_QCReasonCodes(App);
        }

        public virtual Frm_QCParameters NewFrm_QCParameters()
        {
            return new Frm_QCParameters(App);
        }

        public virtual Frm_QCParameters NewFrm_QCParametersCFL(CFL_QCParameters cflForm)
        {
            return new Frm_QCParameters(App, cflForm);
        }

        /// <summary>
        /// The context records the client form, matrix, column and row that made the request, and
        /// the filter string goes straight to the CFL window.
        /// </summary>
        public virtual CFL_QCValidValueLibrary NewCFL_QCValidValueLibrary(BxIChooseFromListClient clientForm, string matrixID, string colID, int row, string filter)
        {
            return new CFL_QCValidValueLibrary(App, new BxCFLContextBase(clientForm, matrixID, colID, row), filter);
        }

        public virtual Frm_QCValidValueLibrary NewFrm_QCValidValueLibraryDisplay()
        {
            // The PostOffice value is read at the moment of the call, so whatever it holds then is
            // what the form receives.
            return new Frm_QCValidValueLibrary(App, ServiceManager.PostOffice.MDVV_ItemToDisplayWhenVVLibraryFormOpened);
        }

        public virtual Frm_QCTestTemplate NewFrm_QCTestTemplate()
        {
            return new Frm_QCTestTemplate(App);
        }

        public virtual CFL_QCParameters NewCFL_QCParameters(BxIChooseFromListClient clientForm, string matrixID, string colID, int row, string filter)
        {
            return new CFL_QCParameters(App, new BxCFLContextBase(clientForm, matrixID, colID, row), filter);
        }

        public virtual Frm_QCTestResults NewFrm_QCTestResults()
        {
            return new Frm_QCTestResults(App);
        }

        public virtual Frm_QCParameters NewFrm_QCParametersDisplay()
        {
            return new Frm_QCParameters(App, ServiceManager.PostOffice.MDParameters_ItemToDisplayWhenQCParametersFormOpened);
        }

        /// <summary>
        /// Wraps an existing SAP Business One form object instead of creating a new one, and also
        /// passes the resource read from the PostOffice.
        /// </summary>
        public virtual SBOFrm_ResourceMasterData NewSBOFrm_ResourceMasterData(SAPbouiCOM.Form form)
        {
            return new SBOFrm_ResourceMasterData(App, form, ServiceManager.PostOffice.MDParameters_ResourceToDisplayWhenRMDFormOpened);
        }

        /// <summary>
        /// Unlike the other CFL factories, this context holds only a single item ID, with no
        /// matrix, column or row.
        /// </summary>
        public virtual CFL_QCTestTemplates NewCFL_QCTestTemplates(BxIChooseFromListClient clientForm, string itemID, string filter)
        {
            return new CFL_QCTestTemplates(App, new BxCFLContextBase(clientForm, itemID), filter);
        }

        public virtual Frm_QCTestTemplate NewFrm_QCTestTemplateDisplay()
        {
            return new Frm_QCTestTemplate(App, ServiceManager.PostOffice.MDTestTemplate_TemplateToDisplayWhenQCTestTemplateFormOpened);
        }
	}
}

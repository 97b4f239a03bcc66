/*
 * Extends the base service manager with add-on specific services. Its factory methods create the
 * custom config service, database manager and UI factory, and typed properties cast the base
 * results back to those types. It also holds a lazily created post office whose string slots are
 * read-once: a value set by one caller is returned to the next reader and then cleared. Each cast
 * holds only while the matching factory method is what created the service.
 */
using Fensanix.Quality.Localization;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using AlbeTix;
using BelvoTor;
using RennoVo;

namespace Fensanix.Quality.AddOnPlugin
{
    /// <summary>
    /// Support class that adds TordeniaQuality specific services, but works on top of
    /// the original Bx base service manager.
    /// </summary>
    public class TordeniaQualityServiceManager : BxServiceManager
    {
        #region TordeniaQuality public members
        /// <summary>
        /// Each property returns its stored string and resets the slot to null, so a second read
        /// gets null until a new value is set; for example, setting an item code and reading twice
        /// yields the code, then null.
        /// </summary>
        public class TordeniaQualityPostOffice
        {
            private string myMDVV_ItemToDisplayWhenVVLibraryFormOpened;

            public string MDVV_ItemToDisplayWhenVVLibraryFormOpened
            {
                get
                {
                    string returnValue = myMDVV_ItemToDisplayWhenVVLibraryFormOpened;
                    myMDVV_ItemToDisplayWhenVVLibraryFormOpened = null;

                    return returnValue;
                }
                set { myMDVV_ItemToDisplayWhenVVLibraryFormOpened = value; }
            }

            private string myMDParameters_ItemToDisplayWhenQCParametersFormOpened;

            public string MDParameters_ItemToDisplayWhenQCParametersFormOpened
            {
                get
                {
                    string returnValue = myMDParameters_ItemToDisplayWhenQCParametersFormOpened;
                    myMDParameters_ItemToDisplayWhenQCParametersFormOpened = null;

                    return returnValue;
                }
                set { myMDParameters_ItemToDisplayWhenQCParametersFormOpened = value; }
            }

            private string myMDParameters_ResourceToDisplayWhenRMDFormOpened;

            public string MDParameters_ResourceToDisplayWhenRMDFormOpened
            {
                get
                {
                    string returnValue = myMDParameters_ResourceToDisplayWhenRMDFormOpened;
                    myMDParameters_ResourceToDisplayWhenRMDFormOpened = null;

                    return returnValue;
                }
                set { myMDParameters_ResourceToDisplayWhenRMDFormOpened = value; }
            }

            private string myMDTestTemplate_TemplateToDisplayWhenQCTestTemplateFormOpened;

            public string MDTestTemplate_TemplateToDisplayWhenQCTestTemplateFormOpened
            {
                get
                {
                    string returnValue = myMDTestTemplate_TemplateToDisplayWhenQCTestTemplateFormOpened;
                    myMDTestTemplate_TemplateToDisplayWhenQCTestTemplateFormOpened = null;

                    return returnValue;
                }
                set { myMDTestTemplate_TemplateToDisplayWhenQCTestTemplateFormOpened = value; }
            }
        }
        #endregion TordeniaQuality public members

        #region Services
        private TordeniaQualityPostOffice myPostOffice;

        public TordeniaQualityServiceManager(TordeniaQualityAddOnPlugin app) :
            base(app)
        {
        }

        #region Services factory methods
        /// <summary>
        /// Factory to create config service
        /// </summary>
        /// <returns>Returns config service for TORDENIA specific Addon</returns>
        protected override BxService ConfigServiceFactory()
        {
            // Passing this.App gives the config service the application it needs to reach the DI
            // application for its base.
            return new TordeniaQualityConfigService(this.App);
        }
        #endregion Services factory methods

        #region Services public members
        public TordeniaQualityConfigService ConfigService
        {
            // Opens the service registered under the base config service name, with
            // ConfigServiceFactory to create it; the cast relies on that factory returning a
            // TordeniaQualityConfigService.
            get { return (TordeniaQualityConfigService)OpenService(TxConfigService.SERVICE_NAME, ConfigServiceFactory); }
        }

        public TordeniaQualityPostOffice PostOffice
        {
            // One post office per service manager, created on first access so that a value set by
            // one caller is still there for the next reader.
            get
            {
                if (myPostOffice == null)
                {
                    myPostOffice = new TordeniaQualityPostOffice();
                }
                return myPostOffice;
            }
        }
        #endregion Services public members
        #endregion

        #region TordeniaQuality Services
        protected override BxService CreateDatabaseManager()
        {
            // Passes the DI application, which the database manager later casts to
            // TordeniaQualityIDIApplication to reach the config service.
            return new TordeniaQualityDatabaseManager(this.App.DIApplication);
        }

        protected override BxService CreateUIFactory()
        {
            return new PMXQCUIFactory(this.App);
        }
        #endregion

        #region TordeniaQuality Services public members
        public PMXQCUIFactory UIFactory
        {
            // The cast matches the type that CreateUIFactory produces.
            get { return (PMXQCUIFactory)base.UIFactory; }
        }
        #endregion TordeniaQuality public members
    }
}

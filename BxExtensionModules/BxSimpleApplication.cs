namespace BxExtensionModules
{
    using BxDALforSBODIAPI;

    /// <summary>
    /// A simple standalone application with basic SBO communication.
    /// </summary>
    public class BxSimpleApplication : AlbeTix.BxApplication
    {
        /// <summary>
        /// Assigned only in SetAddOnName, which the constructor calls first; a later call replaces
        /// every name and the identifier together.
        /// </summary>
        private string myShortAddOnName, myLongAddOnName, myShortAddOnNameNonTranslated, myAddOnID;

        /// <summary>
        /// Constructs a new instance of an object of this class. 
        /// Ensures the connection to SBO and sets the add-on's name to 'addonName'.
        /// </summary>
        /// <param name="application">A reference to the opened SBO application.</param>
        /// <param name="addonName">The desired add-on's name.</param>
        /// <param name="addOnID">The add-on's identifier.</param>
        public BxSimpleApplication(SAPbouiCOM.Application application, string addonName, string addOnID)
        {
            // The name is stored before connecting, so the add-on name and identifier properties
            // already hold the given values while the connection is made.
            this.SetAddOnName(addonName, addOnID);

            Connect(application);
        }

        #region Property implementations
        /// <summary>
        /// The three name properties always return the same value, as SetAddOnName writes one name
        /// to all of them.
        /// </summary>
        public override string ShortAddonName
        {
            get
            {
                return myShortAddOnName;
            }
        }

        public override string LongAddonName
        {
            get
            {
                return myLongAddOnName;
            }
        }

        public override string ShortAddonNameNonTranslated
        {
            get
            {
                return myShortAddOnNameNonTranslated;
            }
        }

        /// <summary>
        /// Set from the addOnID argument; it is a separate member from AddOnIdentifier, which this
        /// class leaves to the base.
        /// </summary>
        public override string AddOnID
        {
            get
            {
                return myAddOnID;
            }
        }
        #endregion

        protected override string AddOnIdentifier
        {
            get
            {
                // Passes the base identifier through unchanged; overriding only keeps the member
                // visible at this level.
                return base.AddOnIdentifier;
            }
        }

        /// <summary>
        /// Sets the add-on's name and code to the given values.
        /// </summary>
        public void SetAddOnName(string addOnName, string addOnID)
        {
            // One name serves as short, long and non-translated name; no translation is applied
            // here.
            myShortAddOnName = myShortAddOnNameNonTranslated = myLongAddOnName = addOnName;
            // Neither argument is checked, so null or empty values are stored and returned as
            // given.
            myAddOnID = addOnID;
        }

        /// <summary>
        /// The add-on is not supposed to have any system of menus.
        /// </summary>
        public override void ConstructMenus(SBODIVVLanguageEnum language)
        {
        }

        /// <summary>
        /// Creates an instance of the BxSimpleServiceManager class.
        /// </summary>
        protected override AlbeTix.BxServiceManager CreateServiceManager()
        {
            // The service manager is created by this override, so every service the base
            // application asks for comes from BxSimpleServiceManager.
            return new BxSimpleServiceManager(this);
        }

        /// <summary>
        /// The add-on is not supposed to receive any events.
        /// </summary>
        protected override void SetupEventHandlers()
        {
        }

        /// <summary>
        /// The add-on is not supposed to receive any events.
        /// </summary>
        protected override void StopEventHandlers()
        {
        }
    }
}

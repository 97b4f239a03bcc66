/*
 * Adapts the UI application object to BxIDIApplication. Most members forward to the BxApplication
 * given to the constructor, and the config key names are built from its five-character short
 * add-on name. The only state of its own is the foreign-key flag. It starts true and is replaced
 * by each result of CheckIfForceDBSetupIsNeeded.
 */
using System;
using System.Reflection;
using System.IO;
using SAPbobsCOM;
using SAPbouiCOM;
using BxDALInterfaces;
using BelvoTor;
using TxLocalization;
using TxDataSets;

namespace AlbeTix
{
    public class BxDIApplication : BxIDIApplication
    {
        protected BxApplication myUIApplication;
	    protected bool myMustInstallForeignKeys = true;

	    public BxDIApplication(BxApplication app)
	    {
		    myUIApplication = app;
	    }

        public virtual string CurrentRunningDirectory
        {
            get
            {
                String codeBase = Assembly.GetExecutingAssembly().CodeBase;
                if (codeBase.StartsWith("file:///"))
                {
                    codeBase = codeBase.Substring("file:///".Length);
                }
                return Path.GetDirectoryName(codeBase) + "\\";
            }
        }

        /// <summary>
        /// If it is different from the UIApp's runnig version, then the database needs to be checked and possibly upgraded.
        /// </summary>
        public virtual string SBODBVersionConfigKey
        {
            get
            {
                // Each key is the short name plus a three-letter suffix, so it is at most eight
                // characters; a name longer than five characters makes every key getter throw.
                return ShortAddonNameNonTranslated5Characters + "SBV";
            }
        }

        /// <summary>
        /// Date of last database check for foreign keys.
        /// </summary>
        public virtual string FKLastCheckDateConfigKey
        {
            get
            {
                return ShortAddonNameNonTranslated5Characters + "FKD";
            }
        }

        /// <summary>
        /// Time of last database check for foreign keys.
        /// </summary>
        public virtual string FKLastCheckTimeConfigKey
        {
            get
            {
                return ShortAddonNameNonTranslated5Characters + "FKT";
            }
        }
       
        public virtual string ShortAddonNameNonTranslated5Characters
        {
            get 
            {
                if (myUIApplication.ShortAddonNameNonTranslated5Characters.Length > 5)
                {
                    throw new Exception("Short Add-On name non-translated " + myUIApplication.ShortAddonNameNonTranslated5Characters + " cannot be longer than 5 characters.");
                }
                return myUIApplication.ShortAddonNameNonTranslated5Characters;
            }
        }

	    public BxDatabaseManager DatabaseManager
	    {
            get
            {
                return ServiceManager.DatabaseManager;
            }
	    }

        public SBODICompany DICompany
        {
            get
            {
                return _DICompany;
            }
        }

        public BxDBConnectionParams DBConnectionParams
        {
		    get
		    {
			    return myUIApplication.DBConnectionParams;
		    }
        }

	    public BxServiceManager ServiceManager
	    {
            get
            {
                return myUIApplication.ServiceManager;
            }
	    }

        public bool AllowAutoCommitTransaction
        {
		    get
		    {
			    return myUIApplication.AllowAutoCommitTransaction;
		    }
		    set
		    {
			    myUIApplication.AllowAutoCommitTransaction = value;
		    }
	    }

	    public void DebugWriteLine(string logMsg)
	    {
		    myUIApplication.DebugWriteLine(logMsg);
	    }

	    public _SBODICompany _DICompany
	    {
		    get
		    {
			    return myUIApplication._DICompany;
		    }
	    }

	    public bool _UTCreatedOrUpgraded(BxUserTable bxUserTable)
	    {
		    return myUIApplication.UTCreatedOrUpgraded(bxUserTable);
	    }

	    public void _MessageBox(string p)
	    {
		    myUIApplication.MessageBox(p);
	    }

	    public bool _UTDropped(string tableName)
	    {
		    return myUIApplication.UTDropped(tableName);
	    }

	    public void _ErrorMessageForm(string errorMessage, string errorDescription)
	    {
		    // Any running progress bar is stopped first. The error is then shown just by
		    // constructing the display form, and no reference to it is kept.
		    myUIApplication.StopSBOProgressBarIfExists();

		    new BxErrorDisplayForm(myUIApplication, errorMessage, errorDescription);
	    }

	    public string _GetNewUniqueId8()
	    {
		    return myUIApplication.GetNewUniqueId8();
	    }

        /// <summary>
        /// Always false here; subclasses can override it.
        /// </summary>
        public virtual bool DBConnectionParamsInitialized
	    {
            get
            {
                return false;
            }
	    }

        public TxDataSet.UsersRow GetCurrentUserNew()
        {
            // The DI company's UserSignature serves as the internal key for the user lookup.
            int userInternalKey = DICompany.UserSignature;
            return myUIApplication.TxBOTransactions.Users_GetByInternalKey(myUIApplication.DBConnectionParams,userInternalKey);
    }

	    public virtual bool MustInstallForeignKeys
	    {
		    get
		    {
			    return myMustInstallForeignKeys;
		    }
	    }

	    /// <summary>
	    /// Runs the UI application's check, stores its out result as the foreign-key flag, and
	    /// returns that same value.
	    /// </summary>
	    public virtual bool CheckIfForceDBSetupIsNeeded()
	    {
		    bool forceDBSetupNeeded;
		    myUIApplication.CheckIfForceDBSetupIsNeeded(out forceDBSetupNeeded);
		    myMustInstallForeignKeys = forceDBSetupNeeded;
		    return forceDBSetupNeeded;
	    }

        public DateTime GetDateTimeNow()
        {
            return DBConnectionParams.GetDateTimeNow();
        }
    }
}

/*
 * Checks licenses for the host application. Initialize takes the installation and system IDs from
 * the SAP application, loads the embedded signature keys into a static context that all instances
 * share, and then loads all license data once and runs its integrity check. Per-user checks cache
 * the current user name and that user's module tags, and reload them when the company user changes
 * or after InvalidateCachedLicenseData. Other members warn about missing or expiring licenses,
 * open the administration, generator and import forms, and write newly generated key pairs to
 * files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelvoTor;
using BxDALInterfaces;
using SAPbouiCOM;
using System.Windows.Forms;
using System.IO;
using TxDataSets;
using TxExtensionModulesBoImpl.TxLicensingModule;
using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations;
using TxExtensionModulesBoImpl.TxLicensingBOImplementations;
using TxExtensionModulesBoImpl.TxBOBaseClasses;

namespace BxExtensionModules.TxLicensingModule
{
    public class TxLicensingModule : TxILicensingModule
    {
        /// <summary>
        /// Passed as the warning period to LicenseSets_CheckExpirationDate.
        /// </summary>
        public const int INT_ExpirationWarnPeriodLength = 60;

        /// <summary>
        /// Static, so the signature keys collected in it are shared by every instance of this
        /// module.
        /// </summary>
        public static TxLicensingContext theLicensingContext = new TxLicensingContext();

        protected BxDBConnectionParams mySession;
        protected const bool ShowMessageWhileLoadingData = true;
        protected TxDataSet myLicenseDataSet;
        /// <summary>
        /// Set by each Initialize call, then read when collecting module tags and checking
        /// licenses.
        /// </summary>
        internal static TxSystemHardwareLicenseInfo theHardwareInfo;
        protected string myCurrentUsername;
        protected List<string> myLicenseModuleTagList;
        protected TxLicenseBOTransactions myBOTransactionsCached;

        private LicenseGeneratorSettings myLicenseGeneratorSettings;

        /// <summary>
        /// The sequence set-up runs for the session as soon as the module is built, before any
        /// Initialize call.
        /// </summary>
        public TxLicensingModule(BxDBConnectionParams session)
        {
            mySession = session;
            BOTransactions.InitializeSequenceService(session).SetUpSequence();
        }

        public string AdministrationFormType { get { return "BXPLCADM"; } }
        /// <summary>
        /// In debug mode the start date moves to 20 days after the current time; otherwise it is a
        /// fixed date.
        /// </summary>
        public static DateTime GlobalLicensingStartDate
        {
            get
            {
                if (AlbeTix.BxApplication.DebugModeEnabled)
                {
                    return DateTime.Now.AddDays(20);
                }
                return new DateTime(2009, 2, 1);
            }
        }
        /// <summary>
        /// Thirty days before the start date. In debug mode that gives 20 - 30, so 10 days before
        /// now.
        /// </summary>
        public static DateTime GlobalLicensingSunriseDate { get { return GlobalLicensingStartDate.AddDays(-30); } }

        /// <summary>
        /// A key ID that is already present is ignored, so the first key registered under an ID is
        /// kept.
        /// </summary>
        public void AddPublicKey(string keyID, string publicKey)
        {
            if (theLicensingContext.PublicKeysByID.ContainsKey(keyID))
            {
                return;
            }
            theLicensingContext.PublicKeysByID.Add(keyID, new LicensingSignatureKey(keyID, publicKey));
        }

        /// <summary>
        /// The order matters: keys must be in the shared context before LoadLicenseDataIfNeeded,
        /// whose integrity check receives that context. This overload throws when neither the
        /// embedded keys nor earlier calls supplied any key.
        /// </summary>
        public void Initialize(AlbeTix.BxApplication app)
        {
            theHardwareInfo = GetHardwareKeyFromSAP(app.SBOApplication, app.Is_SBO882_PL07);
            AddDefaultKeys(app);
            if (theLicensingContext.PublicKeysByID.Count == 0)
            {
                throw new Exception(TxLocalization.F.PleaseAddSomePublicPrivateKeysFirst);
            }
            LoadLicenseDataIfNeeded(app);
        }

        /// <summary>
        /// Adds the caller's key after the embedded ones and skips the check for an empty key set.
        /// </summary>
        public void Initialize(AlbeTix.BxApplication app, string publicKeyID, string publicKey)
        {
            theHardwareInfo = GetHardwareKeyFromSAP(app.SBOApplication, app.Is_SBO882_PL07);
            AddDefaultKeys(app);
            AddPublicKey(publicKeyID, publicKey);
            LoadLicenseDataIfNeeded(app);
        }

        protected void AddDefaultKeys(AlbeTix.BxApplication app)
        {
            BOTransactions.LicenseSets_LoadEmbeddedSignatureKeys(app.DBConnectionParams, theLicensingContext);
        }

        /// <summary>
        /// Loads at most once, until InvalidateCachedLicenseData clears the data set. Integrity
        /// failures do not stop loading: each message goes on its own line in a single message box,
        /// and the data set stays cached.
        /// </summary>
        protected void LoadLicenseDataIfNeeded(AlbeTix.BxApplication app)
        {
            if (myLicenseDataSet != null)
            {
                return;
            }
            myLicenseDataSet = BOTransactions.LoadAllLicenseData(mySession);

            List<Exception> integrityFailures;
            BOTransactions.CheckLicenseDataSetIntegrity(mySession, myLicenseDataSet, out integrityFailures, theLicensingContext);
            if (integrityFailures != null && integrityFailures.Count > 0)
            {
                string hasError = "";
                foreach (Exception e in integrityFailures)
                {
                    hasError += e.Message + Environment.NewLine;
                }
                app.MessageBox(hasError);
            }
        }

        /// <summary>
        /// Clearing the user name makes the next CheckLicenseForCurrentUser see a changed user and
        /// reload both the data and the user's module tags.
        /// </summary>
        public void InvalidateCachedLicenseData()
        {
            myLicenseDataSet = null;
            myCurrentUsername = null;
            myLicenseModuleTagList = null;
        }

        public bool CheckLicenseForCurrentUser(AlbeTix.BxApplication app, string moduleToken)
        {
            List<string> moduleTokenList = new List<string>();
            moduleTokenList.Add(moduleToken);
            return CheckLicenseForCurrentUser(app, moduleTokenList);
        }
        /// <summary>
        /// Returns true as soon as any token is among the user's module tags, and false for an
        /// empty token list. The tags are reloaded only when the company user name differs from the
        /// cached one.
        /// </summary>
        public bool CheckLicenseForCurrentUser(AlbeTix.BxApplication app, List<string> moduleTokenList)
        {
            if (HasUserBeenChanged(app.DICompany.UserName))
            {
                LoadUsersLicensingData(app, app.DICompany.UserName);
            }
            foreach (string token in moduleTokenList)
            {
                if (myLicenseModuleTagList.Contains(token))
                {
                    return true;
                }

            }
            return false;
        }

        protected bool HasUserBeenChanged(string username)
        {
            if (myCurrentUsername != username)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The user name is stored only after the tags are collected, so a failure while collecting
        /// leaves the old name in place and the next check tries again.
        /// </summary>
        public void LoadUsersLicensingData(AlbeTix.BxApplication app, string username)
        {
            app.SBOApplication.SetStatusBarMessage(TxLocalization.F.LoadingLicensingDataForUser, BoMessageTime.bmt_Short, false);
            LoadLicenseDataIfNeeded(app);
            myLicenseModuleTagList = BOTransactions.LicenseSets_CollectModuleTagsForUser(app.DBConnectionParams, theHardwareInfo, myLicenseDataSet, username);
            myCurrentUsername = username;
        }

        /// <summary>
        /// Created on first use and cached. The property is virtual, so a subclass can supply other
        /// transactions.
        /// </summary>
        public virtual TxLicenseBOTransactions BOTransactions
        {
            get
            {
                if (this.myBOTransactionsCached == null)
                {
                    this.myBOTransactionsCached = new TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations.TxLicenseBOTransactions();
                }
                return this.myBOTransactionsCached;
            }
        }

        /// <summary>
        /// The form's constructor does the work, and the reference is not kept.
        /// </summary>
        public void OpenAdministrationForm(AlbeTix.BxApplication app)
        {
            TxLicensingAdministrationForm frmLicensingAdministration = new TxLicensingAdministrationForm(app, this);
        }

        public void OpenGeneratorForm(AlbeTix.BxApplication app, string privateKeyID, string privateKey)
        {
            TxLicensingGeneratorForm frmGenerator = new TxLicensingGeneratorForm(app, this, privateKeyID, "");
        }
        public void CheckIfNoLicenseAssignedAndWarn(AlbeTix.BxApplication app)
        {
            CheckIfNoLicenseAssignedAndWarn(app, false);
        }
        /// <summary>
        /// isSilent suppresses only the no-license message; expiry warnings are still shown.
        /// </summary>
        public void CheckIfNoLicenseAssignedAndWarn(AlbeTix.BxApplication app, bool isSilent)
        {
            LoadLicenseDataIfNeeded(app);
            if (BOTransactions.LicenseSets_CheckIfNoValidLicenseAssignedInSystem(mySession, myLicenseDataSet, theHardwareInfo))
            {
                if (!isSilent)
                {
                    app.MessageBox(TxLocalization.F.NoActiveLicensesAssigned);
                }
            }
            List<KeyValuePair<DateTime, string>> expirationDatesDates = BOTransactions.LicenseSets_CheckExpirationDate(mySession, myLicenseDataSet, theHardwareInfo, TxLicensingModule.INT_ExpirationWarnPeriodLength);
            if (expirationDatesDates.Count != 0)
            {
                string displayText = "";
                foreach (KeyValuePair<DateTime, string> kv in expirationDatesDates)
                {
                    // Dates before today are reported as expired, and today or later as about to
                    // expire. With today the 10th, a date on the 9th reads as expired and one on
                    // the 10th as about to expire.
                    if (kv.Key < DateTime.Today)
                    {
                        displayText += TxLocalization.F.LicenceExpiredOnFormat(kv.Value, kv.Key.ToShortDateString()) + Environment.NewLine;
                    }
                    else
                    {
                        displayText += TxLocalization.F.LicenceWillExpireOnFormat(kv.Value, kv.Key.ToShortDateString()) + Environment.NewLine;
                    }
                }
                if (!BxCoreUtility.IsEmpty(displayText))
                {
                    new AlbeTix.BxWarningDisplayForm(app, displayText);
                }
            }

        }

        /// <summary>
        /// Both files get relative names, so they land in the current working directory. The stamp
        /// comes from the session time down to the minute, so a second call within the same minute
        /// overwrites the first pair.
        /// </summary>
        public void GenerateKeyPair(AlbeTix.BxApplication app)
        {
            string publicKey;
            string privateKey;
            TxLicensingCryptUtil.GenerateKeyPair(out publicKey, out privateKey);
            string timeText = mySession.GetDateTimeNow().ToString("yyyyMMdd-HHmm");
            string publicPath = "PublicKey-" + timeText + ".pke";
            string privatePath = "PrivateAndPublicKey-" + timeText + ".kez";
            StreamWriter sw1 = new StreamWriter(publicPath, false);
            sw1.Write(publicKey);
            sw1.Close();
            StreamWriter sw2 = new StreamWriter(privatePath, false);
            sw2.Write(privateKey);
            sw2.Close();
            app.MessageBox(TxLocalization.F.WrotePublicAndPrivateKeyToFormat(publicPath, privatePath));
        }

        /// <summary>
        /// Relative file names, read from the current working directory. Each call replaces the
        /// earlier settings.
        /// </summary>
        public void LoadGeneratorSettingsFromWorkingDirectory()
        {
            myLicenseGeneratorSettings = new LicenseGeneratorSettings();
            myLicenseGeneratorSettings.LoadPrivateKey("licenseprivatekey.txt");
            myLicenseGeneratorSettings.LoadLicenseTypes("licensetypes.xml");
        }

        /// <summary>
        /// Passes the settings loaded by LoadGeneratorSettingsFromWorkingDirectory, which are null
        /// if that method was not called first.
        /// </summary>
        public void OpenImportFormAndGenerate(AlbeTix.BxApplication app)
        {
            TxLicensingImportForm frmLicensingImport = new TxLicensingImportForm(app, this, myLicenseGeneratorSettings, null);
        }

        /// <summary>
        /// Reads the Windows-based and the SAP-based hardware key and discards both results;
        /// theHardwareInfo stays as it was.
        /// </summary>
        public void test(AlbeTix.BxApplication app)
        {
            BOTransactions.LicenseSets_GetHardwareKeyFromWindowsSystem(mySession);
            GetHardwareKeyFromSAP(app.SBOApplication, app.Is_SBO882_PL07);
        }

        /// <summary>
        /// Builds the license identity from the company's installation and system IDs, marks it as
        /// not hosted, and sets HardwareKey to a fixed literal.
        /// </summary>
        protected TxSystemHardwareLicenseInfo GetHardwareKeyFromSAP(SAPbouiCOM.Application app, bool isSBO882_PL07OrLater)
        {
            return new TxSystemHardwareLicenseInfo() { IsHostedEnvironment = false, InstallationID = app.Company.InstallationId, SystemID = app.Company.SystemId, HardwareKey = "???" };
        }




    }


}

/*
 * Checks whether the add-on's database structure needs to be installed or upgraded, and then
 * either runs setup or checks the stored SQL credentials. CreateOrUpgradeDatabaseIfNeeded asks the
 * database manager for the state. Any state other than Ok goes to PerformDBSetupProcess, which
 * runs these steps in order: superuser check, confirmation, backup check, choice of credentials,
 * then CreateOrUpgradeDatabase under a progress bar. The chosen user name and password are kept in
 * the two fields and must be set before CreateOrUpgradeDatabase runs. When the state is Ok, the
 * stored credentials are tested, and the user is asked for new ones if the test fails.
 */
using System;
using SAPbouiCOM;
using SAPbobsCOM ;
using BelvoTor;

using BxDALforSBODIAPI;

using BxDALforADONET;
namespace AlbeTix
{
    public class TxDBSetup 
    {
    

        #region misc functions

        /// <summary>
        /// Stores the application object that every other member reaches through App.
        /// </summary>
        public TxDBSetup(BxApplication application)
        {
            myApplication = application;
        }

        #endregion

        #region Database setup

        /// <summary>
        /// Filled by PerformDBSetupProcess or CreateOrUpgradeDatabaseIfNeeded, and handed to the
        /// application cache by CreateOrUpgradeDatabase.
        /// </summary>
        protected String myDBUserName;
        protected String myDBPassword;


        public BxApplication App { get { return myApplication; } }
        /// <summary>
        /// check if current sbo user has superuser right;
        /// </summary>
        protected void CheckIfCurrentUserIsSuperUser()
        {
            SAPbobsCOM.Users user = App.DICompany.GetCurrentUser(); //shouldn't return null, but just to be sure

            if (user == null) {

                throw new BxUserException(TxLocalization.F.CouldNotLoadSBOUserWithKeyFormat(App.DICompany.UserName, App.DICompany.UserSignature));

            }
            // A non-superuser is stopped here, before any confirmation dialog or backup check
            // runs.
            if (user.Superuser == SAPbobsCOM.BoYesNoEnum.tNO) {
                throw new BxUserException(TxLocalization.F.DoNotHaveRightToPerformDatabaseSetupCurrentUserNotSuperUserFormat(App.DICompany.UserName));
            }
            user.Close();
            // Releases the COM wrapper of the user object once both checks have passed.
            if (System.Runtime.InteropServices.Marshal.IsComObject(user)) System.Runtime.InteropServices.Marshal.ReleaseComObject(user);
        }

         


        /// <summary>
        /// This checks the database backup in msdb.
        /// Check if data is no longer than 60m old. Otherwise stop setup process with an backup message.
        /// </summary>
        protected void CheckDatabaseBackup()
        {

                //We can skip the database backup check for HANA. There is no system database that contains backup information.
                bool skip = false;
                
                // There are three independent reasons to skip: HANA, an add-on override, or an
                // attached debugger. Any one of them skips the check, and all three show the same
                // message.
                if (BxCoreUtility.DBTYPE_HANA)
                {
                    skip = true;
                }
            
                // check whether add-on allows for skipping the check
                if (App.AllowAndAskToSkipDatabaseBackupOnSpecialHack ())
                {
                    skip = true;
                }
            
                if (!skip && System.Diagnostics.Debugger.IsAttached)
                {
                    skip = true;
                } 
                
                if (skip)
                {
                    App.ShowBlueText(TxLocalization.F.DatabasebackupCheckingDisabledInDebugMode);
                    return;
                }

            String sSQL ;
            // Returns a row only if the newest backup_finish_date for this database is within 60
            // minutes of now. Example: last backup at 10:00 and now 10:45 gives 10:45 <= 11:00, so
            // a row comes back; at 11:05 no row comes back.
            sSQL = "Select 1 From msdb..backupset where database_name = '{0}' And " ;
            sSQL += "GETDATE() <= DateAdd (minute, 60, (Select max(backup_finish_date) From msdb..backupset " ;
            sSQL += "where database_name = '{0}'))";
            String companyDB = App.DICompany._DICompany.CompanyDB;
            // Doubles single quotes so the name fits inside the SQL string literal, e.g. A'B
            // becomes A''B.
            sSQL = String.Format(sSQL, companyDB == null ? companyDB : companyDB.Replace("'", "''"));
            BxDALSQLRecordset rs;
            rs = BxDALSQLRecordset._NewBxDALSQLRecordset(App.DICompany._DICompany, sSQL);
            // No row means there is no backup at all, or the newest one is older than 60 minutes,
            // and setup stops.
            if (rs.EoF) {
                throw new BxUserException(TxLocalization.F.BackupCompanyDatabaseToRunAddOnDatabaseSetupRunningOfAddOnHasStoppedFormat(App.LongAddonName));
            }
            rs.Close();
        }


        /// <summary>
        /// Create / Generate database structure.
        /// This includes userFields and userTables.
        /// </summary>
        protected void CreateOrUpgradeDatabase()
        {

            // Metadata auto-refresh stays off while tables change; the finally block turns it back
            // on even if a step throws.
            try
            {
                ((SAPbouiCOM.Application)App.SBOApplication).MetadataAutoRefresh = false;
                // The steps run in a fixed order: cache credentials, before-hook, close pending
                // database changes, build from the data set, after-hook.
                App.SetDBPasswordAndUserNameCache(myDBUserName, myDBPassword, "");
                App.OnBeforeTablesCreatedOrUpgraded();
                App.ServiceManager.DatabaseManager.CloseDatabase(); // close existing changes
                App.OnSetupOrUpgradeFromDataSet();
                App.OnAfterTablesCreatedOrUpgraded();
            } finally
            {
                ((SAPbouiCOM.Application)App.SBOApplication).MetadataAutoRefresh = true;

            }
        }
        /// <summary>
        /// create or upgrade the database if necessary
        /// </summary>
        public virtual void CreateOrUpgradeDatabaseIfNeeded()
        {
            // When there is no database manager, the method returns without checking anything.
            BxDatabaseManager databaseManager = App.ServiceManager.DatabaseManager;
            if (databaseManager != null) {
                BxDatabaseManager.DatabaseState databaseState = databaseManager.CheckDatabaseVersion();
                if (databaseState != BxDatabaseManager.DatabaseState.Ok) {
                    // PerformDBSetupProcess ends in a BxUserException on every path, success
                    // included, so the return below is reached only if that changes.
                    PerformDBSetupProcess(databaseState);
                    return;
                } else {
                    //database is ok, let's check the password
                    try {
                        // Any failure while reading the configuration falls back to empty strings,
                        // which are then tested like any other pair.
                        myDBUserName = App.ServiceManager.ConfigService.SQLDatabaseUser;
                        myDBPassword = App.ServiceManager.ConfigService.SQLDatabasePassword;
                    } catch (Exception ) { myDBUserName = ""; myDBPassword = ""; }
                    if (!App.ServiceManager.DatabaseManager.TestUserNameAndPassword(myDBUserName, myDBPassword)) {
                        //let's display error message
                        App.MessageBox(TxLocalization.F.StoredDatabaseUsernameAndPasswordAreIncorrectPleaseReenterThem);
                        WinFrm_DBPassword dbpass = new WinFrm_DBPassword(App);
                        TxWinFrmWrapper wrapper = new TxWinFrmWrapper(dbpass);
                        wrapper.ShowDialog();
                        // Result is true only when OK was pressed and the dialog's own connection
                        // test passed. The new pair is then cached and written back to the
                        // configuration.
                        if (dbpass.Result) {
                            App.SetDBPasswordAndUserNameCache(dbpass.Username, dbpass.Password, null);
                            App.ServiceManager.ConfigService.SQLDatabaseUser = dbpass.Username;
                            App.ServiceManager.ConfigService.SQLDatabasePassword = dbpass.Password;
                        } else {
                            throw new BxUserException(TxLocalization.F.StoredDatabaseUsernameAndPasswordAreIncorrectAddOnWillExit);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs interactive setup for a non-Ok state. Special testing mode skips the confirmation,
        /// the backup check and the dialogs, and uses fixed credentials instead.
        /// </summary>
        public void PerformDBSetupProcess(BxDatabaseManager.DatabaseState dbState) {
            //first check if current user is superuser
            this.CheckIfCurrentUserIsSuperUser();

            //this thingy will bypass application stuff and perform from hard coded password and username.
            if (!BxApplication.SpecialTestingModeActive) {
                int result;
                if (dbState == BxDatabaseManager.DatabaseState.NeedsUpdate) {
                    result = App.MessageBox(TxLocalization.F.DatabaseIsTooOldRequiresUpgradeForAddOnWantToSetupDatabaseNowFormat(App.LongAddonName), 1, TxLocalization.F.Yes, TxLocalization.F.No);
                } else {
                    result = App.MessageBox(TxLocalization.F.DatabaseRequiresSetupForAddOnWantToSetupDatabaseNowFormat(App.LongAddonName), 1, TxLocalization.F.Yes, TxLocalization.F.No);
                }
                // The buttons are numbered from 1 in the order given (Yes = 1, No = 2), so 2 means
                // the user declined.
                if (result == 2) {
                    throw new BxUserException(TxLocalization.F.UserHasCancelledDatabaseSetupRunningOfAddOnHasStoppedFormat(App.LongAddonName));
                }
                this.CheckDatabaseBackup();
                // Only a fresh install asks for credentials. An upgrade reuses the ones already
                // stored in the configuration.
                if (dbState == BxDatabaseManager.DatabaseState.NeedsInstall) {
                    WinFrm_DBPassword dbpass = new WinFrm_DBPassword(App);
                    TxWinFrmWrapper wrapper = new TxWinFrmWrapper(dbpass);
                    wrapper.ShowDialog();
                    if (dbpass.Result) {
                        myDBPassword = dbpass.Password;
                        myDBUserName = dbpass.Username;
                    } else {
                        throw new BxUserException(TxLocalization.F.UserHasCancelledDatabaseSetupRunningOfAddOnHasStoppedFormat(App.LongAddonName));
                    }
                } else {
                    myDBUserName = App.ServiceManager.ConfigService.SQLDatabaseUser;
                    myDBPassword = App.ServiceManager.ConfigService.SQLDatabasePassword;

                }
            } else {
                myDBUserName = App.SpecialTestingModeActiveDBUsername;
                myDBPassword = App.SpecialTestingModeActiveDBPassword;
            }
            try {

                // The progress bar maximum is 150. Each callback from BxADONETTransaction advances
                // it by one through myUpdateprogressbar.
                App.StartProgressBar(TxLocalization.F.CreatingUpgradingDatabase, 150);
                // A static hook that the finally block clears again, so transactions after setup
                // no longer drive the bar.
                BxADONETTransaction.UpdateProgressbar = myUpdateprogressbar;
                // The flag is true only while CreateOrUpgradeDatabase runs, and it is reset even
                // on failure.
                App.IsDBUpdateinProgress = true;
                this.CreateOrUpgradeDatabase();

            } finally {
                App.IsDBUpdateinProgress = false;
                BxADONETTransaction.UpdateProgressbar = null;
                App.StopProgressBar();
                App.DisposeProgressBarIfNecessary();
            }
            // Even after success, the caller receives a BxUserException asking the user to restart
            // SBO.
            throw new BxUserException(TxLocalization.F.DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBOFormat(App.LongAddonName));
        }
        /// <summary>
        /// Progress callback installed on BxADONETTransaction during setup.
        /// </summary>
        private void myUpdateprogressbar() {
            App.IncrementProgressBar();
        }
        #endregion
        protected BxApplication myApplication;

    }

}

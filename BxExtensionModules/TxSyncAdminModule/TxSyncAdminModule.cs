using System;

namespace BxExtensionModules.TxSyncAdminModule
{
    /// <summary>
    /// Offering business logic functions for the sync queue administration.
    /// </summary>
    public class TxSyncAdminModule
    {
        /// <summary>
        /// Number of days to be kept in the sync log for successful entries (older entries
        /// will be deleted).
        /// </summary>
        protected const int PURGE_KEEPDAYS = 30;

        /// <summary>
        /// Every n days, perform the automatic purging (down to not closer to today than PURGE_KEEPDAYS).
        /// </summary>
        protected const int PURGE_CYCLEDAYS = 7;
        /// <summary>
        /// In case of a purging error, we must not try again immediately so as to avoid spamming
        /// the users. Instead wait n days (while still respecting the PURGE_CYCLEDAYS cycle).
        /// </summary>
        protected const int PURGE_RETRYDAYSONERROR = 3;

        /// <summary>
        /// Opens the administration form.
        /// </summary>
        /// <param name="app">The application.</param>
        public void OpenAdministrationForm(AlbeTix.BxApplication app)
        {
            new TxSyncAdministrationForm(app, this);
        }

        /// <summary>
        /// Deletes old log entries of the syncronisation mechanism.
        /// </summary>
        public void SyncLogPurgeIfNeeded(AlbeTix.BxApplication app)
        {
            // NULL_Date means purging never ran, so it runs at once.
            DateTime lastPurge = app.ServiceManager.ConfigService.LastSyncLogPurgeDate;
            if (lastPurge == BelvoTor.BxCoreUtility.NULL_Date ||
                lastPurge.AddDays(PURGE_CYCLEDAYS) < DateTime.Today)
            {
                /// Try to purge, mark last purge deliberately with retry offset date,
                /// in case an error occurs while purging which would usually crash the program and
                /// thus we might attempt purging forever. So we remember the failure and wait
                /// a few days before a next retry.
                app.ServiceManager.ConfigService.LastSyncLogPurgeDate = DateTime.Today.AddDays(-PURGE_CYCLEDAYS + PURGE_RETRYDAYSONERROR);

                // With 30 days kept, entries older than today minus 30 are deleted.
                DateTime purgeBefore = DateTime.Today.AddDays(-PURGE_KEEPDAYS);

                app.StartProgressBar(TxLocalization.F.AutomaticSyncLogPurgingHasBeenStarted, 10);
                try
                {
                    app.IncrementProgressBar();

                    BOTransactions.Sync_PurgeOldEntries(app.DBConnectionParams, purgeBefore);

                    // Only after success is the date set to today, which starts the full 7-day
                    // cycle again.
                    app.ServiceManager.ConfigService.LastSyncLogPurgeDate = DateTime.Today; /// purging successful terminated -- mark it with current date
                }
                finally
                {
                    app.StopProgressBar();
                }
            }
        }

        #region ---- Helpers ----


        /// <summary>
        /// Cached BOTransactions instance.
        /// </summary>
        public virtual BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations.TxSyncAdminBOTransactions BOTransactions
        {
            get
            {
                // Created on first use and reused after that; the check does not guard against two
                // threads creating it at once.
                if (myBOTransactionsCached == null)
                {
                    myBOTransactionsCached = new BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations.TxSyncAdminBOTransactions();
                }
                return myBOTransactionsCached;
            }
        }
        /// <summary>
        /// Cached BOTransactions instance.
        /// </summary>
        protected BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations.TxSyncAdminBOTransactions myBOTransactionsCached;

        #endregion
    }
}

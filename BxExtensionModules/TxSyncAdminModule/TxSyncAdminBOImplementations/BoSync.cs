/*
 * Reports on and maintains the sync queue table through the transaction held by the base class.
 * QueueStats runs four separate queries: processed, open, errored and most recently modified
 * entries. LogQuery lists entries of one state within a creation-date window, and PurgeOldEntries
 * deletes processed entries created before a given day. Processed holds Y or N, and an entry
 * counts as errored when it is still N and carries a non-empty error message, so errored entries
 * are a subset of open ones.
 */
using System;
using BxDALInterfaces;
using TxDataSets;
using BelvoTor;
using AlbeTix;

namespace BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations
{
    public class BoSync:TxExtensionModulesBoImpl.TxBOBaseClasses.TxBoBase
    {
        protected const int PURGE_QUERY_TIMEOUTSECONDS = 30 * 60;

        public BoSync(BxIDALTransaction trans)
            : base(trans)
        {
        }

        /// <summary>
        /// Each value is preset, so it keeps 0, or NULL_Date for LastRun, when its query returns no
        /// row.
        /// </summary>
        public QueueStatsData QueueStats()
        {
            QueueStatsData theResult = new QueueStatsData();

            theResult.NumDone = 0;
            string theSQL = "SELECT COUNT(*) as Total FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.SyncQueue)
                + " WHERE " + BxCoreUtility.ClauseEQ(TxDataSet.Me.SyncQueue.ProcessedColumn, "Y");
            using (TxISQLRecordset theRecordset = this.myTransaction.GetRecordset(theSQL))
            {
                if (!theRecordset.EoF)
                {
                    theResult.NumDone = theRecordset.GetFieldInt("Total");
                }
            }

            theResult.NumOpen = 0;
            theSQL = "SELECT COUNT(*) as Total FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.SyncQueue)
                + " WHERE " + BxCoreUtility.ClauseEQ(TxDataSet.Me.SyncQueue.ProcessedColumn, "N");
            using (TxISQLRecordset theRecordset = this.myTransaction.GetRecordset(theSQL))
            {
                if (!theRecordset.EoF)
                {
                    theResult.NumOpen = theRecordset.GetFieldInt("Total");
                }
            }

            theResult.NumError = 0;
            // NumError is counted among the open entries, so NumOpen already includes it. For
            // example, 10 open entries of which 3 carry an error message give NumOpen 10 and
            // NumError 3.
            theSQL = "SELECT COUNT(*) as Total FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.SyncQueue)
                + " WHERE " + BxCoreUtility.ClauseEQ(TxDataSet.Me.SyncQueue.ProcessedColumn, "N")
                + " AND " + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ErrorMessageColumn) + " IS NOT NULL " 
                + " AND " + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ErrorMessageColumn) + " <> ''";
            using (TxISQLRecordset theRecordset = this.myTransaction.GetRecordset(theSQL))
            {
                if (!theRecordset.EoF)
                {
                    theResult.NumError = theRecordset.GetFieldInt("Total");
                }
            }

            theResult.LastRun = BxCoreUtility.NULL_Date;
            // TOP 1 with both columns sorted descending picks the most recently modified entry,
            // whatever its state. Date and time are stored separately and joined into one
            // DateTime.
            theSQL = "SELECT TOP 1 " + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ModifyDateColumn)
                + ", " + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ModifyTimeColumn)
                + " FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.SyncQueue)
                + " ORDER BY " + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ModifyDateColumn) + " DESC, "
                + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ModifyTimeColumn) + " DESC";
            using (TxISQLRecordset theRecordset = this.myTransaction.GetRecordset(theSQL))
            {
                if (!theRecordset.EoF)
                {
                    theResult.LastRun = BxCoreUtility.JoinDateTimeComposite(
                        theRecordset.GetFieldDate(BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ModifyDateColumn)),
                        theRecordset.GetFieldTime(BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ModifyTimeColumn)));
                }
            }

            return theResult;

        }

        public enum LogQueryStates
        {
            ToBeSynced,
            SyncErrors,
            Successful
        }

        /// <summary>
        /// The window runs from seven days before today's database date up to today, both at
        /// midnight. With today the 20th it covers the 13th to the 20th, inclusive on the date
        /// column.
        /// </summary>
        public TxDataSet.SyncQueueDataTable LogQuery(LogQueryStates qstate, int limit)
        {
            DateTime currentDateTime = myTransaction.DBConnectionParams.GetDateTimeNow().Date;
            return this.LogQuery(qstate, limit, currentDateTime.AddDays(-7), currentDateTime);
        }
        /// <summary>
        /// limit goes straight to the query, with no look-ahead row.
        /// </summary>
        public TxDataSet.SyncQueueDataTable LogQuery(LogQueryStates qstate, int limit, DateTime fromDate, DateTime toDate)
        {
            string selectSQL = "";
            switch (qstate)
            {

                case LogQueryStates.Successful:
                    selectSQL += BxCoreUtility.ClauseEQ(TxDataSet.Me.SyncQueue.ProcessedColumn, "Y");
                    break;
                case LogQueryStates.SyncErrors:
                    selectSQL += BxCoreUtility.ClauseEQ(TxDataSet.Me.SyncQueue.ProcessedColumn, "N")
                        + " AND " + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ErrorMessageColumn) + " IS NOT NULL "
                        + " AND " + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.ErrorMessageColumn) + " <> ''";
                    break;
                case LogQueryStates.ToBeSynced:
                    selectSQL += BxCoreUtility.ClauseEQ(TxDataSet.Me.SyncQueue.ProcessedColumn, "N");
                    break;
            }
            // Every listed state adds a clause, so the AND is added in those cases. A value
            // outside the enum leaves the state filter empty, and only the date range applies.
            if (!BxCoreUtility.IsEmpty(selectSQL))
            {
                selectSQL += " AND ";
            }
            selectSQL += BxCoreUtility.ClauseGE(TxDataSet.Me.SyncQueue.CreatedDateColumn, fromDate)
                + " AND " + BxCoreUtility.ClauseLE(TxDataSet.Me.SyncQueue.CreatedDateColumn, toDate);

            string orderSQL = BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.CreatedDateColumn) + " DESC, " + BxCoreUtility.DBColumnName(TxDataSet.Me.SyncQueue.CreatedTimeColumn) + " DESC";
            return myTransaction.QueryDataTable<TxDataSet.SyncQueueDataTable>(selectSQL, orderSQL, limit);
        }

        /// <summary>
        /// The time part of keepDate is dropped, and only processed entries created strictly before
        /// that day are deleted. With keepDate the 15th at 18:00, processed entries from the 14th
        /// and earlier go, while those from the 15th and all unprocessed ones stay.
        /// </summary>
        public void PurgeOldEntries(DateTime keepDate)
        {
            DateTime deleteBefore = keepDate.Date;
            string theSQL = "DELETE FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.SyncQueue)
                + " WHERE " + BxCoreUtility.ClauseLT(TxDataSet.Me.SyncQueue.CreatedDateColumn, deleteBefore)
                + " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.SyncQueue.ProcessedColumn, "Y");
            // The delete runs by opening a recordset on the statement, which is disposed at once.
            using (myTransaction.GetRecordset(theSQL))
            {
            }
        }
    }

}

/*
 * Wraps each BoSync operation in its own transaction opened from a session: the queries use a
 * read-only ADO.NET transaction and the purge a writable one. Each method gets a BoSync from the
 * factory singleton, runs one call, commits and returns. On any exception it rolls back and throws
 * a new Exception with the same message and the original as inner exception, so callers see only
 * the plain Exception type. The using block disposes the transaction after commit or rollback.
 */
using System;
using TxExtensionModulesBoImpl.TxBOBaseClasses;
using BxDALInterfaces;
using TxDataSets;
using BelvoTor;

namespace BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations
{
    public class TxSyncAdminBOTransactions : TxBOTransactionsBase
    {
        public virtual QueueStatsData Sync_QueueStats(BxDBConnectionParams session)
        {
            using (BxIDALTransaction theTransaction = this.StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    QueueStatsData theResult = TxSyncAdminBOFactory.Me.GetSync(theTransaction).QueueStats();
                    theTransaction.Commit();
                    return theResult;
                }
                catch (Exception e)
                {
                    theTransaction.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
        }

        /// <summary>
        /// Uses the seven-day default window of BoSync.LogQuery.
        /// </summary>
        public virtual TxDataSet.SyncQueueDataTable Sync_LogQuery(BxDBConnectionParams session, BoSync.LogQueryStates qstate, int limit)
        {
            using (BxIDALTransaction theTransaction = this.StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.SyncQueueDataTable theResult = TxSyncAdminBOFactory.Me.GetSync(theTransaction).LogQuery(qstate, limit);
                    theTransaction.Commit();
                    return theResult;
                }
                catch (Exception e)
                {
                    theTransaction.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
        }

        public virtual TxDataSet.SyncQueueDataTable Sync_LogQuery(BxDBConnectionParams session, BoSync.LogQueryStates qstate, int limit, DateTime fromDate, DateTime toDate)
        {
            using (BxIDALTransaction theTransaction = this.StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.SyncQueueDataTable theResult = TxSyncAdminBOFactory.Me.GetSync(theTransaction).LogQuery(qstate, limit, fromDate, toDate);
                    theTransaction.Commit();
                    return theResult;
                }
                catch (Exception e)
                {
                    theTransaction.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
        }

        /// <summary>
        /// Needs the writable transaction because the purge deletes rows; the delete takes effect
        /// only when Commit is reached.
        /// </summary>
        public virtual void Sync_PurgeOldEntries(BxDBConnectionParams session, DateTime keepDate)
        {
            using (BxIDALTransaction theTransaction = this.StartADONETTransaction(session))
            {
                try
                {
                    TxSyncAdminBOFactory.Me.GetSync(theTransaction).PurgeOldEntries(keepDate);
                    theTransaction.Commit();
                }
                catch (Exception e)
                {
                    theTransaction.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
        }
    }

}

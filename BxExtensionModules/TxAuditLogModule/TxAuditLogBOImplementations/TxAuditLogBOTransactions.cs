/*
 * Runs audit log operations from the audit log factory inside a data access transaction opened for
 * the given connection parameters. Queries use a read-only transaction and clearing uses a
 * writable one. Each operation commits on success; on failure it rolls back and rethrows with the
 * original exception as the inner exception.
 */
namespace BxExtensionModules.TxAuditLogModule.TxAuditLogBOImplementations
{
    using System;
    using BxDALInterfaces;
    using TxDataSets;
    using TxExtensionModulesBoImpl.TxBOBaseClasses;

    public class TxAuditLogBOTransactions : TxBOTransactionsBase
    {
        /// <summary>
        /// Passes every filter and the limit through to the audit log query unchanged; hasmore is
        /// set by that query to signal whether more rows exist beyond the limit.
        /// </summary>
        public virtual TxDataSet.AuditDataTable AuditLog_Query(
            BxDBConnectionParams session,
            string addonName,
            DateTime fromDate,
            DateTime toDate,
            string transactionType,
            string messageType,
            string messageTable,
            string username,
            string sourceMachine,
            string message,
            int limit,
            out bool hasmore)
        {
            using (BxIDALTransaction transaction = this.StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    var result = TxAuditLogBOFactory.Me.GetAuditLog(transaction).Query(
                        addonName, fromDate, toDate, transactionType, messageType, messageTable, username, sourceMachine, message, limit, out hasmore);
                    // A read-only transaction is still committed before returning, so the using
                    // block disposes it only after it has finished.
                    transaction.Commit();
                    return result;
                }
                catch (Exception exception)
                {
                    // Rolls back before rethrowing, so the transaction is never disposed while
                    // left open.
                    transaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
        }

        public void AuditLog_ClearKeepingDays(BxDBConnectionParams session, int days)
        {
            // Uses a writable transaction because Clear changes stored audit rows, unlike the
            // query above.
            using (BxIDALTransaction transaction = this.StartADONETTransaction(session))
            {
                try
                {
                    TxAuditLogBOFactory.Me.GetAuditLog(transaction).Clear(days);
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
        }
    }
}

/*
 * Reads and purges audit log rows. Query turns each non-empty filter argument into an SQL clause
 * through the two private helpers and joins the clauses with AND. It then asks for one row more
 * than the caller's limit, so it can report whether more rows matched. Clear deletes old rows, and
 * it works only when the transaction passed to the constructor is an ADO.NET transaction. Both
 * methods act through the transaction held by the base class.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BxDALInterfaces;
using AlbeTix;
using TxDataSets;
using System.Data;
using BelvoTor;

namespace BxExtensionModules.TxAuditLogModule.TxAuditLogBOImplementations
{
    public class BoAuditLog : TxExtensionModulesBoImpl.TxBOBaseClasses.TxBoBase
    {
        /// <summary>
        /// Timeout given to ExecuteSQLwithTimeout for the delete in Clear: 30 * 60 = 1800.
        /// </summary>
        protected const int CLEAR_TIMEOUT = 30*60;

        public BoAuditLog(BxIDALTransaction trans)
            : base(trans)
        {

        }

        /// <summary>
        /// Adds an exact-match clause only when filterText is not empty, so an empty filter puts no
        /// restriction on that column.
        /// </summary>
        private void AddFilterClause(List<string> filterClauses, DataColumn dataColumn, string filterText)
        {
            if (!BxCoreUtility.IsEmpty(filterText))
            {
                filterClauses.Add(BxCoreUtility.ClauseEQ(dataColumn, filterText));
            }
        }

        /// <summary>
        /// Wraps filterText in % on both sides for a substring match: "abc" becomes the pattern
        /// %abc%. Empty text adds no clause.
        /// </summary>
        private void AddFilterClauseLike(List<string> filterClauses, DataColumn dataColumn, string filterText)
        {
            if (!BxCoreUtility.IsEmpty(filterText))
            {
                filterClauses.Add(BxCoreUtility.ClauseLIKE(dataColumn, "%" + filterText + "%"));
            }
        }

        /// <summary>
        /// Date bounds are inclusive and are skipped when they hold the null date. messageType must
        /// match exactly, while the other text arguments match as substrings.
        /// </summary>
        public TxDataSet.AuditDataTable Query(string addonName, DateTime fromDate, DateTime toDate, string transactionType, string messageType, string messageTable, string username, string sourceMachine, string message, int limit, out bool hasmore)
        {
            List<string> filterClauses = new List<string>();

            TxDataSet.AuditDataTable t = TxDataSet.Me.Audit;

            if (!BxCoreUtility.IsNullDate(fromDate))
            {
                filterClauses.Add(BxCoreUtility.ClauseGE(t.DateColumn, fromDate));
            }
            if (!BxCoreUtility.IsNullDate(toDate))
            {
                filterClauses.Add(BxCoreUtility.ClauseLE(t.DateColumn, toDate));
            }
            AddFilterClauseLike(filterClauses, t.AddOnNameColumn, addonName);
            AddFilterClauseLike(filterClauses, t.TransactionTypeColumn, transactionType);
            AddFilterClause(filterClauses, t.MessageTypeColumn, messageType);
            AddFilterClauseLike(filterClauses, t.MessageColumn, message);
            AddFilterClauseLike(filterClauses, t.MessageTableColumn, messageTable);
            AddFilterClauseLike(filterClauses, t.UserNameColumn, username);
            AddFilterClauseLike(filterClauses, t.SourceMachineColumn, sourceMachine);
            // Stays null when no filter was given, and QueryDataTable is then called with a null
            // filter.
            string filterSQL = null;
            if (filterClauses.Count > 0)
            {
                filterSQL = string.Join(" AND ", filterClauses.ToArray());
            }
            // Sorting by date and then time, both descending, puts the newest entries first, so
            // the row trimmed below is the oldest one fetched.
            string orderSQL = BxCoreUtility.DBColumnName(TxDataSet.Me.Audit.DateColumn) + " DESC, " + BxCoreUtility.DBColumnName(TxDataSet.Me.Audit.TimeColumn) + " DESC";
            // One extra row is fetched as a look-ahead. With limit 50 the query asks for 51 rows.
            // If 51 come back, the 51st is removed and hasmore becomes true; 50 or fewer are
            // returned unchanged with hasmore false.
            int querylimit = limit + 1;

            hasmore = false;
            TxDataSet.AuditDataTable result = this.myTransaction.QueryDataTable<TxDataSet.AuditDataTable>(filterSQL, orderSQL, querylimit);
            if (result.Count > limit)
            {
                result.RemoveAuditRow(result[result.Count - 1]);
                hasmore = true;
            }
            
            return result;
        }

        public void Clear(int days)
        {
			// Clear needs the ADO.NET transaction type to call ExecuteSQLwithTimeout, so any other
			// transaction makes it throw before anything is deleted.
			BxDALforADONET.BxADONETTransaction dalAdonet = this.myTransaction as BxDALforADONET.BxADONETTransaction;
			if (dalAdonet == null)
			{
				throw new Exception("Must be executed in an ADONET transaction.");
			}
			// The cutoff comes from GetDateTimeNow of the connection parameters. With days 30 it
			// is that moment minus 30 days, and rows dated at or before it are deleted. Days 0
			// puts the cutoff at the current moment.
			DateTime dateBefore = dalAdonet.DBConnectionParams.GetDateTimeNow().AddDays(-days);
            string sql = "DELETE FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.Audit) +
                " WHERE " + BxCoreUtility.ClauseLE(TxDataSet.Me.Audit.DateColumn, dateBefore);
            dalAdonet.ExecuteSQLwithTimeout(sql, CLEAR_TIMEOUT);
        }
    }

}

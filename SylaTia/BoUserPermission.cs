/*
 * Reads a user's permission rows from the UserPermission table through the shared transaction,
 * either all of them for one user or the single row for one permission ID.
 */
using BxDALInterfaces;
using BelvoTor;
using TxDataSets;

namespace SylaTia
{
    public class BoUserPermission
    {
        private BxDALInterfaces.BxIDALTransaction myTransaction;

        public BoUserPermission(BxDALInterfaces.BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }

        public virtual TxDataSet.UserPermissionDataTable QueryByUserKey(int userKey)
        {
            // Filters on the column that links a permission row to the user key.
            string where = BelvoTor.BxCoreUtility.ClauseEQ(TxDataSet.Me.UserPermission.UserLinkSBOColumn, userKey);
            string orderby = BelvoTor.BxCoreUtility.DBColumnName(TxDataSet.Me.UserPermission.PermissionIDSBOColumn);
            // Rows come back ordered by permission ID.
            return this.myTransaction.QueryDataTable<TxDataSet.UserPermissionDataTable>(where, orderby);
        }

        public virtual TxDataSet.UserPermissionRow GetByUserKeyAndPermissionID(int userKey, string permissionID)
        {
            TxDataSet.UserPermissionRow result;
            string where = BelvoTor.BxCoreUtility.ClauseEQ(TxDataSet.Me.UserPermission.UserLinkSBOColumn, userKey) 
                + " AND " + BelvoTor.BxCoreUtility.ClauseEQ(TxDataSet.Me.UserPermission.PermissionIDSBOColumn, permissionID);

            // No order is given, so when several rows match, which one becomes tbl[0] depends on
            // the database; when no row matches, the result is null.
            TxDataSet.UserPermissionDataTable tbl = this.myTransaction.QueryDataTable<TxDataSet.UserPermissionDataTable>(where, null);

            if (tbl.Count >= 1)
            {
                result = tbl[0];
            }
            else
            {
                result = null;
            }
            return result;
        }
    }
}

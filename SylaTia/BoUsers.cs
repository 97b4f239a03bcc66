/*
 * Fetches a single user row through the shared transaction, by internal key or by user code, and
 * returns null when nothing matches.
 */
using BxDALInterfaces;
using BelvoTor;
using System.  Linq;
using TxDataSets;

namespace SylaTia
{
    public class BoUsers
    {
        private BxDALInterfaces.BxIDALTransaction myTransaction;

        public BoUsers(BxDALInterfaces.BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }

        public virtual TxDataSets.TxDataSet.UsersRow GetByInternalKey(int internalKey)
        {
            TxDataSet.UsersRow result;
            string where = BelvoTor.BxCoreUtility.ClauseEQ(TxDataSet.Me.Users.InternalKeySBOColumn, internalKey);

            // A null order-by leaves row order to the database, so with more than one match the
            // returned row is whichever comes first.
            TxDataSet.UsersDataTable tbl = this.myTransaction.QueryDataTable<TxDataSet.UsersDataTable>(where, null);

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

        public virtual TxDataSets.TxDataSet.UsersRow GetByUserName(string userCode)
        {
            TxDataSet.UsersRow result;
            // The userCode argument is matched against the user code column.
            string where = BelvoTor.BxCoreUtility.ClauseEQ(TxDataSet.Me.Users.UserCodeSBOColumn, userCode);

            TxDataSet.UsersDataTable tbl = this.myTransaction.QueryDataTable<TxDataSet.UsersDataTable>(where, null);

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

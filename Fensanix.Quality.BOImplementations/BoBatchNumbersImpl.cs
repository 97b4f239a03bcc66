/*
 * Reads batch-number rows through the transaction passed to the constructor. It can filter by item
 * code, by batch number or by both, and returns the typed table filled by QueryDataTable.
 */
using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoBatchNumbersImpl
    {
        #region Private variables

        /// <summary>
        /// Every query in the class reads through this shared transaction; the class itself never
        /// commits or rolls it back.
        /// </summary>
        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoBatchNumbersImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual SoldaRen.BatchNumbersOBTNDataTable QueryByItemCode(string itemCode)
        {
            // Returns the rows for one item, sorted by batch number so that item's batches come
            // back in a fixed order.
            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.BatchNumbersOBTN.ItemCodeSBOColumn, itemCode);
            string orderByClause =
                BxCoreUtility.QDBColumnName(SoldaRen.Me.BatchNumbersOBTN.BatchNumberSBOColumn);

            return myTransaction.QueryDataTable<SoldaRen.BatchNumbersOBTNDataTable>(clause, orderByClause);
        }

        public virtual SoldaRen.BatchNumbersOBTNDataTable QueryByBatchNumber(string batchNumber)
        {
            // Reverse lookup: one batch number can appear under several items, so the rows are
            // sorted by item code.
            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.BatchNumbersOBTN.BatchNumberSBOColumn, batchNumber);
            string orderByClause =
                BxCoreUtility.QDBColumnName(SoldaRen.Me.BatchNumbersOBTN.ItemCodeSBOColumn);

            return myTransaction.QueryDataTable<SoldaRen.BatchNumbersOBTNDataTable>(clause, orderByClause);
        }

        public virtual SoldaRen.BatchNumbersOBTNDataTable QueryByItemCodeAndBatchNumber(string itemCode,
            string batchNumber)
        {
            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.BatchNumbersOBTN.ItemCodeSBOColumn, itemCode);
            // The two equality clauses are joined with AND. The order-by is null, so rows come
            // back in whatever order the query returns them.
            clause += " AND " +
                      BxCoreUtility.ClauseEQ(SoldaRen.Me.BatchNumbersOBTN.BatchNumberSBOColumn, batchNumber);

            return myTransaction.QueryDataTable<SoldaRen.BatchNumbersOBTNDataTable>(clause, null);
        }

        #endregion

        #endregion
    }
}

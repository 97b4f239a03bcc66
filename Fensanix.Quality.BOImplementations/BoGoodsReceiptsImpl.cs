/*
 * Returns the lines of one goods receipt, selected by DocEntry and ordered by line number, through
 * the constructor's transaction.
 */
using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoGoodsReceiptsImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors
        public BoGoodsReceiptsImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }

        #endregion

        #region Public methods

        #region QueryMethods

        public virtual SoldaRen.GoodsReceiptLinesIGN1DataTable QueryByDocEntry(int? docEntry)
        {
            // A null DocEntry returns a new empty table and runs no query, so callers always get a
            // table they can loop over.
            if (!docEntry.HasValue)
                return new SoldaRen.GoodsReceiptLinesIGN1DataTable();

            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.GoodsReceiptLinesIGN1.DocEntrySBOColumn, docEntry);
            string orderByClause =
                BxCoreUtility.QDBColumnName(SoldaRen.Me.GoodsReceiptLinesIGN1.LineNumColumn);

            return myTransaction.QueryDataTable<SoldaRen.GoodsReceiptLinesIGN1DataTable>(clause, orderByClause);
        }
        #endregion

        #endregion
    }
}

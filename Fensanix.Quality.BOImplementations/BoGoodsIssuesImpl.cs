/*
 * Returns the lines of one goods issue, selected by DocEntry and ordered by line number, through
 * the constructor's transaction.
 */
using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoGoodsIssuesImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors
        public BoGoodsIssuesImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }

        #endregion

        #region Public methods

        #region QueryMethods

        public virtual SoldaRen.GoodsIssueLinesIGE1DataTable QueryByDocEntry(int? docEntry)
        {
            // A null DocEntry returns a new empty table without touching the database, so callers
            // can loop over the result without a null check.
            if (!docEntry.HasValue)
                return new SoldaRen.GoodsIssueLinesIGE1DataTable();

            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.GoodsIssueLinesIGE1.DocEntrySBOColumn, docEntry);
            string orderByClause =
                BxCoreUtility.QDBColumnName(SoldaRen.Me.GoodsIssueLinesIGE1.LineNumColumn);

            return myTransaction.QueryDataTable<SoldaRen.GoodsIssueLinesIGE1DataTable>(clause, orderByClause);
        }
        #endregion

        #endregion
    }
}

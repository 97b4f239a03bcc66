/*
 * Reads rows of the typed FormattedSearches table through the transaction's QueryDataTable, with a
 * caller-supplied filter or an equality filter on FormID, and no sort order.
 */
using SylaTia;
using BxDALInterfaces;
using TxDataSets;
using BelvoTor;
using SAPbobsCOM;

namespace SylaTia
{
  public class BoFormattedSearches
  {
    private BxIDALTransaction myTransaction;

    public BoFormattedSearches (BxIDALTransaction transaction)
    {
      myTransaction = transaction;
    }

    public virtual TxDataSet.FormattedSearchesDataTable QueryFormattedSearchesByForm (string formID)
    {
      string filter = BxCoreUtility.ClauseEQ (TxDataSet.Me.FormattedSearches.FormIDColumn, formID);
      return QueryFormattedSearches (filter);
    }

    public virtual TxDataSet.FormattedSearchesDataTable QueryFormattedSearches (string filter)
    {
      string sort = null;
      return myTransaction.QueryDataTable<TxDataSet.FormattedSearchesDataTable> (filter, sort);
    }

  }
}

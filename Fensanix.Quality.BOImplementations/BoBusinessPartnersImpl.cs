/*
 * Looks up one business partner by card code through the constructor's transaction and returns the
 * first matching typed row, or null when nothing matches.
 */
using System;

using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoBusinessPartnersImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoBusinessPartnersImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual SoldaRen.BusinessPartnersOCRDRow QueryByCardCode(string cardCode)
        {
            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.BusinessPartnersOCRD.CardCodeSBOColumn, cardCode);
            SoldaRen.BusinessPartnersOCRDDataTable dataTable =
                myTransaction.QueryDataTable<SoldaRen.BusinessPartnersOCRDDataTable>(clause, null);
            // An empty result gives null rather than an exception, so callers must check for null;
            // when several rows match, only the first is returned.
            if (dataTable.Count <= 0)
                return null;

            return dataTable[0];
        }
        #endregion

        #endregion
    }
}

/*
 * Fetches one warehouse by code through the constructor's transaction and returns its typed row,
 * or null when no warehouse has that code.
 */
using System;

using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoWarehousesImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoWarehousesImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual SoldaRen.WarehousesOWHSRow QueryByCode(string whCode)
        {
            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.WarehousesOWHS.WarehouseCodeSBOColumn, whCode);
            SoldaRen.WarehousesOWHSDataTable dataTable =
                myTransaction.QueryDataTable<SoldaRen.WarehousesOWHSDataTable>(clause, null);
            // When several rows match, only the first is returned; callers must handle a null
            // result.
            if (dataTable.Count <= 0)
                return null;

            return dataTable[0];
        }
        #endregion

        #endregion
    }
}

/*
 * Looks up a single resource by code and lists the resource groups from ORSB as valid values. Both
 * run through the constructor's transaction.
 */
using System;

using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoResourcesImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoResourcesImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual SoldaRen.ResourceORSCRow QueryByCode(string resCode)
        {
            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.ResourceORSC.ResourceCodeSBOColumn, resCode);
            SoldaRen.ResourceORSCDataTable dataTable =
                myTransaction.QueryDataTable<SoldaRen.ResourceORSCDataTable>(clause, null);
            // No match gives null; otherwise the first row is returned, even when several rows
            // match.
            if (dataTable.Count <= 0)
                return null;

            return dataTable[0];
        }
        #endregion

        /// <summary>
        /// Like the group helper, this neither commits nor rolls back, so the caller keeps
        /// control of the transaction.
        /// </summary>
        public virtual BxValidValues GetResourceGroupsAsValidValues()
        {
            BxValidValues result = new BxValidValues(new BxValidValues.NumericComparer());
            result.Add(string.Empty, string.Empty);
            // Unlike BoResourceGroupImpl, this query has no DISTINCT and no try/catch. Repeated
            // rows therefore reach Add, and database errors propagate unwrapped.
            string mySQL = string.Format(
                "SELECT {0}, {1} FROM {2}", "ResGrpCod", "ResGrpNam", "ORSB"
            );

            using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
            {
                while (recordSet.EoF == false)
                {
                    // Group codes are read as integers and stored as string keys, and names are
                    // stored as read; the blank entry added above stays first.
                    result.Add(
                        BxCoreUtility.IntToString(recordSet.GetFieldInt("ResGrpCod")),
                        recordSet.GetFieldString("ResGrpNam")
                        );
                    recordSet.MoveNext();
                }
            }

            return result;
        }
        #endregion
    }
}

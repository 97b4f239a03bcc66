/*
 * Builds a code-to-name list of resource groups from ORSB as valid values, through the
 * constructor's transaction, with a blank entry first.
 */
using System;

using BxDALInterfaces;
using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoResourceGroupImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoResourceGroupImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual BxValidValues GetResourceGroupAsValidValues()
        {
            BxValidValues result = new BxValidValues(new BxValidValues.NumericComparer());
            // The blank first entry gives callers an empty choice ahead of the real groups.
            result.Add(string.Empty, string.Empty);
            string whereClause = null;
            // DISTINCT removes repeated code-name pairs. No WHERE is appended, so every ORSB row
            // is read.
            string mySQL = string.Format(
                "SELECT DISTINCT {0}, {1} FROM {2} ",
                "ORSB.ResGrpCod", "ORSB.ResGrpNam", "ORSB"
            );

            if (whereClause != null)
                mySQL += " WHERE " + whereClause;

            try
            {
                using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
                {
                    while (recordSet.EoF == false)
                    {
                        // Each integer ResGrpCod becomes a string key with IntToString, and the
                        // group name is stored as read.
                        result.Add(
                            BxCoreUtility.IntToString(recordSet.GetFieldInt("ResGrpCod")),
                            recordSet.GetFieldString("ResGrpNam")
                            );
                        // Advances one row per pass; without MoveNext the loop would never reach
                        // EoF.
                        recordSet.MoveNext();
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any failure rethrows with the original exception as inner; the caller's
                // transaction is left to the caller.
                throw new Exception(ex.Message, ex);
            }
        }
        #endregion

        #endregion
    }
}

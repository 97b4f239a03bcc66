/*
 * Lists the business-partner groups of type 'S' from OCRG as code-to-name valid values, with a
 * blank entry first. The rows are read through the constructor's transaction.
 */
using System;

using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoSupplierGroupImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoSupplierGroupImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual BxValidValues GetSupplierGroupAsValidValues()
        {
            BxValidValues result = new BxValidValues(new BxValidValues.NumericComparer());
            result.Add(string.Empty, string.Empty);
            // The literal includes its own quotes, so GroupType is compared with the string S.
            // whereClause is never null here, so the check below always appends the filter.
            string whereClause = string.Format("{0} = {1}", "OCRG.GroupType", "'S'");
            string mySQL = string.Format(
                "SELECT DISTINCT {0}, {1} FROM {2} ",
                "OCRG.GroupCode", "OCRG.GroupName", "OCRG"
            );

            if (whereClause != null)
                mySQL += " WHERE " + whereClause;

            try
            {
                using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
                {
                    while (recordSet.EoF == false)
                    {
                        // Each integer GroupCode becomes a string key with IntToString. The loop
                        // ends when MoveNext reaches EoF.
                        result.Add(
                            BxCoreUtility.IntToString(recordSet.GetFieldInt("GroupCode")),
                            recordSet.GetFieldString("GroupName")
                            );
                        recordSet.MoveNext();
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // A failure rethrows, keeping the original exception as inner; the caller's
                // transaction is left to the caller.
                throw new Exception(ex.Message, ex);
            }
        }
        #endregion

        #endregion
    }
}

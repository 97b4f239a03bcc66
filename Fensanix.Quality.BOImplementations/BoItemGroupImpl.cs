/*
 * Builds a code-to-name list of all item groups from OITB as valid values, reading the rows
 * through the constructor's transaction.
 */
using System;

using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoItemGroupImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoItemGroupImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual BxValidValues GetItemGroupAsValidValues()
        {
            // The first entry is an empty code with an empty name, so the list always offers a
            // blank choice ahead of the groups.
            BxValidValues result = new BxValidValues(new BxValidValues.NumericComparer());
            result.Add(string.Empty, string.Empty);
            string whereClause = null;
            string mySQL = string.Format(
                "SELECT DISTINCT {0}, {1} FROM {2} ",
                "OITB.ItmsGrpCod",
                "OITB.ItmsGrpNam",
                BxCoreUtility.DBTableName(SoldaRen.Me.ItemGroupOITB)
            );

            if (whereClause != null)
                mySQL += " WHERE " + whereClause;

            try
            {
                using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
                {
                    // Reads the recordset forward until EoF. Each numeric ItmsGrpCod is turned
                    // into a string key with IntToString, and the name is stored as read.
                    while (recordSet.EoF == false)
                    {
                        result.Add(
                            BxCoreUtility.IntToString(recordSet.GetFieldInt("ItmsGrpCod")),
                            recordSet.GetFieldString("ItmsGrpNam")
                            );
                        // MoveNext must stay at the end of the loop body; without it the loop
                        // never reaches EoF.
                        recordSet.MoveNext();
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // A failure is rethrown with the original as inner exception; the caller's
                // transaction is left to the caller.
                throw new Exception(ex.Message, ex);
            }
        }
        #endregion

        #endregion
    }
}

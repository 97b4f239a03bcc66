/*
 * Looks up a contact code for a business partner code through the shared transaction, reading the
 * first matching OCPR row.
 */
using BxDALInterfaces;
using BelvoTor;
using TxDataSets;


namespace SylaTia
{
    public class BoBusinessPartners
    {
        private BxDALInterfaces.BxIDALTransaction myTransaction;

        public BoBusinessPartners(BxDALInterfaces.BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }

        public virtual int ContactCodeGetByCardCode(string cardCode)
        {
            // Stays 0 when no OCPR row matches; with several matches only the first row the
            // database returns is used.
            int result = 0;

            string sql = "SELECT CntctCode FROM OCPR WHERE CardCode = " + BxCoreUtility.ToSQLString(cardCode);
            using (BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(sql))
            {
                if (!recordset.EoF)
                {
                    result = recordset.GetFieldInt("CntctCode");
                }
            }

            return result;
        }
    }
}

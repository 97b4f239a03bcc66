/*
 * Reads quality reason codes through a transaction handed in at construction and returns them as
 * typed rows, tables, single names or a list of valid values. Every query runs through that one
 * shared transaction, and no method here commits or rolls it back. Lookups built with the column
 * helpers use the typed schema's columns. The WMS methods instead build SQL from literal column
 * and table names, and the valid-values method reuses their result.
 */
using System;

using SAPbobsCOM;
using BxDALInterfaces;
using BxDALforSBODIAPI;
using BelvoTor;
using RennoVo;

namespace Fensanix.Quality.BOImplementations
{
    public class BoQCReasonCodesImpl
    {

        private BxIDALTransaction myTransaction;

        public BoQCReasonCodesImpl(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }

        /// <summary>
        /// Returns the one row whose code equals the argument, or null when the query yields a null
        /// table or no rows. If two or more rows match, it throws with the filter text in the
        /// message.
        /// </summary>
        public virtual SoldaRen.ReasonCodesRow GetByCode(string code)
        {
            SoldaRen.ReasonCodesRow aResult;

            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.ReasonCodes.CodeColumn, code);
            SoldaRen.ReasonCodesDataTable queriedDataTable = myTransaction.QueryDataTable<SoldaRen.ReasonCodesDataTable>(filter, null);

            if (queriedDataTable != null && queriedDataTable.Count == 1)
            {
                aResult = queriedDataTable[0];
            }
            else if (queriedDataTable == null || queriedDataTable.Count == 0)
            {
                aResult = null;
            }
            else
            {
                throw new Exception("More than one Reason Code found for filter: " + filter);
            }
            return aResult;
        }

        /// <summary>
        /// Always excludes rows whose canceled flag is "Y". If the code condition is non-empty, it
        /// also adds a LIKE clause on the code. It never returns null: an empty or null result
        /// becomes a fresh empty table.
        /// </summary>
        public virtual SoldaRen.ReasonCodesDataTable GetReasonCodesCFL(string codeCondition)
        {
            string filter = BxCoreUtility.ClauseNE(SoldaRen.Me.ReasonCodes.CanceledSBOColumn, "Y");
            if (!BxCoreUtility.IsEmpty(codeCondition))
            {
                filter += " AND " + BxCoreUtility.ClauseLIKE(SoldaRen.Me.ReasonCodes.CodeSBOColumn, BxCoreUtility.StringToLikeString(codeCondition, true));
            }

            SoldaRen.ReasonCodesDataTable queriedDataTable = myTransaction.QueryDataTable<SoldaRen.ReasonCodesDataTable>(filter, null);

            if (queriedDataTable != null && queriedDataTable.Count > 0) return queriedDataTable;
            return SoldaRen.Me.NewReasonCodesDataTable();
        }

        /// <summary>
        /// Reads only the first row of the result and returns its name, or null when no row
        /// matches.
        /// </summary>
        public virtual string QueryReasonNameForCode(string code)
        {
            string query = "SELECT " + BxCoreUtility.DBColumnName(SoldaRen.Me.ReasonCodes.NameColumn)  +
                           " FROM " + BxCoreUtility.QDBTableName(SoldaRen.Me.ReasonCodes) +
                           " WHERE " + BxCoreUtility.ClauseEQ(SoldaRen.Me.ReasonCodes.CodeColumn, code);

            using (TxISQLRecordset recordset = myTransaction.GetRecordset(query))
            {
                if (!recordset.EoF)
                {
                    return recordset.GetFieldString(BxCoreUtility.DBColumnName(SoldaRen.Me.ReasonCodes.NameColumn));
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Next takes codes above pkValue in ascending order, and Previous takes codes below it in
        /// descending order. Last uses no filter and descending order, and any other type uses no
        /// filter and ascending order. The first row of the result is returned.
        /// </summary>
        public virtual SoldaRen.ReasonCodesRow ReasonCodeNavigate(BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            string aFilter = null;
            string anOrder = BxCoreUtility.QDBColumnName(SoldaRen.Me.ReasonCodes.CodeSBOColumn);
            switch (type)
            {
                case BxNavigationType.nt_Next:
                    aFilter = BxCoreUtility.ClauseGT(SoldaRen.Me.ReasonCodes.CodeSBOColumn, pkValue);
                    break;
                case BxNavigationType.nt_Previous:
                    aFilter = BxCoreUtility.ClauseLT(SoldaRen.Me.ReasonCodes.CodeSBOColumn, pkValue);
                    anOrder += " DESC";
                    break;
                case BxNavigationType.nt_Last:
                    anOrder += " DESC";
                    break;
            }

            SoldaRen.ReasonCodesDataTable queriedDataTable = myTransaction.QueryDataTable<SoldaRen.ReasonCodesDataTable>(aFilter, anOrder);
            // When nothing is found, the query is repeated without a filter but with the same
            // order, so navigation wraps. With codes A, B, C, Next from C finds nothing, so the
            // repeat returns A with CycleToFirst. Previous from A wraps to C with CycleToLast.
            if (queriedDataTable == null || queriedDataTable.Count == 0)
            {
                aFilter = null;
                queriedDataTable = myTransaction.QueryDataTable<SoldaRen.ReasonCodesDataTable>(aFilter, anOrder);
                resultType = type == BxNavigationType.nt_Next ? BxNavigationResultType.nt_CycleToFirst : BxNavigationResultType.nt_CycleToLast;
            }
            else
            {
                // we found a record
                resultType = BxNavigationResultType.nt_NoCycle;
            }

            return queriedDataTable.Count > 0 ? queriedDataTable[0] : null;
        }

        public virtual bool IsReasonCodeReferenced(string reasonCode)
        {
            return false;
        }

        public virtual SoldaRen.ReasonCodesDataTable GetWMSReasonCodes(string condition)
        {
            // Keeps rows that are not canceled and are flagged for quality use. Any caller
            // condition is appended to the WHERE clause as given.
            string filter = string.Format("{0} != {1} AND {2} = {1}", "Canceled",
                                                                BxCoreUtility.ToSQLString("Y"), "UseForQuality");
            if (!BxCoreUtility.IsEmpty(condition))
            {
                filter = filter + " AND " + condition;
            }

            string query = String.Format("SELECT {0}, {1} FROM {2} WHERE {3}", "Code", "Name", "TORDENIA_REAS", filter);

            using (TxISQLRecordset recordset = myTransaction.GetRecordset(query))
            {
                try
                {
                    SoldaRen.ReasonCodesDataTable result = SoldaRen.Me.NewReasonCodesDataTable();
                    while (!recordset.EoF)
                    {
                        SoldaRen.ReasonCodesRow row = result.NewReasonCodesRow();
                        row.CodeSBO = recordset.GetFieldString("Code");
                        row.NameSBO = recordset.GetFieldString("Name");
                        // The query does not read these two flags, so both are set to false for
                        // every built row.
                        row.TransferredSBO = row.CanceledSBO = false;
                        result.AddReasonCodesRow(row);
                        recordset.MoveNext();
                    }
                    // The caller's transaction is neither committed nor rolled back here.
                    return result;
                }
                catch (Exception ex)
                {
                    throw new System.Exception(ex.Message, ex);
                }
            }
        }

        public virtual BxValidValues GetWMSReasonCodesAsValidValues(string condition)
        {
            BxValidValues result = new BxValidValues(new BxValidValues.NumericComparer());
            // A blank entry is added before the codes, so the list also offers an empty choice.
            result.Add("", "");

            foreach (SoldaRen.ReasonCodesRow row in GetWMSReasonCodes(condition))
            {
                result.Add(row.CodeSBO, row.NameSBO);
            }

            return result;
        }

    }
}

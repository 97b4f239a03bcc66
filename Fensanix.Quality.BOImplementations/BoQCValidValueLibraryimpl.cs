/*
 * Reads the valid value library through one transaction: by exact code, by several codes, by
 * pattern, by active state, and by stepping through entries in CodeSBO order. GetByCode is the
 * only lookup that insists on at most one match and returns a row. The other lookups return
 * tables. GetValidValuesByCodes is the batched lookup that the parameter valid-values object uses
 * to fill its display names.
 */
using BxDALInterfaces;
using BelvoTor;
using RennoVo;
using System;
using System.Collections.Generic;

namespace Fensanix.Quality.BOImplementations
{
    public class BoQCValidValueLibraryImpl
    {
        /// <summary>
        /// Every query runs on the transaction given at construction.
        /// </summary>
        private BxIDALTransaction myTransaction;

        public BoQCValidValueLibraryImpl(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }
        
        public virtual SoldaRen.ValidValueLibraryRow GetByCode(string code)
        {
            SoldaRen.ValidValueLibraryRow result;
            // Filters on CodeColumn, while GetValidValueByCode and GetValidValuesByCodes use
            // CodeSBOColumn.
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.ValidValueLibrary.CodeColumn, code);
            SoldaRen.ValidValueLibraryDataTable table = myTransaction.QueryDataTable<SoldaRen.ValidValueLibraryDataTable>(filter, null);
            // One match returns that row. A null or empty table returns null. Two or more matches
            // throw an Exception that carries the filter text.
            if (table != null && table.Count == 1)
            {
                result = table[0] as SoldaRen.ValidValueLibraryRow;
            }
            else if (table == null || table.Count == 0)
            {
                result = null;
            }
            else
            {
                throw new Exception("More than one Valid Value found for filter: " + filter);
            }
            return result;
        }
        
        public virtual SoldaRen.ValidValueLibraryDataTable GetActiveValidValues(string condition)
        {
            string filter = BxCoreUtility.ClauseNE(SoldaRen.Me.ValidValueLibrary.CanceledSBOColumn, "Y");
            if (!BxCoreUtility.IsEmpty(condition))
            {
                // The condition is joined as given, without parentheses, so any OR inside it must
                // be wrapped by the caller.
                filter = String.Concat(filter, " AND ", condition);
            }
            return myTransaction.QueryDataTable<SoldaRen.ValidValueLibraryDataTable>(filter, null);
        }

        /// <summary>
        /// Uses the same ordering and wrap-around as the QC parameter navigation. For example,
        /// Previous from the lowest code finds nothing below it, and the unfiltered descending
        /// rerun returns the highest code with CycleToLast.
        /// </summary>
        public virtual SoldaRen.ValidValueLibraryRow ValidValueNavigate(BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            string filter = null;
            string sort = BxCoreUtility.QDBColumnName(SoldaRen.Me.ValidValueLibrary.CodeSBOColumn);
            switch (type)
            {
                case BxNavigationType.nt_Next:
                    filter = BxCoreUtility.ClauseGT(SoldaRen.Me.ValidValueLibrary.CodeSBOColumn, pkValue);
                    break;
                case BxNavigationType.nt_Previous:
                    filter = BxCoreUtility.ClauseLT(SoldaRen.Me.ValidValueLibrary.CodeSBOColumn, pkValue);
                    sort += " DESC";
                    break;
                case BxNavigationType.nt_Last:
                    sort += " DESC";
                    break;
            }
            SoldaRen.ValidValueLibraryDataTable searchDt = myTransaction.QueryDataTable<SoldaRen.ValidValueLibraryDataTable>(filter, sort);
            if (searchDt == null || searchDt.Count == 0)
            {
                filter = null;
                searchDt = myTransaction.QueryDataTable<SoldaRen.ValidValueLibraryDataTable>(filter, sort);
                resultType = type == BxNavigationType.nt_Next ? BxNavigationResultType.nt_CycleToFirst : BxNavigationResultType.nt_CycleToLast;
            }
            else
            {
                resultType = BxNavigationResultType.nt_NoCycle;
            }
            // Row 0 is the nearest code in the chosen direction. Null comes back only when the
            // library is empty.
            return searchDt.Count > 0 ? searchDt[0] : null;
        }

        public virtual bool IsValidValueReferenced(string validValueCode)
        {
            // Counts as referenced only when a parameter's valid-value list links the code. No
            // other table is checked.
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.ParamValidValues.ValidValueCodeColumn, validValueCode);
            SoldaRen.ParamValidValuesDataTable table = myTransaction.QueryDataTable<SoldaRen.ParamValidValuesDataTable>(filter, null);
            if ((table != null) && (table.Count > 0))
            {
                return true;
            }
            return false;
        }

        public virtual SoldaRen.ValidValueLibraryDataTable GetValidValuesByCodes(List<string> vvCodes)
        {
            string clause = "";
            // An empty list returns an empty table without querying, so FillTransientFields can
            // pass the codes of an empty table safely.
            if (vvCodes.Count > 0)
            {
                clause = BxCoreUtility.ClauseIN(SoldaRen.Me.ValidValueLibrary.CodeSBOColumn, vvCodes);
                return myTransaction.QueryDataTable<SoldaRen.ValidValueLibraryDataTable>(clause, null);
            }
            return new SoldaRen.ValidValueLibraryDataTable();
        }

        public virtual SoldaRen.ValidValueLibraryDataTable GetValidValueByCode(string vvCode)
        {
            string clause = "";

            // Returns a table that may be empty or hold several rows, unlike GetByCode, which
            // throws on more than one.
            clause = BxCoreUtility.ClauseEQ(SoldaRen.Me.ValidValueLibrary.CodeSBOColumn, vvCode);
            return myTransaction.QueryDataTable<SoldaRen.ValidValueLibraryDataTable>(clause, null);
        }

        public virtual SoldaRen.ValidValueLibraryDataTable GetValidValuesLikeCode(string vvCode)
        {
            // vvCode goes to ClauseLIKE unchanged, without the StringToLikeString step that
            // GetParametersLikeCode applies.
            string filter = BxCoreUtility.ClauseLIKE(SoldaRen.Me.ValidValueLibrary.CodeSBOColumn, vvCode);
            return myTransaction.QueryDataTable<SoldaRen.ValidValueLibraryDataTable>(filter, null);
        }
    }
}

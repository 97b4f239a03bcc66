/*
 * Reads QC parameters through a single transaction: by test template, by code, by pattern, by
 * active state, and by stepping through records in code order. The template lookups first ask the
 * template object through the factory whether any template matches. They then fetch that
 * template's parameter links and pass them to GetParametersByParamCode, which turns the links into
 * one IN query on the parameter table. The navigation method orders by CodeSBO and wraps around
 * when no further record exists. IsQCParameterReferenced checks whether templates or test results
 * still use a code.
 */
using System;
using BxDALInterfaces;
using BelvoTor;
using RennoVo;

namespace Fensanix.Quality.BOImplementations
{
    public class BoQCParametersImpl
    {
        /// <summary>
        /// Shared by every query here and passed to the factory, so nested objects read inside the
        /// same transaction.
        /// </summary>
        private BxIDALTransaction myTransaction;

        public BoQCParametersImpl(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }

        public virtual SoldaRen.ParametersDataTable QueryByTestTemplateCode(string testTemplateCode)
        {
            SoldaRen.TestTemplateDataTable templates = TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplates(myTransaction).QueryByTestTemplateCode(testTemplateCode);
            // Without a matching template the method returns null, not an empty table, so callers
            // must check for null.
            if (templates.Count > 0)
            {
                // The link query is keyed by the same template code that was checked above.
                SoldaRen.TestTemplateParameterDataTable tp = TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplateParameters(myTransaction).QueryByTestTemplateParameterCode(testTemplateCode);
                return GetParametersByParamCode(tp);
            }

            return null;
        }

        public virtual SoldaRen.ParametersDataTable QueryByTestTemplateCodes(System.Collections.Generic.List<string> testTemplateCodes)
        {
            SoldaRen.TestTemplateDataTable templates =
                TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplates(myTransaction).QueryByTestTemplateCodes(testTemplateCodes);
            if (templates.Count > 0)
            {
                SoldaRen.TestTemplateParameterDataTable tp =
                    TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplateParameters(myTransaction)
                        .QueryByTestTemplateParameterCodes(testTemplateCodes);
                return GetParametersByParamCode(tp);
            }

            return null;
        }

        protected SoldaRen.ParametersDataTable GetParametersByParamCode(SoldaRen.TestTemplateParameterDataTable testTemplateParams)
        {
            if (testTemplateParams != null)
            {
                System.Collections.Generic.List<string> paramCodes = new System.Collections.Generic.List<string>();
                foreach (SoldaRen.TestTemplateParameterRow row in testTemplateParams)
                {
                    // Distinct codes keep the IN list short. Several templates that link the same
                    // parameter produce one entry.
                    if (!paramCodes.Contains(row.ParamCode))
                    {
                        paramCodes.Add(row.ParamCode);
                    }
                }

                // A null link table or one with no rows returns null instead of running a query
                // with an empty IN list.
                if (paramCodes.Count > 0)
                {
                    // This query filters on CodeColumn, while the other lookups in this class
                    // filter on CodeSBOColumn.
                    string clauseIN = BxCoreUtility.ClauseIN(SoldaRen.Me.Parameters.CodeColumn, paramCodes);
                    return myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(clauseIN, null);
                }
            }

            return null;
        }

        /// <summary>
        /// Next uses CodeSBO greater than pkValue in ascending order, so row 0 is the nearest
        /// following code. Previous uses less than pkValue in descending order. Last drops the
        /// filter and sorts descending. Any other type, such as First, drops the filter and sorts
        /// ascending.
        /// </summary>
        public virtual SoldaRen.ParametersRow QCParametersNavigate(BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            string filter = null;
            string sort = BxCoreUtility.QDBColumnName(SoldaRen.Me.Parameters.CodeSBOColumn);
            switch (type)
            {
                case BxNavigationType.nt_Next:
                    filter = BxCoreUtility.ClauseGT(SoldaRen.Me.Parameters.CodeSBOColumn, pkValue);
                    break;
                case BxNavigationType.nt_Previous:
                    filter = BxCoreUtility.ClauseLT(SoldaRen.Me.Parameters.CodeSBOColumn, pkValue);
                    sort = sort + " DESC";
                    break;
                case BxNavigationType.nt_Last:
                    sort = sort + " DESC";
                    break;
            }
            SoldaRen.ParametersDataTable searchDt = myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(filter, sort);
            // When nothing lies beyond pkValue, the query runs again with no filter and the same
            // sort. With codes A, B, C, Next from C finds nothing, and the ascending rerun returns
            // A with CycleToFirst. Previous from A returns C with CycleToLast.
            if ((searchDt == null) || (searchDt.Count == 0))
            {
                filter = null;
                searchDt = myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(filter, sort);
                if (type == BxNavigationType.nt_Next)
                {
                    resultType = BxNavigationResultType.nt_CycleToFirst;
                }
                else
                {
                    // Every type except Next reports CycleToLast here, including First and Last
                    // when the table is empty.
                    resultType = BxNavigationResultType.nt_CycleToLast;
                }
            }
            else
            {
                resultType = BxNavigationResultType.nt_NoCycle;
            }
            if (searchDt.Count > 0)
            {
                return searchDt[0];
            }
            else
            {
                return null;
            }
        }

        public virtual bool IsQCParameterReferenced(string paramCode)
        {
            // Template links are checked first, and the test results query runs only when no link
            // uses the code.
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplateParameter.ParamCodeColumn, paramCode);
            SoldaRen.TestTemplateParameterDataTable testTemplateParamtable = myTransaction.QueryDataTable<SoldaRen.TestTemplateParameterDataTable>(filter, null);
            if ((testTemplateParamtable != null) && (testTemplateParamtable.Count > 0))
            {
                return true;
            }

            filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.ParamCodeColumn, paramCode);
            SoldaRen.TestResultsDataTable testResultsTable = myTransaction.QueryDataTable<SoldaRen.TestResultsDataTable>(filter, null);
            if ((testResultsTable != null) && (testResultsTable.Count > 0))
            {
                return true;
            }
            return false;
        }

        public virtual SoldaRen.ParametersDataTable GetActiveParameters(string condition)
        {
            string filter = BxCoreUtility.ClauseNE(SoldaRen.Me.Parameters.CanceledSBOColumn, "Y");
            if (!BxCoreUtility.IsEmpty(condition))
            {
                // The condition is appended as given, without parentheses. A condition that
                // contains OR must wrap itself in parentheses, or it will not stay inside the
                // canceled check.
                filter = filter + " AND " + condition;
            }

            return myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(filter, null);
        }

        public virtual SoldaRen.ParametersDataTable GetParametersByCodes(System.Collections.Generic.List<string> paramCodes)
        {
            string clause = "";
            // An empty list skips the query and returns an empty table, not null as
            // GetParametersByParamCode does. A null list throws on Count.
            if (paramCodes.Count > 0)
            {
                clause = BxCoreUtility.ClauseIN(SoldaRen.Me.Parameters.CodeSBOColumn, paramCodes);
                return myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(clause, null);
            }
            return new SoldaRen.ParametersDataTable();
        }

        public virtual SoldaRen.ParametersDataTable GetAllParameters()
        {
            return myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(null, null);
        }

        public virtual SoldaRen.ParametersDataTable GetParametersLikeCode(string paramCode)
        {
            // The code goes through StringToLikeString before ClauseLIKE. The valid value
            // library's GetValidValuesLikeCode passes its code unchanged.
            string filter = BxCoreUtility.ClauseLIKE(SoldaRen.Me.Parameters.CodeSBOColumn, BxCoreUtility.StringToLikeString(paramCode, true));
            return myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(filter, null);
        }

        /// <summary>
        /// Gets QC parameters by their parameter code.
        /// </summary>
        /// <param name="paramCode">Code of QC parameter to fetch.</param>
        /// <returns>Returns queried QC parameter.</returns>
        public virtual SoldaRen.ParametersDataTable GetParameterByCode(string paramCode)
        {
            // Returns the whole result table, which is empty when no code matches, not a single
            // row.
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.Parameters.CodeSBOColumn, paramCode);
            return myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(filter, null);
        }
    }
}

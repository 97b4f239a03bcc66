/*
 * Looks up the valid-value rows attached to a QC parameter and gives each row a display name taken
 * from the valid value library. QueryByParamCode runs the filtered query on the shared
 * transaction, then hands the table to FillTransientFields. That method gathers the distinct value
 * codes, fetches their library rows in one batched call through the factory, and writes each
 * library name back onto the matching rows.
 */
using BxDALInterfaces;
using BelvoTor;
using RennoVo;

namespace Fensanix.Quality.BOImplementations
{
    public class BoQCParameterValidValuesImpl
    {
        /// <summary>
        /// Every query in this class runs on this transaction, and the factory calls pass it on, so
        /// the library lookup sees the same data.
        /// </summary>
        private BxIDALTransaction myTransaction;
        
        public BoQCParameterValidValuesImpl(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }
        
        public virtual SoldaRen.ParamValidValuesDataTable QueryByParamCode(string paramCode)
        {
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.ParamValidValues.CodeSBOColumn, paramCode);
            SoldaRen.ParamValidValuesDataTable paramValidValuesList =
                myTransaction.QueryDataTable<SoldaRen.ParamValidValuesDataTable>(filter, null);
            FillTransientFields(paramValidValuesList);
            return paramValidValuesList;
        }

        public virtual void FillTransientFields(SoldaRen.ParamValidValuesDataTable table)
        {
            System.Collections.Generic.Dictionary<string, string> validValueCodes = new System.Collections.Generic.Dictionary<string, string>();
            System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
            foreach (SoldaRen.ParamValidValuesRow row in table)
            {
                // Duplicate codes are skipped so the batched lookup asks for each code once. An
                // empty table gives an empty list, and GetValidValuesByCodes then returns an empty
                // table without querying.
                if (!codes.Contains(row.ValidValueCode))
                {
                    codes.Add(row.ValidValueCode);
                }
            }

            foreach (SoldaRen.ValidValueLibraryRow row in TordeniaQualityBOFactoryImpl.Me.GetValidValueLibrary(myTransaction).GetValidValuesByCodes(codes))
            {
                // Dictionary.Add throws if two library rows share a CodeSBO, so the library must
                // hold each code only once.
                validValueCodes.Add(row.CodeSBO, row.NameSBO);
            }

            foreach (SoldaRen.ParamValidValuesRow row in table)
            {
                // A valid value with no library entry gets an empty name.
                string name;
                row.ValueNameTransTrans = validValueCodes.TryGetValue(row.ValidValueCode, out name) ? name : "";
            }
        }
    }
}

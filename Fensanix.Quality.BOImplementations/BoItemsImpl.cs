/*
 * Reads item master rows, either one item by code or many items at once. The list method removes
 * duplicate codes, splits them into partitions with BxCoreUtility.SplitList and runs one IN query
 * per partition through QueryByItemCodesPart. It copies every returned row into a single new
 * table, and all queries go through the constructor's transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BxDALInterfaces;

using BelvoTor;

using RennoVo;
using RennoVo.SoldaRenTableAdapters;

namespace Fensanix.Quality.BOImplementations
{
    public class BoItemsImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoItemsImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual SoldaRen.ItemsOITMRow QueryByItemCode(string itemCode)
        {
            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.ItemsOITM.ItemCodeSBOColumn, itemCode);
            SoldaRen.ItemsOITMDataTable dataTable =
                myTransaction.QueryDataTable<SoldaRen.ItemsOITMDataTable>(clause, null);
            // No match gives null; when several rows match, the first row is returned.
            if (dataTable.Count <= 0)
                return null;

            return dataTable[0];
        }

        public SoldaRen.ItemsOITMDataTable QueryByItemCodes(List<string> itemCodes)
        {
            // Null or empty input returns an empty table, and no query runs.
            if (itemCodes == null || itemCodes.Count < 1)
                return new SoldaRen.ItemsOITMDataTable();

            // Duplicates are removed so no code is sent twice. The caller's list stays unchanged,
            // because a new list is assigned to the parameter.
            itemCodes = itemCodes.Distinct().ToList();
            // 1000 is passed to SplitList, and each IN clause is built from one partition rather
            // than from the whole list.
            List<List<string>> itemCodesPartitions = BxCoreUtility.SplitList(itemCodes, 1000);
            SoldaRen.ItemsOITMDataTable dataTable = SoldaRen.Me.NewItemsOITMDataTable();

            if (itemCodesPartitions != null && itemCodesPartitions.Count > 0)
            {
                foreach (List<string> partition in itemCodesPartitions)
                {
                    if (partition != null && partition.Count > 0)
                    {
                        foreach (var row in QueryByItemCodesPart(partition))
                        {
                            // ImportRow copies the row into the combined table. The result lists
                            // partitions in turn, and the rows of each partition are sorted by
                            // item code.
                            dataTable.ImportRow(row);
                        }
                    }
                }
            }

            return dataTable;
        }

        private SoldaRen.ItemsOITMDataTable QueryByItemCodesPart(List<string> itemCodesPart)
        {
            // Builds an IN clause over this partition's codes and sorts the rows by item code.
            string clause =
                BxCoreUtility.ClauseIN(SoldaRen.Me.ItemsOITM.ItemCodeSBOColumn, itemCodesPart);
            string orderByClause =
                BxCoreUtility.QDBColumnName(SoldaRen.Me.ItemsOITM.ItemCodeSBOColumn);

            return myTransaction.QueryDataTable<SoldaRen.ItemsOITMDataTable>(clause, orderByClause);
        }
        #endregion

        #endregion
    }
}

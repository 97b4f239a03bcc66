/*
 * Reads production orders by document number or by absolute entry. It can also fill a WMS
 * production line value with an extra raw query on OWOR. It lists as valid values the production
 * lines, which are WMS selectable objects of type PRODLINE, linked to warehouses that production
 * orders use. All database access goes through the constructor's transaction.
 */
using System;

using BxDALInterfaces;

using BelvoTor;

using RennoVo;

namespace Fensanix.Quality.BOImplementations
{
    public class BoProductionOrdersImpl
    {
        #region Private variables

        BxIDALTransaction myTransaction;

        #endregion

        #region Constructors

        public BoProductionOrdersImpl(BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }
        #endregion

        #region Public methods

        #region QueryMethods

        public virtual SoldaRen.ProductionOrdersOWORRow QueryByDocNumber(int docNumber)
        {
            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.ProductionOrdersOWOR.DocumentNumberSBOColumn, docNumber);
            SoldaRen.ProductionOrdersOWORDataTable dataTable =
                myTransaction.QueryDataTable<SoldaRen.ProductionOrdersOWORDataTable>(clause, null);
            // Returns the first match, or null when no order has this number.
            if (dataTable.Count > 0)
                return dataTable[0];

            return null;
        }

        public virtual SoldaRen.ProductionOrdersOWORRow QueryByAbsEntry(int? absEntry, bool includeWMSData)
        {
            // A null entry returns null without running a query.
            if (!absEntry.HasValue)
                return null;

            string clause =
                BxCoreUtility.ClauseEQ(SoldaRen.Me.ProductionOrdersOWOR.AbsoluteEntrySBOColumn, absEntry);
            SoldaRen.ProductionOrdersOWORDataTable dataTable =
                myTransaction.QueryDataTable<SoldaRen.ProductionOrdersOWORDataTable>(clause, null);
            SoldaRen.ProductionOrdersOWORRow row = dataTable.Count > 0 ? dataTable[0] : null;

            // get WMS fields using SQL queries
            if (row != null && includeWMSData)
            {
                // The raw SELECT on OWOR reuses the equality clause built for the typed query, so
                // both queries read the same order.
                string mySQL = string.Format(
                    "SELECT {0} FROM {1} WHERE {2}", "U_TORDENIA_PLCD", "OWOR", clause);
                try
                {
                    using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
                    {
                        if (!recordSet.EoF)
                        {
                            // When the raw query returns no row, WMSProductionLineTrans keeps the
                            // value the typed query left in it.
                            row.WMSProductionLineTrans = recordSet.GetFieldString("U_TORDENIA_PLCD");
                        }
                    }

                    return row;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message, ex);
                }
            }
            else
            {
                // This branch runs when no order was found or WMS data was not requested; the row,
                // possibly null, is returned unchanged.
                return row;
            }
        }

        public virtual BxValidValues GetProductionLinesAsValidValues(string warehouseCode)
        {
            BxValidValues result = new BxValidValues(new BxValidValues.NumericComparer());
            result.Add(string.Empty, string.Empty);
            // Filters on the order's warehouse column. An empty warehouse code removes the filter,
            // so lines for all warehouses are listed.
            string whereClause = string.Format("{0} = {1}",
                BxCoreUtility.DBColumnName(SoldaRen.Me.ProductionOrdersOWOR.WarehouseColumn),
                BxCoreUtility.ToSQLString(warehouseCode));
            if (BxCoreUtility.IsEmpty(warehouseCode))
            {
                whereClause = null;
            }
            // Joins orders to WMS warehouses on the SBO warehouse code, then to the PRODLINE
            // selectable objects of that WMS warehouse. Only warehouses used by at least one
            // production order add lines. DISTINCT removes the repeats that several orders in one
            // warehouse would produce.
            string mySQL = string.Format(
                "SELECT DISTINCT {0}, {1} FROM {2} INNER JOIN {3} ON {4} = {5} INNER JOIN {6} ON {7} = {8} AND {9} = {10}",
                "TORDENIA_OSEL.Code", // WMS Tordenia Selectable object
                "TORDENIA_OSEL.Name",
                BxCoreUtility.DBTableName(SoldaRen.Me.ProductionOrdersOWOR),
                "TORDENIA_OSWH", // WMS Tordenia Warehouse
                "TORDENIA_OSWH.SboWhsCode",
                BxCoreUtility.DBColumnName(SoldaRen.Me.ProductionOrdersOWOR.WarehouseColumn),
                "TORDENIA_OSEL", // WMS Tordenia Selectable object
                "TORDENIA_OSEL.TypeCode",
                BxCoreUtility.ToSQLString("PRODLINE"),
                "TORDENIA_OSEL.TordeniaWhsCode",
                "TORDENIA_OSWH.Code"
            );

            if (whereClause != null)
                mySQL += " WHERE " + whereClause;

            try
            {
                using (TxISQLRecordset recordSet = myTransaction.GetRecordset(mySQL))
                {
                    while (recordSet.EoF == false)
                    {
                        // Keys are the selectable object codes read as strings with no conversion,
                        // unlike the numeric keys of the group lists.
                        result.Add(
                            recordSet.GetFieldString("Code"),
                            recordSet.GetFieldString("Name")
                            );
                        recordSet.MoveNext();
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // As in the group helpers, failures here do not roll back; the caller keeps the
                // transaction.
                throw new Exception(ex.Message, ex);
            }
        }
        #endregion // QueryMethods

        #endregion // Public methods
    }
}

/*
 * Keeps rows of one table in memory by their Code column and loads missing rows on demand through
 * a getter delegate, using the transaction passed in at construction. A lookup first scans the
 * cached table. On a miss it calls the getter, copies the returned row in with ImportRow and scans
 * again, so the row handed back always belongs to the cache's table. Rows are only added, never
 * removed.
 */
using System.Data;
using TxDataSets;
using BelvoTor;
using BxDALInterfaces;

namespace BxDALforADONET
{
    public class BxRefDataCache<DT, DR> where DT : DataTable, new() where DR : DataRow
    {
        public delegate DR DataRowGetter(BxIADONETTransaction tx, string code);

        protected DT myDataTable;
        protected DataRowGetter myDataRowGetter;
        protected BxDALInterfaces.BxIADONETTransaction myTransaction;

        public BxRefDataCache(BxIADONETTransaction tx, DataRowGetter drg, DT dt)
        {
            myTransaction = tx;
            myDataRowGetter = drg;
            if (dt != null)
                myDataTable = dt;
            else
                myDataTable = new DT();
        }

        protected DR FindDataRowByKey(string code)
        {
            foreach (DR dr in myDataTable.Rows)
                if (code.Equals(dr["Code"])) return dr;
            return null;
        }

        public DR GetByKey(string code)
        {
            if (BxCoreUtility.IsEmpty(code))
                throw new System.Exception("Code is empty for " + myDataTable.TableName);

            DR dr = FindDataRowByKey(code);

            if (dr == null)
            {
                if (myDataRowGetter == null) 
                    throw new System.Exception("Now row found for Code " + code + " in DataTable " + myDataTable.TableName);

                dr = myDataRowGetter(myTransaction, code);
                if (dr == null) 
                    throw new System.Exception("Cannot get " + myDataTable.TableName + " for Code " + code);

                // ImportRow copies the row, which is why the search runs again to return the copy
                // held by this table rather than the getter's row.
                myDataTable.ImportRow(dr);

                dr = FindDataRowByKey(code);
                if (dr == null) 
                    throw new System.Exception("The row just imported cannot be found for Code " + code + " in DataTable " + myDataTable.TableName);
            }
            return dr;
        }
    }
}

/*
 * Maps rows of a DataTable to typed objects and back. A list subclass supplies NewDataObjectRow,
 * the factory for one row object. Loading calls that factory once per DataRow and lets the new
 * object read its row. Saving empties the table and writes each object into a newly created row.
 */
using System.Collections.Generic;
using System.Data;


namespace BelvoTor
{
    public class BxDataObjectSet
    {
    }

    public abstract class BxDataObjectList<DR> : List<BxDataObjectRow<DR>> where DR : DataRow
    {

        protected abstract BxDataObjectRow<DR> NewDataObjectRow();

        public void LoadFrom(System.Collections.IEnumerable rowList)
        {
            foreach (DR row in rowList)
            {
                BxDataObjectRow<DR> p = NewDataObjectRow();
                p.LoadFromDataRow(row);
                Add(p);
            }
        }

        public void LoadFromDataTable(DataTable dtable)
        {
            foreach (DR row in dtable.Rows)
            {
                BxDataObjectRow<DR> p = NewDataObjectRow();
                p.LoadFromDataRow(row);
                Add(p);
            }
        }

        public void SaveToDataTable(DataTable dtable)
        {
            // Clearing first leaves the table with exactly one row per list item, in list order.
            dtable.Clear();
            foreach (BxDataObjectRow<DR> p in this)
            {
                DR row = (DR)dtable.NewRow();
                p.SaveToDataRow(row);
                dtable.Rows.Add(row);
            }
        }
    }

    public abstract class BxDataObjectRow<DR> where DR : DataRow
    {
        public abstract void LoadFromDataRow(DR row);

        public abstract void SaveToDataRow(DR row);
    }
}

/*
 * DataSet built from two typed tables, kept in the typed fields DT1 and DT2 and added to Tables in
 * that order.
 */
using System.Data;

namespace BxDALInterfaces
{
    public class BxDTPair<T1, T2> : DataSet
    where T1 : DataTable
    where T2 : DataTable
    {
        public T1 DT1;
        public T2 DT2;

        public BxDTPair(T1 dt1, T2 dt2)
        {
            this.DT1 = dt1;
            this.Tables.Add(dt1);

            this.DT2 = dt2;
            this.Tables.Add(dt2);
        }
    }
}

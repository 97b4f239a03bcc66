using System.Data;

namespace AlbeTix
{
    /// <summary>
    /// A data class for containing the input parameters of the CFL form.
    /// </summary>
    public class BxCFLFormParamsBase
    {
        /// <summary>
        /// The where clause to be used when getting CFL values.
        /// </summary>
        protected string myWhere;

        /// <summary>
        /// The order by clause to be used when getting CFL values.
        /// </summary>
        protected string myOrderBy;

        /// <summary>
        /// A DataTable that is shown in the CFL form instead of the one retrieved by the form.
        /// </summary>
        protected DataTable myDataTable;

        /// <summary>
        /// Retrieves the where clause to be used when getting CFL values.
        /// </summary>
        public string Where
        {
            get
            {
                return myWhere;
            }
        }

        /// <summary>
        /// Retrieves the order by clause to be used when getting CFL values.
        /// </summary>
        public string OrderBy
        {
            get
            {
                return myOrderBy;
            }
        }

        /// <summary>
        /// Retrieves the DataTable to be shown in the CFL form, can be null.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                return myDataTable;
            }
        }

        /// <summary>
        /// Initializes a new instance with the specified where clause, order by clause and DataTable.
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderBy"></param>
        /// <param name="dataTable"></param>
        public BxCFLFormParamsBase(string where, string orderBy, DataTable dataTable)
        {
            // The values are stored as given; null Where, OrderBy or DataTable are kept as null.
            myWhere = where;
            myOrderBy = orderBy;
            // A non-null DataTable replaces the data the form would load itself in FillCFLGrid.
            myDataTable = dataTable;
        }
    }
}

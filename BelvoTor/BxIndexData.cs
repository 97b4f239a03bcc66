using System.Collections.Generic;
using System.Data;

namespace BelvoTor
{
    /// <summary>
    /// Stores information about a database table index
    /// </summary>
    public class BxIndexData
    {
        /// <summary>
        /// Name of index
        /// </summary>
        public string Name;

        /// <summary>
        /// Whether index is uniqness index.
        /// </summary>
        public bool IsUnique;

        /// <summary>
        /// If true, system leaves index alone. In SAP Business One, index is created directly against database.
        /// </summary>
        public bool IsManual;

        /// <summary>
        /// Reference to database table
        /// </summary>
        public DataTable Table;

        /// <summary>
        /// Columns included in primary key
        /// </summary>
        public List<DataColumn> Columns;

        /// <summary>
        /// Non-key columns included in index
        /// </summary>
        public List<DataColumn> Includes;
    }
}

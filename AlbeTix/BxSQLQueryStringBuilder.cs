using System.Collections.Generic;

namespace AlbeTix
{
    /// <summary>
    /// Usefull for generating SELECT queries without bothering with SQL syntax or the SQL dialect.
    /// </summary>
    public class BxSQLQueryStringBuilder
    {
        List<string> myTableNames = new List<string>();

        /// <summary>
        /// Add a table to the SQL query.
        /// </summary>
        /// <param name="tableName"></param>
        public void AddTable(string tableName)
        {
            myTableNames.Add(tableName);
        }

        List<string> myFieldNames = new List<string>();

        /// <summary>
        /// Add a field to the SQL query.
        /// </summary>
        /// <param name="fieldName"></param>
        public void AddField(string fieldName)
        {
            myFieldNames.Add(fieldName);
        }

        /// <summary>
        /// Retrieves the WHERE part of the query the was set through the Where property.
        /// </summary>
        public string Where;

        /// <summary>
        /// Retrieves the ORDER BY part of the query the was set through the OrderBy property.
        /// </summary>
        public string OrderBy;

        /// <summary>
        /// Retrieves the LIMIT part of the query the was set through the Limit property.
        /// </summary>
        public int Limit;

        /// <summary>
        /// Converts the SQL SELECT statement internally to a string built by adding the individual parts of the enumeration statements, etc.
        /// </summary>
        public override string ToString()
        {
            // The SQL uses TOP and square-bracket names, so it follows SQL Server syntax.
            string result = "SELECT ";
            // A Limit of 0 means no TOP clause.
            if (Limit != 0)
            {
                result += " TOP " + Limit + " ";
            }

            foreach (string fieldName in myFieldNames)
            {
                result += "[" + fieldName + "], ";
            }
            // Cuts the last ", "; with no fields this cuts into "SELECT " instead.
            result = result.Substring(0, result.Length - 2);
            result += " FROM ";

            foreach (string tableName in myTableNames)
            {
                result += "[" + tableName + "], ";
            }
            // With no tables added, this cuts into " FROM " instead of a separator.
            result = result.Substring(0, result.Length - 2);

            if (Where != null)
            {
                // Where and OrderBy text is inserted as given, without escaping.
                result += " WHERE " + Where;
            }

            if (OrderBy != null)
            {
                result += " ORDER By " + OrderBy;
            }

            return result;
        }
    }
}

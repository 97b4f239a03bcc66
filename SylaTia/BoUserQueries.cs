/*
 * Manages stored user queries in the OUQR table and their categories in OQCN, all through one
 * shared transaction. Lookups read the tables with SQL and return -1 or null when nothing matches.
 * Creation goes through SAPbobsCOM DI API objects and so needs the transaction to be a
 * BxSBODITransaction. Stored query text can contain $[name] placeholders, which ExecuteGeneral and
 * ExecuteQueryWithParameters fill from a dictionary before running the text and returning its
 * rows. The name-based overloads resolve the category first and hand its id, or -1, to the
 * id-based ones.
 */
using BxDALInterfaces;
using System;
using System.Collections.Generic;
using System.Data;

namespace SylaTia
{
    public class BoUserQueries
    {
        private BxDALInterfaces.BxIDALTransaction myTransaction;

        public BoUserQueries(BxDALInterfaces.BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }

        /// <summary>
        /// Scans left to right for "$[name]" placeholders and swaps each one whose name is a key in
        /// parameters for that value as converted by ToSQLString. Placeholders with unknown names,
        /// and a "$[" with no later "]", stay in the text unchanged.
        /// </summary>
        protected string ReplaceParameters(string sql, Dictionary<string, object> parameters)
        {
            int ndxstart = 0;
            string resultsql = sql;

            int ndx;
            while((ndx = resultsql.IndexOf("$[", ndxstart)) >= 0)
            {

                // After a replacement the search resumes just past the inserted value, so a "$["
                // produced by that value is not examined.
                ndxstart = ndx + 1;
                // The closing bracket is searched for after "$[", so "$[]" gives an empty name.
                int ndxendParam = resultsql.IndexOf("]", ndx + 2);
                if (ndxendParam >= 0)
                {
                    string paramName = resultsql.Substring(ndx + 2, ndxendParam - ndx - 2);

                    if(parameters.ContainsKey(paramName))
                    {
                        string paramValue = BelvoTor.BxCoreUtility.ToSQLString(parameters[paramName]);

                        resultsql = resultsql.Substring(0, ndx) + paramValue + resultsql.Substring(ndxendParam + 1);
                        // For example, a converted value three characters long placed at index 10
                        // makes the next search start at 13, right after the value.
                        ndxstart = ndx + paramValue.Length;

                    }
                }
            }

            return resultsql;
        }

        /// <summary>
        /// Looks up the stored text by exact query name in any category, fills its placeholders and
        /// runs it. An unknown name or empty text returns an empty table with no columns.
        /// </summary>
        public ExecuteResultTable ExecuteGeneral(string name, Dictionary<string, object> parameters)
        {
            ExecuteResultTable result = new ExecuteResultTable();

            string sqlQueryString = "";

            string sqlQueryCommand = "SELECT QString FROM OUQR WHERE QName = " + BelvoTor.BxCoreUtility.ToSQLString(name);
            using (BxDALInterfaces.TxISQLRecordset r = myTransaction.GetRecordset(sqlQueryCommand))
            {
                if (!r.EoF)
                {
                    sqlQueryString = r.GetFieldString("QString");
                }
            }

            if (!BelvoTor.BxCoreUtility.IsEmpty(sqlQueryString))
            {
                sqlQueryString = ReplaceParameters(sqlQueryString, parameters);

                try
                {

                    // Errors from running the filled query, including the cast below, are rethrown
                    // as a plain Exception whose message joins the outer and inner messages and
                    // the query text. Errors from the name lookup above are not wrapped.
                    using (BxDALInterfaces.TxISQLRecordset r = myTransaction.GetRecordset(sqlQueryString))
                    {
                        while (!r.EoF)
                        {
                            // Column names and types are copied once, from the recordset on the
                            // first row, so a query returning no rows leaves FieldNames and
                            // FieldTypes empty.
                            if (result.FieldNames.Count == 0)
                            {
                                // The recordset must be a TxADONETRecordset; any other type makes
                                // the cast throw.
                                result.FieldNames.AddRange(((BxDALforADONET.TxADONETRecordset)r).FieldNames.ToArray());
                                result.FieldTypes.AddRange(((BxDALforADONET.TxADONETRecordset)r).FieldTypes.ToArray());
                            }

                            List<object> rowValues = new List<object>();
                            foreach (var fieldName in result.FieldNames)
                            {
                                var value = r.GetFieldValue(fieldName);
                                rowValues.Add(value);
                            }

                            result.Rows.Add(rowValues);

                            r.MoveNext();
                        }
                    }

                }
                catch(Exception ex)
                {
                    string errorMsg = ex.Message;

                    if(ex.InnerException != null)
                    {
                        errorMsg += " " + ex.InnerException.Message;
                    }

                    throw new Exception(errorMsg + " Query: " + sqlQueryString);
                }


            }

            return result;
        }

        /// <summary>
        /// Plain holder of query output: FieldNames and FieldTypes run in parallel, and each entry
        /// of Rows holds one value per field name, in the same order.
        /// </summary>
        public class ExecuteResultTable
        {
            public List<string> FieldNames { get; set; }
            public List<string> FieldTypes { get; set; }
            public List<List<object>> Rows { get; set; }

            public ExecuteResultTable()
            {
                FieldNames = new List<string>();
                FieldTypes = new List<string>();
                Rows = new List<List<object>>();
            }
        }

        /// <summary>
        /// True when a query of that name exists in any category.
        /// </summary>
        public bool QueryExists(string name)
        {
            string sql = "SELECT QName FROM OUQR WHERE " +
                "QName = " + BelvoTor.BxCoreUtility.ToSQLString(name);
            
            using(BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(sql))
            {
                return !recordset.EoF;
            }
        }

        /// <summary>
        /// Returns -1 when no category has that name, and the first returned row's id if several
        /// do.
        /// </summary>
        public int FindCategory(string categoryName)
        {
            string sql = "SELECT CategoryId FROM OQCN WHERE CatName = " + BelvoTor.BxCoreUtility.ToSQLString(categoryName);
            using(BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(sql))
            {
                if(!recordset.EoF)
                {
                    return recordset.GetFieldInt("CategoryId");
                }

                return -1;
                
            }
        }

        public int FindQueryWithCategory(string categoryName, string queryName)
        {
            // A -1 from the category lookup ends the search with -1 before OUQR is queried.
            int queryId = this.FindCategory(categoryName);

            if(queryId == -1)
            {
                return -1;
            }

            return FindQueryWithCategory(queryId, queryName);
        }

        public int FindQueryWithCategory(int categoryId, string queryName)
        {
            string sql = "SELECT IntrnalKey FROM OUQR WHERE QName = " + BelvoTor.BxCoreUtility.ToSQLString(queryName) 
                + " AND QCategory = " 
                + BelvoTor.BxCoreUtility.ToSQLString(categoryId);

            using(BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(sql))
            {
                if(!recordset.EoF)
                {
                   return recordset.GetFieldInt("IntrnalKey");
                }

                return -1;
            }
        }

        /// <summary>
        /// Returns the existing id when the name is already present, so repeated calls with one
        /// name create the category only once.
        /// </summary>
        public int CreateCategory(string categoryName)
        {
            //Search if the category exists
            int result = FindCategory(categoryName);

            if(result != -1)
            {
                //Category exists! return it
                return result;
            }

            //Category doesn't exist. Create it
            using (BxDALforSBODIAPI.COMObjRef<SAPbobsCOM.QueryCategories> categs =
                    new BxDALforSBODIAPI.COMObjRef<SAPbobsCOM.QueryCategories>(((this.myTransaction as BxDALforSBODIAPI.BxSBODITransaction).Company),
                    SAPbobsCOM.BoObjectTypes.oQueryCategories))
            {
                // The new category's id is read back through GetNewObjectKey right after Add
                // succeeds. This path needs a BxSBODITransaction, because the as-cast yields null
                // for any other transaction type and reading Company then throws.
                categs.Obj.Name = categoryName;
                HandleException(categs.Obj.Add());

                return int.Parse((this.myTransaction as BxDALforSBODIAPI.BxSBODITransaction).Company.GetNewObjectKey());
            }
        }

        public void CreateQueryToCategory(string categoryName, string queryName, string query)
        {
            int categoryId = CreateCategory(categoryName);

            CreateQueryToCategory(categoryId, queryName, query);
        }

        /// <summary>
        /// Does nothing when a query with this name already exists in the category. Only the name
        /// is compared, so an existing query's text is not updated.
        /// </summary>
        public void CreateQueryToCategory(int categoryId, string queryName, string query)
        {
            //Search if query exists
            int queryId = FindQueryWithCategory(categoryId, queryName);

            if (queryId != -1)
            {
                //Query exsits does not have to create it
                return;
            }

            //Query doesn't exist. Create it
            using (BxDALforSBODIAPI.COMObjRef<SAPbobsCOM.UserQueries> uqueries =
                    new BxDALforSBODIAPI.COMObjRef<SAPbobsCOM.UserQueries>(((this.myTransaction as BxDALforSBODIAPI.BxSBODITransaction).Company),
                    SAPbobsCOM.BoObjectTypes.oUserQueries))
            {
                uqueries.Obj.QueryCategory = categoryId;
                uqueries.Obj.QueryDescription = queryName;
                uqueries.Obj.Query = query;
                HandleException(uqueries.Obj.Add());

                (this.myTransaction as BxDALforSBODIAPI.BxSBODITransaction).Company.GetNewObjectKey();

            }

        }

        /// <summary>
        /// DI API Add returns 0 on success; any other code becomes an Exception carrying the
        /// company's last error description.
        /// </summary>
        private void HandleException(int result)
        {
            if (result != 0)
            {
                throw new Exception((this.myTransaction as BxDALforSBODIAPI.BxSBODITransaction).Company.GetLastErrorDescription());
            }
        }

        public Dictionary<int, string> QueryQueriesUnderCategory(string categoryName)
        {
            // A missing category gives -1, which is passed on as the category id.
            int categoryId = this.FindCategory(categoryName);

            return QueryQueriesUnderCategory(categoryId);
        }

        public Dictionary<int, string> QueryQueriesUnderCategory(int categoryId)
        {
            Dictionary<int, string> result = new Dictionary<int, string>();


            string query = "SELECT IntrnalKey, QName FROM OUQR WHERE QCategory = " + BelvoTor.BxCoreUtility.ToSQLString(categoryId);
            using (BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(query))
            {
                while(!recordset.EoF)
                {
                    // Dictionary.Add throws if the same IntrnalKey appears twice.
                    result.Add(recordset.GetFieldInt("IntrnalKey"), recordset.GetFieldString("QName"));
                    recordset.MoveNext();
                }
            }

            return result;
        }

        public string GetQueryString(string categoryName, string queryName)
        {
            int categoryId = this.FindCategory(categoryName);

            return GetQueryString(categoryId, queryName);
        }

        /// <summary>
        /// Returns null when no query of that name is in the category; with several matches the
        /// first returned row wins.
        /// </summary>
        public string GetQueryString(int categoryId, string queryName)
        {
            string query = "SELECT QString FROM OUQR WHERE QName = " + BelvoTor.BxCoreUtility.ToSQLString(queryName) 
                + " AND QCategory = " + BelvoTor.BxCoreUtility.ToSQLString(categoryId);

            using (BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(query))
            {
                if (!recordset.EoF)
                {
                    return recordset.GetFieldString("QString");
                }

                return null;
            }
        }

        /// <summary>
        /// Looks up the query by internal key alone, regardless of category, and returns null when
        /// the key is unknown.
        /// </summary>
        public string GetQueryString(int queryId)
        {
            string query = "SELECT QString FROM OUQR WHERE IntrnalKey = " + BelvoTor.BxCoreUtility.ToSQLString(queryId);

            using (BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(query))
            {
                if (!recordset.EoF)
                {
                    return recordset.GetFieldString("QString");
                }

                return null;
            }
        }

        public System.Data.DataTable ExecuteQueryWithParameters(string categoryName, 
            string queryName, Dictionary<string, object> parameters)
        {
            int categoryId = this.FindCategory(categoryName);

            return ExecuteQueryWithParameters(categoryId, queryName, parameters);
        }

        /// <summary>
        /// Unlike ReplaceParameters, substitution here is a plain Replace per key: every occurrence
        /// of "$[key]" is replaced, in dictionary order, and placeholders with no key stay in the
        /// text. A missing or empty query returns an empty DataTable with no columns.
        /// </summary>
        public System.Data.DataTable ExecuteQueryWithParameters(int categoryId,
            string queryName, Dictionary<string, object> parameters)
        {
            string queryStr = GetQueryString(categoryId, queryName);

            if(string.IsNullOrEmpty(queryStr))
            {
                return new System.Data.DataTable();
            }

            foreach(var kvp in parameters)
            {
                // Because keys are applied one after another, a value whose converted text
                // contains "$[other]" can itself be replaced when the key "other" comes later.
                queryStr = queryStr.Replace("$[" + kvp.Key + "]", BelvoTor.BxCoreUtility.ToSQLString(kvp.Value));
            }

            return myTransaction.QueryDataTable<DataTable>(queryStr);
        }

        /// <summary>
        /// Uses the same substitution and empty-result rule as the category overload, but finds the
        /// query by internal key.
        /// </summary>
        public System.Data.DataTable ExecuteQueryWithParameters(int queryId,
            Dictionary<string,object> parameters)
        {
            string queryStr = GetQueryString(queryId);

            if(string.IsNullOrEmpty(queryStr))
            {
                return new System.Data.DataTable();
            }

            foreach(var kvp in parameters)
            {
                queryStr = queryStr.Replace("$[" + kvp.Key + "]", BelvoTor.BxCoreUtility.ToSQLString(kvp.Value));
            }

            return myTransaction.QueryDataTable<DataTable>(queryStr);
        }
    }
}

/*
 * Builds one SQL SELECT that joins several tables of a DataSet. Each AddRelatedTables call
 * registers both tables and appends a join condition built from the DataRelation between them.
 * AddWhereClause and AddOrderBy append further conditions and sort columns, and CreateSQLQuery
 * assembles SELECT, FROM, WHERE and ORDER BY from everything collected. Execute is left to
 * subclasses. Nothing in the class clears the collected state, so each call adds to the same
 * query.
 */
using System;
using System.Collections;
using System.Data;

namespace BelvoTor
{
    public abstract class BxMultiQueryBase
	{
        /// <summary>
        /// Keyed by DataTable.TableName. Hashtable enumeration order is unspecified, so tables and
        /// columns may appear in the SELECT in a different order than they were added.
        /// </summary>
        protected Hashtable myTables = new Hashtable();
        /// <summary>
        /// Null until the first condition; null versus non-null decides whether " AND " is
        /// prepended, and myOrderBy works the same way with ", ".
        /// </summary>
        protected string myWhereClause;
        protected string myOrderBy;
        protected DataSet myDataSet;

        public BxMultiQueryBase(DataSet dataSet)
        {
            myDataSet = dataSet;
        }

        public abstract void Execute();

        public virtual void AddRelatedTables(DataTable table1, DataTable table2)
        {
            AddRelatedTables(table1, table2, false);
        }

        public virtual void AddRelatedTables(DataTable table1, DataTable table2, bool outerJoin)
        {
            if (BxCoreUtility.IsTransientTable(table1))
            {
                throw new Exception(string.Format("Table ({0}) is transient", table1.TableName));
            }
            if (BxCoreUtility.IsTransientTable(table2))
            {
                throw new Exception(string.Format("Table ({0}) is transient", table2.TableName));
            }

            AddTable(table1);
            AddTable(table2);

            DataRelation relation = null;
            // Matching is by table name in either direction, and the first relation found is used.
            foreach (DataRelation dr in myDataSet.Relations)
            {
                if ((dr.ChildTable.TableName == table1.TableName && dr.ParentTable.TableName == table2.TableName)
                    || (dr.ChildTable.TableName == table2.TableName && dr.ParentTable.TableName == table1.TableName))
                {
                    relation = dr;
                    break;
                }
            }
            if (relation == null)
            {
                throw new Exception("No relation between tables");
            }

            string clause = "";
            // One condition per column pair of the relation, joined with AND for multi-column
            // keys.
            for (int i = 0; i < relation.ParentColumns.GetLength(0); i++)
            {
                if (BxCoreUtility.IsTransientColumn(relation.ParentColumns[i]))
                {
                    throw new Exception(string.Format("Column ({0}.{1}) is transient", relation.ParentTable.TableName, relation.ParentColumns[i].ColumnName));
                }
                if (BxCoreUtility.IsTransientColumn(relation.ChildColumns[i]))
                {
                    throw new Exception(string.Format("Column ({0}.{1}) is transient", relation.ChildTable.TableName, relation.ChildColumns[i].ColumnName));
                }
                if (clause.Length != 0)
                {
                    clause += " AND ";
                }
                // With real names Orders and Lines this yields "Orders.Id = Lines.OrderId", or
                // "Orders.Id =* Lines.OrderId" for an outer join, always with the parent on the
                // left.
                clause += string.Format("{0}.{1} ={2} {3}.{4}",
                    BxCoreUtility.GetRealDBDataTableName(relation.ParentTable),
                    relation.ParentColumns[i].ColumnName,
                    outerJoin ? "*" : "",
                    BxCoreUtility.GetRealDBDataTableName(relation.ChildTable),
                    relation.ChildColumns[i].ColumnName);
            }

            // Join conditions are appended without parentheses, unlike AddWhereClause text.
            if (myWhereClause != null)
            {
                myWhereClause += " AND ";
            }
            myWhereClause += clause;

            // Constraints are relaxed for outer joins so child rows without a parent can load;
            // a later inner join does not turn them back on.
            if (outerJoin)
            {
                myDataSet.EnforceConstraints = false;
            }
        }

        protected bool ContainsTable(string tableName)
        {
            // Hashtable returns null for a missing key, so this is a plain membership test.
            return myTables[tableName] != null;
        }

        protected void AddTable(DataTable table)
        {
            // A second table with an already registered name is ignored and the first object is
            // kept.
            if (myTables.Contains(table.TableName))
            {
                return;
            }
            myTables[table.TableName] = table;
        }

        public virtual void AddWhereClause(string where)
        {
            if (myWhereClause != null)
            {
                myWhereClause += " AND ";
            }
            // The parentheses keep an OR inside the caller's condition from binding with the other
            // AND terms.
            myWhereClause += "(" + where + ")";
        }

        public virtual void AddOrderBy(params DataColumn[] columns)
        {
            foreach (DataColumn dc in columns)
            {
                // Each column given here sorts ascending.
                AddOrderBy(dc, true);
            }
        }

        public virtual void AddOrderBy(DataColumn column, bool ascending)
        {
            if (myOrderBy != null)
            {
                myOrderBy += ", ";
            }
            // Example: column Date of a table whose real name is Orders, with ascending false,
            // adds "Orders.Date DESC".
            myOrderBy += (BxCoreUtility.GetRealDBDataTableName(column.Table) + "." + column.ColumnName);
            if (!ascending)
            {
                myOrderBy += " DESC";
            }
        }

        protected string CreateSQLQuery()
        {
            // Result shape: "SELECT cols FROM tables WHERE conds ORDER BY sorts", with WHERE and
            // ORDER BY left out when nothing was added.
            string r = GetSelectFromClauseFor();
            if (myWhereClause != null)
            {
                r += " WHERE " + myWhereClause;
            }
            if (myOrderBy != null)
            {
                r += " ORDER BY " + myOrderBy;
            }
            return r;
        }

        protected string GetSelectFromClauseFor()
        {
            string columns = "";
            string tables = "";

            IDictionaryEnumerator tableEnum = myTables.GetEnumerator();

            while (tableEnum.MoveNext())
            {
                DataTable t = (DataTable)tableEnum.Value;
                foreach (DataColumn c in t.Columns) 
                {
                    if (!BxCoreUtility.IsTransientColumn(c))
                    {
                        if (columns.Length > 0) 
                        {
                            columns += ", ";
                        }
                        // The column is qualified by the real database table name but aliased with
                        // the DataSet table name, e.g. "Orders.Id as Order_Id" for a DataSet table
                        // named Order.
                        columns += BxCoreUtility.GetRealDBDataTableName(t) + "." + c.ColumnName +
                                   " as " + t.TableName + "_" + c.ColumnName;
                    }
                }
                if (tables.Length > 0) 
                {
                    tables += ", ";
                }
                // Every registered table is listed in FROM, even one whose columns are all
                // transient.
                tables += (BxCoreUtility.GetRealDBDataTableName(t));
            }
            return "SELECT " + columns + " FROM " + tables;
        }

        public DataSet MultiQueryDataSet
        {
            get
            {
                return myDataSet;
            }
        }
	}
}

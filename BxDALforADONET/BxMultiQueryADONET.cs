using System;
using System.Data.OleDb;
using BxDALInterfaces;
using System.Data;
using System.Collections;    
using BelvoTor;

namespace BxDALforADONET
{
    /// <summary>
    /// Multi query aggregates several single queries into one big query and
    /// runs it the most performant way possible. The constructor needs the
    /// data set object that holds the schema of the result (i.e. the tables to fill).
    /// The AppendQuery() method parses the FillTableCommand objects and adds the
    /// stored statements to the current query string.
    /// </summary>
    public class BxMultiQueryADONET : BxMultiQueryBase
    {
        OleDbConnection myConnection;

        public BxMultiQueryADONET(OleDbConnection connection, DataSet dataSet) : base(dataSet)
        {
            myConnection = connection;
        }

        /// <summary>
        /// Runs the combined query and spreads each result row over the tables; columns must be
        /// named "Table_Column", split at the first underscore only.
        /// </summary>
        public override void Execute()
        {
            bool tmpEnforceConstraints = myDataSet.EnforceConstraints;
            try
            {
                // Constraints are off while rows arrive in any order across tables, and are
                // restored in finally; re-enabling them may throw if the data breaks them.
                myDataSet.EnforceConstraints = false;
                BxDALADODataReader recordSet = new BxDALADODataReader(myConnection, CreateSQLQuery());

                Hashtable newRows = new Hashtable();
                while (!recordSet.EoF)
                {
                    newRows.Clear();
                    for (int i = 0; i < recordSet.FieldCount; i++)
                    {
                        // A column name without an underscore has no second part, and the indexing
                        // below throws IndexOutOfRangeException.
                        string[] compositFieldName = recordSet.GetFieldName(i).Split(new char[] { '_' }, 2);
                        if (newRows[compositFieldName[0]] == null)
                            newRows[compositFieldName[0]] = myDataSet.Tables[compositFieldName[0]].NewRow();

                        (newRows[compositFieldName[0]] as DataRow)[compositFieldName[1]] = recordSet[i];
                    }

                    IDictionaryEnumerator enumerator = newRows.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // Each record adds at most one row per table named in its columns.
                        myDataSet.Tables[enumerator.Key as string].Rows.Add(enumerator.Value as DataRow);
                    }

                    recordSet.MoveNext();
                }
            }
            finally { myDataSet.EnforceConstraints = tmpEnforceConstraints; }
        }
    }
}

/*
 * Builds and runs one SQL query across several user tables joined by their relations, then turns
 * the result rows into table objects. AddRelatedUserTables registers both tables, records the
 * relation for the primary table and adds the join condition to the WHERE text. AddWhereClause and
 * AddOrderBy extend that same text. Execute must run before enumeration or
 * GetFirstTableObjectArray, and both share its recordset cursor. The enumerator yields fresh
 * objects for every row, while GetFirstTableObjectArray merges repeated records into single
 * instances linked through related collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace AlbeTix
{
    public class BxMultiQuery
    {
        private BxSQLRecordset myRecordset;
        private BxDatabaseManager myDatabaseManager;


        /// <summary>
        /// Tables keyed by name, so each table enters the query once.
        /// </summary>
        private Hashtable myTables = new Hashtable();
        /// <summary>
        /// Query order of the tables. Every object row built from the recordset follows this order,
        /// and the first entry is the table GetFirstTableObjectArray returns objects of.
        /// </summary>
        private List<BxUserTable> myTableList = new List<BxUserTable>();
        private string myWhereClause = "";
        private string myOrderBy = "";

        /// <summary>
        /// Per-table bookkeeping. IndexInRow is the table's position in myTableList and in each
        /// object row. RelatedTables names the tables whose objects are gathered into this table's
        /// related collections. UTObjects caches one instance per code across rows.
        /// </summary>
        private class VTableData
        {
            public int IndexInRow;
            public Hashtable RelatedTables = new Hashtable();
            public BxUTObjectArray UTObjects = new BxUTObjectArray();
        }

        private Hashtable myTableDatas = new Hashtable();

        public BxMultiQuery( BxDatabaseManager dbm)
        {
            myDatabaseManager = dbm;
        }

        public BxDatabaseManager DatabaseManager
        {
            get
            {
                return myDatabaseManager;
            }
        }

        public void AddRelatedUserTables(BxUserTable primaryUT, BxUserTable foreignUT,
            BxUserTableField[] primaryFields, BxUserTableField[] foreignFields, bool outerJoin)
        {
        }

        public void AddRelatedUserTables(BxUserTable primaryUT, BxUserTable foreignUT)
        {
            AddRelatedUserTables(primaryUT, foreignUT, false);
        }
        
        public void AddRelatedUserTables(BxUserTable primaryUT, BxUserTable foreignUT, bool outerJoin)
        {
            AddTable( primaryUT );
            AddTable( foreignUT );
            ((VTableData)myTableDatas[primaryUT.TableName]).RelatedTables[foreignUT.TableName] = foreignUT;
            string joinClause = foreignUT.GetJoinClauseForTable(primaryUT, outerJoin);
            // A null join clause means the tables have no relation. The call then fails after both
            // tables and the relation entry have already been recorded.
            if (joinClause == null)
                throw new Exception("No relation between tables");
            if (myWhereClause.Length > 0)
                myWhereClause += " AND ";
            myWhereClause += joinClause;
        }

        private bool ContainsTable( string tableName )
        {
            return myTables[tableName] != null;
        }

        /// <summary>
        /// A table already present keeps its original position. A new one gets the next index, so
        /// IndexInRow matches its place in myTableList.
        /// </summary>
        private void AddTable(BxUserTable table)
        {
            if ( myTables.Contains( table.TableName ) )
                return;

            myTables[table.TableName] = table;

            if (!myTableDatas.Contains(table.TableName))
                myTableDatas[table.TableName] = new VTableData();
            ((VTableData)myTableDatas[table.TableName]).IndexInRow = myTableList.Count;
            myTableList.Add( table );
        }

        /// <summary>
        /// Clauses are combined with AND only; where is appended in parentheses.
        /// </summary>
        public void AddWhereClause(string where)
        {
            if (myWhereClause.Length > 0)
                myWhereClause += " AND ";
            myWhereClause += "(" + where + ")";
        }

        public void AddOrderBy(BxUserTableField field)
        {
            this.AddOrderBy(field, true);    
        }

        /// <summary>
        /// Fields are joined with commas in call order, using each field's prefixed name;
        /// AddOrderBy(a) then AddOrderBy(b, false) gives "a, b DESC".
        /// </summary>
        public void AddOrderBy(BxUserTableField field, bool ascending)
        {
            if (myOrderBy.Length > 0)
                myOrderBy += ", ";
            myOrderBy += field.PrefixedName;
            if (!ascending)
                myOrderBy += " DESC";
        }

        /// <summary>
        /// Select-from clause for all tables in list order, followed by WHERE and ORDER BY only
        /// when each is non-empty.
        /// </summary>
        private string CreateSQLQuery()
        {
            string query = BxUserTable.GetSelectFromClauseFor(myTableList.ToArray());
            if (myWhereClause.Length > 0)
                query += " WHERE " + myWhereClause;
            if (myOrderBy.Length > 0)
                query += " ORDER BY " + myOrderBy;
            return query;
        }

        public void Execute()
        {
            myRecordset = new BxSQLRecordset(this.DatabaseManager.App, CreateSQLQuery());
            myRecordset.MoveFirst();
        }

        public class Enumerator
        {
            private IList myTableList;
            private BxSQLRecordset myRecordset;
            private bool myStarted;

            /// <summary>
            /// Shares the query's recordset and rewinds it, so a new enumerator starts at the first
            /// row.
            /// </summary>
            public Enumerator(IList tableList, BxSQLRecordset recordset)
            {
                myTableList = tableList;
                this.myRecordset = recordset;
                this.myRecordset.MoveFirst();
            }

            /// <summary>
            /// Enumerator starts on the first record, so the first MoveNext stays on it; Current
            /// before any MoveNext returns that first row.
            /// </summary>
            public bool MoveNext()
            {
                if (myRecordset.EoF)
                    return false;
                if (!myStarted)
                {
                    myStarted = true;
                    return true;
                }
                myRecordset.MoveNext();
                return !myRecordset.EoF;
            }

            /// <summary>
            /// Builds new objects from the current record on every read, one per table in list
            /// order, without reusing instances. Returns null past the end.
            /// </summary>
            public BxUTObjectArray Current
            {
                get
                {
                    if (myRecordset.EoF)
                        return null;
                    BxUTObjectArray result = new BxUTObjectArray();
                    foreach (BxUserTable ut in myTableList)
                        result.Add(ut._GetUTObjectFromRecordset(myRecordset));
                    return result;
                }
            }

        }

        /// <summary>
        /// Needs Execute to have run first; a foreach over the query then yields one object array
        /// per result row.
        /// </summary>
        public BxMultiQuery.Enumerator GetEnumerator()
        {
            return new BxMultiQuery.Enumerator(myTableList, myRecordset);
        }

        /// <summary>
        /// For each table, reads the current record's object and swaps in the cached instance with
        /// the same code if there is one. A new object gets an empty collection for each related
        /// table and is cached. The same record seen on several rows thus becomes one object.
        /// </summary>
        private BxUTObjectArray GetRowNoDuplicateInstances()
        {
            BxUTObjectArray result = new BxUTObjectArray();

            foreach (BxUserTable ut in myTableList)
            {
                BxUTObject utObject = ut._GetUTObjectFromRecordset(myRecordset);
                VTableData td = (VTableData)myTableDatas[ut.TableName];

                BxUTObject o = td.UTObjects.FindObjectByCode(utObject.Code);

                if (o != null)
                {
                    utObject = o;
                }
                else
                {
                    foreach (string tblName in td.RelatedTables.Keys)
                    {
                        utObject.InitializeCollectionEmpty(tblName);
                    }
                    td.UTObjects.Add(utObject);
                }

                result.Add(utObject);
            }

            return result;
        }

        /// <summary>
        /// Walks every record from the first. After deduplication, each related table's object is
        /// added to its primary object's matching collection unless that code is already there.
        /// Each distinct first-table object enters the result once. Rows (M1,D1) and (M1,D2) give
        /// one M1 whose collection holds D1 and D2. Needs at least one table and a prior Execute.
        /// </summary>
        public BxUTObjectArray GetFirstTableObjectArray()
        {
            BxUTObjectArray result = myTableList[0]._NewUTObjectArray();
            myRecordset.MoveFirst();
            while (!myRecordset.EoF)
            {
                BxUTObjectArray objRow = GetRowNoDuplicateInstances();

                foreach (string tblName in myTableDatas.Keys)
                {
                    VTableData td = (VTableData)myTableDatas[tblName];
                    BxUTObject thisTableObj = objRow[td.IndexInRow];
                    
                    foreach (string rTblName in td.RelatedTables.Keys)
                    {
                        VTableData rtd = (VTableData)myTableDatas[rTblName];
                        BxUTObject relatedTableObj = objRow[rtd.IndexInRow];
                       
                        BxUTObjectArray relatedTableObjs = thisTableObj.GetRelatedCollection(rTblName);
                        if (relatedTableObjs.FindObjectByCode(relatedTableObj.Code) == null)
                            relatedTableObjs.Add(relatedTableObj);
                    }
                }

                if (result.FindObjectByCode(objRow[0].Code) == null)
                    result.Add(objRow[0]);

                myRecordset.MoveNext();
            }
            return result;
        }
    }
}

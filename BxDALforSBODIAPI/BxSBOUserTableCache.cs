/*
 * Keeps, per company database string, a registry of SAP Business One user tables currently opened
 * through a transaction, so one registry cannot have the same table name open twice at once. Get
 * lazily creates the per-database cache in a static map. UseUserTable opens a UserTable wrapper
 * and records it under its name. The wrapper forwards Code, Name, Fields and row operations to the
 * DI API object, passing result codes to the transaction's ThrowExceptionOnError. Its Dispose
 * releases the COM object and removes the entry from the cache of its transaction's company
 * database.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BxDALInterfaces;
using BelvoTor;

namespace BxDALforSBODIAPI
{
    public class BxSBOUserTableCache
    {
        /// <summary>
        /// Open tables of this cache, keyed by table name; an entry exists from a successful
        /// UseUserTable until the wrapper is disposed.
        /// </summary>
        private BxDictionary<string, BxSBOUserTableCache.UserTable> myUserTables =
           new BxDictionary<string, BxSBOUserTableCache.UserTable>();

        /// <summary>
        /// Shared by all callers: one cache per company database string, created on first request
        /// and never removed here.
        /// </summary>
        private static BxDictionary<string, BxSBOUserTableCache> myInstances =
         new BxDictionary<string, BxSBOUserTableCache>();

        public static BxSBOUserTableCache Get(string companyDB)
        {
            if (!myInstances.ContainsKey(companyDB))
            {
                myInstances.Add(companyDB, new BxSBOUserTableCache());
            }

            return myInstances[companyDB];
        }

        /// <summary>
        /// Throws if a table of that name is already open here. The entry is added only after the
        /// wrapper's constructor succeeds, so a failed open leaves nothing behind. The caller must
        /// Dispose the returned wrapper to free the name again.
        /// </summary>
        public UserTable UseUserTable(string utName, BxIDALTransaction tx)
        {
            if (myUserTables.ContainsKey(utName))
            {
                throw new Exception("UserTable " + utName + " is in use");
            }

            UserTable ut = new UserTable(utName, tx);
            myUserTables.Add(utName, ut);

            return ut;
        }

        internal void ReleaseUserTable(UserTable ut)
        {
            myUserTables.Remove(ut.TableName);
        }

        //----------------------------------------------------------
        public class UserTable : IDisposable
        {
            private SAPbobsCOM.UserTable myUserTable;

            private string myName;

            public string TableName
            {
                get { return myName; }
            }

            private string myCompanyDB;


            private BxSBODITransaction myTransaction;

            public bool InUse
            {
                get { return myTransaction != null; }
            }

            public string Code
            {
                get { return myUserTable.Code; }
                set { myUserTable.Code = value; }
            }

            public string Name
            {
                get { return myUserTable.Name; }
                set { myUserTable.Name = value; }
            }


            /// <summary>
            /// The transaction must be a BxSBODITransaction; any other implementation fails the
            /// cast before the table is opened.
            /// </summary>
            internal UserTable(string utName, BxIDALTransaction tx)
                : this(utName, (BxSBODITransaction)tx)
            {
            }


            /// <summary>
            /// Looks the table up by name on the transaction's company and wraps a lookup failure
            /// with the table name; on any failure the partial object is disposed and the exception
            /// rethrown.
            /// </summary>
            internal UserTable(string utName, BxSBODITransaction tx)
            {
                try
                {
                    myName = utName;
                    try
                    {
                        myUserTable =
                            tx.Company.UserTables.Item(utName);
                    }
                    catch (Exception error)
                    {
                        throw new Exception("No UserTable found with name " + utName, error);
                    }
                    myTransaction = tx;

                    myCompanyDB = tx.DBConnectionParams.CompanyDB;
                }
                catch (Exception error)
                {
                    Dispose();
                    throw error;
                }
            }

            /// <summary>
            /// The cache entry is removed only when myCompanyDB is set, which happens as the
            /// constructor's last step.
            /// </summary>
            public void Dispose()
            {
                myTransaction = null;
                if (myUserTable != null)
                {
                    if (Marshal.IsComObject(myUserTable)) Marshal.ReleaseComObject(myUserTable);
                }

                if (myCompanyDB != null)
                {
                    BxSBOUserTableCache.Get(myCompanyDB).ReleaseUserTable(this);
                }
            }

            public SAPbobsCOM.Fields Fields
            {
                get { return myUserTable.UserFields.Fields; }
            }

            public void Add()
            {
                ThrowExceptionOnError(myUserTable.Add(),
                   "Cannot Add to User Table " + myName);
            }

            public void Update()
            {
                ThrowExceptionOnError(myUserTable.Update(),
                   "Cannot Update row in User Table " + myName);
            }

            public void Remove()
            {
                ThrowExceptionOnError(myUserTable.Remove(),
                 "Cannot Delete row from User Table " + myName);
            }

            /// <summary>
            /// Returns true when the row is found; a missing row throws instead of yielding false.
            /// </summary>
            public bool GetByKey(string code)
            {
                if (myUserTable.GetByKey(code))
                {
                    return true;
                }
                else
                {
                    throw new Exception("Cannot find row for Code " + code + " in User Table" + this.TableName +
                        ". This is a serious error since a bug in the SBO API; Exit the Application and report this bug to customer support.");
                }
            }

            /// <summary>
            /// Relies on myTransaction, which Dispose sets to null, so Add, Update and Remove must
            /// run before disposal.
            /// </summary>
            protected void ThrowExceptionOnError(int errorCode, string text)
            {
                myTransaction.ThrowExceptionOnError(errorCode, text);
            }
        }

    }
}

using BelvoTor;
using BxDALInterfaces;
using SAPbobsCOM;

namespace BxDALforSBODIAPI
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Cache for BIXCacheTransaction instances.
    /// </summary>
    public class BxSBODITransactionCache
    {
        /// <summary>
        /// Set once by ConnectCompanyObjectsUsingTheApplication and never cleared here, not even by
        /// Clear. While it is set, BuildNewTransaction only uses companies already registered and
        /// never opens a connection of its own.
        /// </summary>
        private SAPbouiCOM.Application myApplication;
        /// <summary>
        /// A single process-wide instance, reached through Me. Nothing here locks it, so it has no
        /// synchronization of its own.
        /// </summary>
        protected static BxSBODITransactionCache myInstance = new BxSBODITransactionCache();

        /// <summary>
        /// Returns the static instance. Instances built with the public constructor have their own
        /// transaction list and companies, and Me does not reach them.
        /// </summary>
        public static BxSBODITransactionCache Me
        {
            get
            {
                return myInstance;
            }
        }

        /// <summary>
        /// All known transaction instances list.
        /// </summary>
        private List<BxSBODITransaction> myTransactionList = new List<BxSBODITransaction>();
        /// <summary>
        /// The Companies Dictionary.
        /// </summary>
        private BxDictionary<string, SAPbobsCOM.Company> mySharedCompanies = new BxDictionary<string, SAPbobsCOM.Company>();
        /// <summary>
        /// The maximum of wanted transactions.
        /// </summary>
        private int myMaxTransactions = 1;

        public BxSBODITransactionCache()
        {
        }

        /// <summary>
        /// Associate the company with the cache.
        /// </summary>
        /// <param name="companyDB">the company database</param>
        /// <param name="company">the company</param>
        private void AddSharedCompany(string companyDB, SAPbobsCOM.Company company)
        {
            // The field is set at declaration, so this only recreates it if something set it to
            // null.
            if (mySharedCompanies == null)
            {
                mySharedCompanies = new BxDictionary<string, SAPbobsCOM.Company>();
            }

            // The latest company registered for a database replaces any earlier one without
            // disconnecting or releasing it.
            if (!mySharedCompanies.ContainsKey(companyDB))
                mySharedCompanies.Add(companyDB, company);
            else
                mySharedCompanies[companyDB] = company;
        }

        /// <summary>
        /// Returns null for an unknown database instead of throwing, so callers must check the
        /// result.
        /// </summary>
        public SAPbobsCOM.Company GetCompany(string companyDB)
        {
            if (!mySharedCompanies.ContainsKey(companyDB))
                return null;

            return mySharedCompanies[companyDB];

        }

        /// <summary>
        /// Associate the application company with the cache.
        /// </summary>
        /// <param name="app">the Application</param>
        public void ConnectCompanyObjectsUsingTheApplication(SAPbouiCOM.Application app, Company diCompany)
        {
            // Only the first application is registered. Later calls, even with a different
            // company, are ignored.
            if (myApplication == null)
            {
                myApplication = app;

                // une einzige Company gemeinsam benutzen, funktioniert anscheinend gut. 
                // Alle TXDI Transactions sind Child Transactions von der Application Transaction
                // für HANA bleibts trotzdem immer beim Problem mit nur einer Schreibtransaktion 
                AddSharedCompany(diCompany.CompanyDB, diCompany);

                // The company is read back after registering it and must be connected. Otherwise
                // setup fails right away instead of at the first transaction.
                Company _Company = GetCompany(diCompany.CompanyDB);

                if (_Company == null || !_Company.Connected)
                    throw new Exception("Application company not connected");
            }
        }

        /// <summary>
        /// Returns null when no application is registered. The company it returns is not added to
        /// the shared companies, so GetCompany does not see it.
        /// </summary>
        protected Company ConnectApplicationCompany()
        {
            if (myApplication != null)
            {
                Company company = null;
                try
                {
                    company = (Company)myApplication.Company.GetDICompany();
                }
                catch (COMException exc)
                {
                    // If GetDICompany threw before assigning, no error details can be read, so
                    // only the COM exception is wrapped.
                    if (company == null)
                        throw new Exception("Cannot connect to Company, c = null", exc);
                    throw new Exception("Cannot connect to Company. " + company.GetLastErrorCode() + ":" + company.GetLastErrorDescription(), exc);
                }
                return company;
            }
            return null;
        }

        protected void DisconnectTransactions()
        {
            foreach (BxSBODITransaction transaction in myTransactionList)
            {
                // Disconnect on a transaction always throws, so this loop fails on the first
                // cached transaction.
                transaction.Disconnect();
            }
        }

        /// <summary>
        /// Passes no transaction name, so the audit receives null for it.
        /// </summary>
        public BxSBODITransaction StartTransaction(BxDBConnectionParams dbConnectionParams, bool readOnly)
        {
            return StartTransaction(dbConnectionParams, readOnly, null);
        }

        /// <summary>
        /// Starts transaction, connection is automatically closed at the end of the program
        /// </summary>
        /// <param name="connectionParams">the connection params</param>
        /// <param name="readOnly">disable writing to database, can be useful for performance reasons</param>
        /// <param name="transactionName">for auditing tables, provide a name for the transaction here</param>
        /// <returns>the BIX DI transaction wrapper</returns>
        public BxSBODITransaction StartTransaction(BxDBConnectionParams dbConnectionParams, bool readOnly, string transactionName)
        {
            // first cached available transaction
            BxSBODITransaction transaction = FindFirstUnusedTransaction();
            if (transaction == null)
            {
                // AddToTransactionList stores nothing, so the list stays empty. Every call builds
                // a new wrapper over the shared company.
                if (myTransactionList.Count < myMaxTransactions)
                {
                    transaction = BuildNewTransaction(dbConnectionParams);
                }
                else
                {
                    throw new Exception("Max number of transactions " + myMaxTransactions + " exhausted");
                }
            }
            // Audit is set up before Start because Start may open the DI transaction. The audit
            // belongs to that transaction.
            transaction.InitializeAudit(readOnly, dbConnectionParams, transactionName);
            transaction.Start(dbConnectionParams, readOnly);
            return transaction;
        }

        protected BxSBODITransaction BuildNewTransaction(BxDBConnectionParams dbConnectionParams)
        {
            BxSBODITransaction transaction = null;
            if (myApplication != null)
            {
                // This is only diagnostic text for the debug output, not a connection string.
                String connstring = "Transaction List Count = " + myTransactionList.Count + ", Max Transactions = " + myMaxTransactions + ", Company DB = " + dbConnectionParams.CompanyDB;

                // With a UI application the company must already be registered for this database.
                // An unregistered database is not connected here on demand.
                Company company = GetCompany(dbConnectionParams.CompanyDB);

                // A registered company that has since disconnected fails here and is not
                // reconnected.
                if (!company.Connected)
                {
                    BxCoreUtility.DebugWriteLine("Connection failure! " + connstring);
                    throw new Exception("Cannot connect to Company.");
                }
                else
                {
                    transaction = new BxSBODITransaction(company, dbConnectionParams);
                    BxCoreUtility.DebugWriteLine("Transaction " + transaction.GetHashCode() + " connected. " + connstring);
                }
            }
            else
            {
                // Without a UI application, the first transaction for a database opens its own
                // connection. That connection is then shared with all later transactions for the
                // same database.
                if (GetCompany(dbConnectionParams.CompanyDB) != null)
                {
                    transaction = new BxSBODITransaction(GetCompany(dbConnectionParams.CompanyDB), dbConnectionParams);
                }
                else
                {
                    transaction = new BxSBODITransaction(dbConnectionParams);
                    // The company is stored under the requested CompanyDB. Later calls with the
                    // same database string find it, whatever database the connection itself
                    // reports.
                    AddSharedCompany(dbConnectionParams.CompanyDB, transaction.Company);
                }
            }

            AddToTransactionList(transaction);

            return transaction;
        }

        /// <summary>
        /// Drops the cached transactions and registers the given company.
        /// </summary>
        /// <param name="diCompany">the connected company</param>
        public void Clear(Company diCompany)
        {
            // Drops cached wrappers before registering the new company, so none keeps pointing at
            // a replaced connection.
            DisconnectTransactions();
            myTransactionList.Clear();

            // myApplication stays as it was, so a later call to
            // ConnectCompanyObjectsUsingTheApplication still changes nothing. Clear is the way to
            // register a replacement company.
            AddSharedCompany(diCompany.CompanyDB, diCompany);

            Company _Company = GetCompany(diCompany.CompanyDB);

            if (_Company == null || !_Company.Connected)
                throw new Exception("Application company not connected");

        }

        /// <summary>
        /// The argument is the company database key used by AddSharedCompany, whatever its name
        /// suggests.
        /// </summary>
        public void RemoveFromSharedCompanies(string companyName)
        {
            // The company is disconnected and released even if transactions still hold it. Their
            // Company property then refers to a released object.
            Company company = GetCompany(companyName);
            if (company != null)
            {
                if (company.Connected)
                    company.Disconnect();
                // Only a COM object is released, but the entry is removed either way.
                if (Marshal.IsComObject(company)) Marshal.ReleaseComObject(company);
                // After removal GetCompany returns null. Without a UI application, the next
                // transaction for this database then opens a fresh connection. With one,
                // BuildNewTransaction finds no company for it.
                mySharedCompanies.Remove(companyName);
                company = null;
            }
        }

        /// <summary>
        /// Transactions are currently not added to the cache.
        /// </summary>
        /// <param name="t">the transaction</param>
        private void AddToTransactionList(BxSBODITransaction t)
        {
        }

        /// <summary>
        /// Whether the transaction is cached in the transaction cache.
        /// </summary>
        /// <param name="t">the transaction to search</param>
        /// <returns>whether the transaction is cached</returns>
        public bool IsCached(BxSBODITransaction t)
        {
            return myTransactionList.Contains(t);
        }

        /// <summary>
        /// Finds the first transaction which is not in use.
        /// </summary>
        /// <returns>a cached transaction which is not currently in use</returns>
        protected BxSBODITransaction FindFirstUnusedTransaction()
        {
            foreach (BxSBODITransaction transaction in myTransactionList)
            {
                // Returns the first wrapper whose InUse is false, in list order, so earlier
                // wrappers are reused first.
                if (!transaction.InUse)
                {
                    return transaction;
                }
            }
            return null;
        }
    }
}

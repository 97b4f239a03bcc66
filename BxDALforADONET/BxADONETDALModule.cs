/*
 * Gives an ADO.NET form of the DAL module that hands each operation to a BxADONETTransaction or a
 * BxDataTableAdapter. Transactions are built from the connection parameters passed to the base
 * constructor. Every other operation casts the incoming transaction to BxIADONETTransaction and
 * delegates to it. The QueryDataTable overloads first check the transaction type, then create an
 * empty DT. They build an adapter either from a filter, an order and a top count, or from raw SQL,
 * then fill the table and return it. The explicit interface members only forward to the base
 * class.
 */
using System;
using System.Collections.Generic;
using BxDALInterfaces;
using System.Data;
using BelvoTor;
using TxDataSets;

namespace BxDALforADONET
{
    public class BxADONETDALModule : BxDALModule, IDisposable,BxIDALModule
    {
        public BxADONETDALModule(BxDBConnectionParams dbConnectionParams)
            : base(dbConnectionParams)
        {
        }

        #region Transactions

        /// <summary>
        /// Start and return a transaction
        /// </summary>
        /// <returns>Read-write transaction</returns>
        public BxIDALTransaction StartTransaction()
        {
            return StartTransaction(false);
        }

        /// <summary>
        /// Start and return a transaction
        /// All these transactions must be read-only
        /// </summary>
        /// <returns>Read-only transaction</returns>
        public BxIDALTransaction StartReadOnlyTransaction()
        {
            return StartTransaction(true);
        }

        /// <summary>
        /// Start and return a transaction
        /// </summary>
        /// <returns>Transaction</returns>
        public BxIDALTransaction StartTransaction(bool readOnly)
        {
            // Builds a new transaction object on every call and keeps no reference to it, so the
            // caller must commit or roll it back and dispose it.
            return new BxADONETTransaction(myDBConnectionParams, readOnly);
        }
        #endregion
        public override void RemoveDataRow(BxIDALTransaction tx, DataTable dt, BxIDataRow r)
        {
            // The cast throws InvalidCastException if tx is not a BxIADONETTransaction, and r must
            // really be a DataRow for the next cast.
            BxIADONETTransaction ctx = (BxIADONETTransaction)tx;
            ctx.RemoveDataRow((DataRow)r);
        }
        /// <summary>
        /// Automate the processes of updating usertables with DataTables constructed from user table view
        /// The Method differentiates between Added and Modified records, and 
        /// performs the corresponding insert or update operation
        /// </summary>
        /// <typeparam name="DT">The compile-time type of the DataTable</typeparam>
        /// <param name="tx">Transaction</param>
        /// <param name="dt">DataTable that was obtained from user table view</param>
        public void UpdateUserTable<DT>(BxIDALTransaction tx, DT dt) where DT : DataTable
        {
            // Rows are sorted by RowState. Unchanged, Deleted and Detached rows go to neither
            // list, so deletions are not written by this method.
            List<DataRow> insertedRows = new List<DataRow>();
            List<DataRow> modifiedRows = new List<DataRow>();
            BxIADONETTransaction ctx = (BxIADONETTransaction)tx;

            foreach (DataRow r in dt.Rows)
            {
                // Empty strings are turned to nulls before the state check, so inserts and updates
                // both carry the nullified values.
                BxCoreUtility.NullifyEmptyStrings(r);
                switch (r.RowState)
                {
                    case DataRowState.Added:
                        insertedRows.Add(r);
                        break;
                    case DataRowState.Modified:
                        modifiedRows.Add(r);
                        break;
                }
            }
            // All inserts are sent before all updates, and either array may be empty.
            ctx.InsertDataRows(insertedRows.ToArray());
            ctx.UpdateDataRows(modifiedRows.ToArray());
        }
        protected virtual void CheckTransactionType(BxIDALTransaction tx)
        {
            // The `is` test is false for null, so a null transaction also gets this plain
            // Exception rather than a NullReferenceException later.
            if (!(tx is BxIADONETTransaction))
                throw new Exception("BxADONETDALModule can only be used with a transaction of type BxIADONETTransaction!");
        }
        public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy) where DT : DataTable, new()
        {
            CheckTransactionType(tx);
            // A top of 0 adds no TOP clause, because the adapter inserts TOP only when top is
            // greater than 0.
            return QueryDataTable<DT>((BxIADONETTransaction)tx, filter, orderBy, 0);
        }
        public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy, int top) where DT : DataTable, new()
        {
            CheckTransactionType(tx);
            DT dt = new DT();
            // The filter, order and top are made into a SELECT for dt by
            // ConstructSQLSelectStatement inside the adapter, and Fill adds the rows to dt.
            BxDataTableAdapter dataTableAdapter = new BxDataTableAdapter((BxIADONETTransaction)tx, dt, filter, orderBy, top);
            dataTableAdapter.Fill();
            return dt;
        }
        public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy, int top, int timeoutInSeconds) where DT : DataTable, new()
        {
            CheckTransactionType(tx);
            DT dt = new DT();
            BxDataTableAdapter dataTableAdapter = new BxDataTableAdapter((BxIADONETTransaction)tx, dt, filter, orderBy, top, timeoutInSeconds);
            dataTableAdapter.Fill();
            return dt;
        }
        public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string sqlCommand) where DT : DataTable, new()
        {
            CheckTransactionType(tx);
            DT dt = new DT();
            // The raw-SQL path passes a null filter, a null order and top 0, so sqlCommand runs
            // unchanged. With no timeout given, the connection's Timeout applies if it is
            // positive.
            BxDataTableAdapter dataTableAdapter = new BxDataTableAdapter((BxIADONETTransaction)tx, dt, sqlCommand, null, null, 0);
            dataTableAdapter.Fill();
            return dt;
        }
        public virtual DT QueryDataTable<DT>(BxIDALTransaction tx, string sqlCommand, int timeoutInSeconds) where DT : DataTable, new()
        {
            CheckTransactionType(tx);
            DT dt = new DT();
            // A timeoutInSeconds of -2 (BxDataTableAdapter.NO_TIMEOUT) behaves as if no timeout
            // had been given.
            BxDataTableAdapter dataTableAdapter = new BxDataTableAdapter((BxIADONETTransaction)tx, dt, sqlCommand, null, null, 0, timeoutInSeconds);
            dataTableAdapter.Fill();
            return dt;
        }
        /// <summary>
        /// These explicit interface members can be reached only through a BxIDALModule or
        /// IDisposable reference, and they forward to the base class.
        /// </summary>
        void BxIDALModule.UpdateUserFieldsInSBOTable<DT>(BxIDALTransaction tx, DT dt, DataColumn[] pkColumns)
        {
            base.UpdateUserFieldsInSBOTable(tx, dt, pkColumns);
        }

        void BxIDALModule.DeleteUserTable<DT>(BxIDALTransaction tx, DT dt)
        {
            base.DeleteUserTable<DT>(tx, dt);
        }

        void IDisposable.Dispose()
        {
            base.Dispose();
        }
    }
}

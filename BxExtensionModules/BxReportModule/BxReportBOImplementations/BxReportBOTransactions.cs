/*
 * Runs each report data-access call inside its own transaction. Read methods open a read-only
 * ADO.NET transaction and write methods open a writable one. Each method then gets a business
 * object from BxReportBOFactory.Me bound to that transaction, calls it once, and commits. On any
 * exception it rolls back and rethrows. The insert methods and SetDefaultLayout also need the
 * sequence service, so InitializeSequenceService must run first on the same instance. The
 * transaction starters are virtual so a subclass can supply other transactions.
 */
using System;
using TxDataSets;
using BxDALInterfaces;

namespace BxExtensionModules.BxReportModule.BxReportBOImplementations
{
    public class BxReportBOTransactions
    {
        /// <summary>
        /// Null until InitializeSequenceService sets it; while null, GetSequenceService throws.
        /// </summary>
        private BxDALforADONET.BxADONETSequenceService mySequenceService;

        /// <summary>
        /// Differs from StartADONETTransaction only by passing true to the constructor instead of
        /// false; every Get and Query method here opens its transaction through this one.
        /// </summary>
        protected virtual BxIADONETTransaction StartADONETReadOnlyTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxDALforADONET.BxADONETTransaction(dbConnectionParam, true);
        }

        protected virtual BxIADONETTransaction StartADONETTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxDALforADONET.BxADONETTransaction(dbConnectionParam, false);
        }

        /// <summary>
        /// Gets the transaction from the shared BxSBODITransactionCache instance instead of
        /// constructing one, and passes readOnly through unchanged.
        /// </summary>
        protected virtual BxISBODITransaction StartSBODITransaction(BxDBConnectionParams dbConnectionParam, bool readOnly)
        {
            return BxDALforSBODIAPI.BxSBODITransactionCache.Me.StartTransaction(dbConnectionParam, readOnly);
        }

        /// <summary>
        /// Builds a new service for the "TXRPT" key on every call and replaces any earlier one, so
        /// rows inserted afterwards draw their numbers from the latest service.
        /// </summary>
        public BxDALforADONET.BxADONETSequenceService InitializeSequenceService(BxDBConnectionParams dbConnectionParams)
        {
            mySequenceService = new BxDALforADONET.BxADONETSequenceService(dbConnectionParams, "TXRPT");
            return mySequenceService;
        }


        /// <summary>
        /// Returns the stored service through the BxISequenceService interface and fails fast if
        /// initialization has not happened.
        /// </summary>
        public BxISequenceService GetSequenceService()
        {
            if (this.mySequenceService == null)
            {
                throw new System.Exception("Sequence Service Not Initialized. Call InitializeSequenceService first.");
            }
            return this.mySequenceService;
        }

        /// <summary>
        /// Looks up the layout preference row for one report and user inside a read-only
        /// transaction and returns it after commit.
        /// </summary>
        public virtual TxDataSet.ReportLayoutPrefRow ReportLayoutPref_GetDefaultLayout(
            BxDBConnectionParams session, string reportid, int userID)
        {
            // The using block disposes the transaction on every path: after a commit, and also
            // after a rollback whose exception is rethrown.
            using (BxIDALTransaction tr = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.ReportLayoutPrefRow result = BxReportBOFactory.Me.GetReportLayoutPref(tr).GetReportLayoutPref(reportid, userID);
                    // Commits even though nothing was written, so the transaction ends explicitly
                    // before disposal.
                    tr.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    // The new Exception copies the original message and keeps the original as
                    // InnerException, so callers always receive the base Exception type and must
                    // inspect InnerException for the specific cause.
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Stores the default layout code for a report and user in a writable transaction.
        /// </summary>
        public virtual void ReportLayoutPref_SetDefaultLayout(
            BxDBConnectionParams session, string reportid, int userID, string defLayoutCode)
        {
            using (BxIDALTransaction tr = StartADONETTransaction(session))
            {
                try
                {
                    // GetSequenceService is called inside the try block. If the service is not
                    // initialized, its exception is caught here, the empty transaction is rolled
                    // back, and the error comes out wrapped.
                    BxReportBOFactory.Me.GetReportLayoutPref(tr).SetDefaultLayout(reportid, userID, defLayoutCode, this.GetSequenceService());
                    tr.Commit();
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Reads one report module row by its code in a read-only transaction.
        /// </summary>
        public virtual TxDataSet.ReportModuleRow ReportModule_GetByCode(
            BxDBConnectionParams session, string code)
        {
            using (BxIDALTransaction tr = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.ReportModuleRow result = BxReportBOFactory.Me.GetReportModule(tr).GetByCode(code);
                    tr.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Returns every report module row that QueryLayouts finds for the report id, as one data
        /// table.
        /// </summary>
        public virtual TxDataSet.ReportModuleDataTable ReportModule_QueryLayouts(
            BxDBConnectionParams session, string reportID)
        {
            using (BxIDALTransaction tr = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.ReportModuleDataTable result = BxReportBOFactory.Me.GetReportModule(tr).QueryLayouts(reportID);
                    tr.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Delete and update pass no sequence service, so they also work before
        /// InitializeSequenceService has been called.
        /// </summary>
        public virtual void ReportModule_DeleteRow(
            BxDBConnectionParams session, TxDataSet.ReportModuleRow rowToDelete)
        {
            using (BxIDALTransaction tr = StartADONETTransaction(session))
            {
                try
                {
                    BxReportBOFactory.Me.GetReportModule(tr).DeleteRow(rowToDelete);
                    tr.Commit();
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Inserts through the business object and gives it the sequence service. This fails with a
        /// wrapped exception when the service is not initialized.
        /// </summary>
        public virtual void ReportModule_InsertRow(
            BxDBConnectionParams session, TxDataSet.ReportModuleRow rowToInsert)
        {
            using (BxIDALTransaction tr = StartADONETTransaction(session))
            {
                try
                {
                    BxReportBOFactory.Me.GetReportModule(tr).InsertRow(rowToInsert, this.GetSequenceService());
                    tr.Commit();
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Writes the changes of an existing report module row in a writable transaction.
        /// </summary>
        public virtual void ReportModule_UpdateRow(
            BxDBConnectionParams session, TxDataSet.ReportModuleRow rowToUpdate)
        {
            using (BxIDALTransaction tr = StartADONETTransaction(session))
            {
                try
                {
                    BxReportBOFactory.Me.GetReportModule(tr).UpdateRow(rowToUpdate);
                    tr.Commit();
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Reads one report type row by code. It follows the same read-only pattern as
        /// ReportModule_GetByCode.
        /// </summary>
        public virtual TxDataSet.ReportTypeRow ReportType_GetByCode(
            BxDBConnectionParams session, string code)
        {
            using (BxIDALTransaction tr = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.ReportTypeRow result = BxReportBOFactory.Me.GetReportType(tr).GetByCode(code);
                    tr.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Inserts a report type row. Like ReportModule_InsertRow, it needs the sequence service to
        /// be initialized.
        /// </summary>
        public virtual void ReportType_InsertRow(
            BxDBConnectionParams session, TxDataSet.ReportTypeRow rowToInsert)
        {
            using (BxIDALTransaction tr = StartADONETTransaction(session))
            {
                try
                {
                    BxReportBOFactory.Me.GetReportType(tr).InsertRow(rowToInsert, this.GetSequenceService());
                    tr.Commit();
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using BxDALInterfaces;
using TxDataSets;
using TxExtensionModulesBoImpl.TxBOBaseClasses;

namespace TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations
{
    /// <summary>
    /// The licensing operations on BoLicenseSets. Each call that reads or writes the database opens
    /// its own transaction, commits on success and rolls back on any exception; the checks that
    /// work on a loaded licence data set run without one.
    /// </summary>
    public class TxLicenseBOTransactions : TxBOTransactionsBase
    {
        /// <summary>
        /// Runs work in a read-only transaction and commits it on success, so the transaction is
        /// ended before disposal. Any exception rolls the transaction back and is rethrown as a
        /// plain Exception with the same message. The original exception, with its type, is kept
        /// only in InnerException, so callers cannot catch the specific type directly.
        /// </summary>
        protected virtual T Read<T>(BxDBConnectionParams session, Func<BoLicenseSets, T> work)
        {
            using (BxIDALTransaction transaction = this.StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    // A new BoLicenseSets is created for each call and bound to this transaction.
                    // It must not be kept after the using block disposes the transaction.
                    T result = work(new BoLicenseSets(transaction));
                    transaction.Commit();
                    return result;
                }
                catch (Exception exception)
                {
                    // Rollback runs before the rethrow, so the transaction is closed explicitly on
                    // failure as well as on success.
                    transaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
        }

        /// <summary>
        /// Same commit and rollback pattern, but on a writable transaction. Everything work does is
        /// committed together, or all of it is rolled back if any step throws.
        /// </summary>
        protected virtual void Write(BxDBConnectionParams session, Action<BoLicenseSets> work)
        {
            using (BxIDALTransaction transaction = this.StartADONETTransaction(session))
            {
                try
                {
                    work(new BoLicenseSets(transaction));
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
        }

        /// <summary>
        /// Returns a BoLicenseSets with no transaction. It is used only for operations on data
        /// passed in or on the local machine, and the session parameter of those callers goes
        /// unused.
        /// </summary>
        protected virtual BoLicenseSets WithoutTransaction()
        {
            return new BoLicenseSets(null);
        }

        public virtual void LicenseSets_LoadEmbeddedSignatureKeys(BxDBConnectionParams session, TxLicensingContext context)
        {
            // The keys come from embedded data, so no transaction is opened and session is
            // ignored.
            WithoutTransaction().LoadEmbeddedSignatureKeys(context);
        }

        public virtual TxSystemHardwareLicenseInfo LicenseSets_GetHardwareKeyFromWindowsSystem(BxDBConnectionParams session)
        {
            return WithoutTransaction().GetHardwareKeyFromWindowsSystem();
        }

        public virtual TxSystemHardwareLicenseInfo LicenseSets_GetInstallNoFromSAPCompanyDB(BxDBConnectionParams session)
        {
            return Read(session, bo => bo.GetInstallNoFromSAPCompanyDB());
        }

        public virtual TxDataSet LoadAllLicenseData(BxDBConnectionParams session)
        {
            return Read(session, bo => bo.LoadAllLicenseData());
        }

        public virtual void CheckLicenseDataSetIntegrity(BxDBConnectionParams session, TxDataSet licenseDataSet, out List<Exception> errorList, TxLicensingContext context)
        {
            WithoutTransaction().CheckLicenseDataSetIntegrity(licenseDataSet, out errorList, context);
        }

        public virtual TxDataSet.LicenseSetsDataTable GetAllLicenseSetsWithAllocations(BxDBConnectionParams session)
        {
            return Read(session, bo => bo.GetAllLicenseSetsWithAllocations());
        }

        public virtual void SaveLicenseSetsAllocations(BxDBConnectionParams session, TxDataSet.LicenseSetsDataTable licenseSetsWithAllocations)
        {
            // Obtained before the transaction opens and captured by the lambda, so one service
            // instance serves the whole save.
            BxISequenceService sequenceService = GetSequenceService();
            Write(session, bo => bo.SaveAllocations(licenseSetsWithAllocations, sequenceService));
        }

        /// <summary>
        /// Written out instead of using Read or Write because licenseDataSet is a ref parameter,
        /// and C# lambdas cannot capture ref parameters.
        /// </summary>
        public virtual bool LicenseSets_AutoAddTerminal(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, ref TxDataSet licenseDataSet, string terminalClientAddress, TxLicensingContext context, string autoAddComment, string moduleTokenForEmployeeTerminal)
        {
            using (BxIDALTransaction transaction = this.StartADONETTransaction(session))
            {
                try
                {
                    // Because licenseDataSet is passed by ref, anything the call assigns to it
                    // reaches the caller at once. A rollback undoes only database changes, not
                    // that assignment.
                    bool result = new BoLicenseSets(transaction).AutoAddTerminal(hwinfo, ref licenseDataSet, terminalClientAddress, mySequenceService, context, autoAddComment, moduleTokenForEmployeeTerminal);
                    transaction.Commit();
                    return result;
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
        }

        public virtual List<Tuple<string, int, int>> LicenseSets_GetModuleLicenseCounts(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, TxLicensingContext context)
        {
            return Read(session, bo => bo.GetModuleLicenseCounts(hwinfo, mySequenceService, context));
        }

        public virtual List<string> LicenseSets_CollectModuleTagsForUser(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet, string username)
        {
            return WithoutTransaction().CollectModuleTagsFromUserUsingDataSet(hwinfo, licenseDataSet, username);
        }

        public virtual List<string> LicenseSets_CollectModuleTagsForEmployee(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet, int employeeID)
        {
            return WithoutTransaction().CollectModuleTagsForEmployeeUsingDataSet(hwinfo, licenseDataSet, employeeID);
        }

        public virtual List<string> LicenseSets_CollectModuleTagsForServer(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet)
        {
            return WithoutTransaction().CollectModuleTagsForServer(hwinfo, licenseDataSet);
        }

        public virtual List<string> LicenseSets_CollectModuleTagsByTerminalAddress(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet, string terminalClientAddress)
        {
            return WithoutTransaction().CollectModuleTagsByTerminalAddress(hwinfo, licenseDataSet, terminalClientAddress);
        }

        public virtual List<string> LicenseSets_CollectModuleTagsForTerminal(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet, string terminalCode)
        {
            return WithoutTransaction().CollectModuleTagsForTerminal(hwinfo, licenseDataSet, terminalCode);
        }

        public virtual List<TxDataSet.LicenseSetsRow> LicenseSets_GetActiveLicensesForHardware(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet)
        {
            return WithoutTransaction().GetActiveLicensesForHardware(hwinfo, licenseDataSet);
        }

        public virtual List<TxDataSet.UserLicenseRow> LicenseSets_GetAllocationsForHardware(BxDBConnectionParams session, TxSystemHardwareLicenseInfo hwinfo, TxDataSet licenseDataSet)
        {
            return WithoutTransaction().GetAllocationsForHardware(licenseDataSet, hwinfo);
        }

        public virtual TxDataSet.LicenseTerminalsDataTable LicenseSets_GetTerminalList(BxDBConnectionParams session, TxDataSet licenseDataSet)
        {
            return WithoutTransaction().GetTerminalList(licenseDataSet);
        }

        public virtual bool LicenseSets_CheckIfNoValidLicenseAssignedInSystem(BxDBConnectionParams session, TxDataSet licenseDataSet, TxSystemHardwareLicenseInfo hwinfo)
        {
            return WithoutTransaction().CheckIfNoValidLicenseAssignedInSystem(hwinfo, licenseDataSet);
        }

        public virtual List<KeyValuePair<DateTime, string>> LicenseSets_CheckExpirationDate(BxDBConnectionParams session, TxDataSet licenseDataSet, TxSystemHardwareLicenseInfo hwinfo, int expirationWarnPeriodLength)
        {
            // session is passed through even though no transaction is opened.
            return WithoutTransaction().CheckExpirationDate(session, licenseDataSet, hwinfo, expirationWarnPeriodLength);
        }

        public virtual void LicenseSets_Sign(BxDBConnectionParams session, TxDataSet.LicenseSetsRow licenseSet, string keyID, string privateKey)
        {
            WithoutTransaction().Sign(licenseSet, keyID, privateKey);
        }

        public virtual string LicenseSets_ExportToText(BxDBConnectionParams session, TxDataSet.LicenseSetsRow licenseSet)
        {
            return WithoutTransaction().ExportToText(licenseSet);
        }

        public virtual TxDataSet.LicenseSetsRow LicenseSets_ImportFromFile(BxDBConnectionParams session, string filename)
        {
            return WithoutTransaction().ImportFromFile(filename);
        }

        public virtual void LicenseSets_CheckValidity(BxDBConnectionParams session, TxDataSet.LicenseSetsRow licenseSet, TxSystemHardwareLicenseInfo hwinfo)
        {
            WithoutTransaction().CheckValidity(licenseSet, hwinfo);
        }

        public virtual void LicenseSets_CheckIntegrity(BxDBConnectionParams session, TxDataSet.LicenseSetsRow licenseSet, TxLicensingContext context)
        {
            // Read requires a result, so the lambda returns a dummy true that is discarded. What
            // matters is that CheckIntegrity runs, and may throw, inside a read transaction.
            Read(session, bo => { bo.CheckIntegrity(licenseSet, context); return true; });
        }

        public virtual string LicenseSets_ValidityStatus(BxDBConnectionParams session, TxDataSet.LicenseSetsRow licenseSet, TxSystemHardwareLicenseInfo hwinfo, TxLicensingContext context)
        {
            // All licence data is loaded again inside the same transaction, so the status is
            // computed against allocations read alongside it. Every call therefore pays for a full
            // load.
            return Read(session, bo => bo.ValidityStatus(licenseSet, bo.LoadAllLicenseData().UserLicense, context, hwinfo));
        }

        public virtual void LicenseSets_CalculateCurrentAllocations(BxDBConnectionParams session, TxDataSet.LicenseSetsRow licenseSet)
        {
            Read(session, bo => { bo.CalculateCurrentAllocations(licenseSet); return true; });
        }

        public virtual TxDataSet.LicenseSetsRow LicenseSets_GetByKey(BxDBConnectionParams session, string code)
        {
            return Read(session, bo => bo.GetByCode(code));
        }

        public virtual void LicenseSets_Add(BxDBConnectionParams session, TxDataSet.LicenseSetsRow licenseSet)
        {
            Write(session, bo => bo.InsertRow(licenseSet));
        }

        /// <summary>
        /// Removing and replacing happen in one Write, so both steps commit together or neither
        /// does.
        /// </summary>
        public virtual void LicenseSets_RemoveAndReplaceWith(BxDBConnectionParams session, TxDataSet.LicenseSetsRow oldLicenseSet, TxDataSet.LicenseSetsRow licenseSet)
        {
            Write(session, bo => bo.RemoveAndReplaceWith(oldLicenseSet, licenseSet));
        }

        public virtual void LicenseSets_RemoveWithAllocations(BxDBConnectionParams session, TxDataSet.LicenseSetsRow licenseSet)
        {
            // Allocations are deleted before the licence set row, in the same transaction. If
            // either delete throws, both are rolled back.
            Write(session, bo => { bo.DeleteAllocationsForLicense(licenseSet); bo.DeleteRow(licenseSet); });
        }
    }
}

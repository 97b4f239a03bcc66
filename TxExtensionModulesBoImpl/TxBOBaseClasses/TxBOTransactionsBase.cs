/*
 * Gives business objects factory methods for read-only and writable ADO.NET transactions, SBODI
 * transactions taken from a shared cache, and one sequence service per instance.
 * InitializeSequenceService must run before GetSequenceService, which throws until then.
 */
using System;
using BxDALforADONET;
using BxDALforSBODIAPI;
using BxDALInterfaces;
using BelvoTor;

namespace TxExtensionModulesBoImpl.TxBOBaseClasses {
    public class TxBOTransactionsBase {
        protected BxADONETSequenceService mySequenceService;

        /// <summary>
        /// Read only inside InitializeSequenceService, so an override takes effect only for
        /// services created after it is in place.
        /// </summary>
        protected virtual string SequenceCode {
            get { return "TXEXTM"; }
        }

        protected virtual BxIADONETTransaction StartADONETReadOnlyTransaction(BxDBConnectionParams dbConnectionParam) {
            return new BxADONETTransaction(dbConnectionParam, true);
        }

        protected virtual BxIADONETTransaction StartADONETTransaction(BxDBConnectionParams dbConnectionParam) {
            return new BxADONETTransaction(dbConnectionParam, false);
        }

        /// <summary>
        /// Goes through the shared BxSBODITransactionCache instance rather than building a
        /// transaction directly.
        /// </summary>
        protected virtual BxISBODITransaction StartSBODITransaction(BxDBConnectionParams dbConnectionParam, bool readOnly) {
            return BxSBODITransactionCache.Me.StartTransaction(dbConnectionParam, readOnly);
        }

        public BxADONETSequenceService InitializeSequenceService(BxDBConnectionParams dbConnectionParams) {
            mySequenceService = new BxADONETSequenceService(dbConnectionParams, SequenceCode);
            return mySequenceService;
        }

        public BxISequenceService GetSequenceService() {
            if(mySequenceService == null) {
                throw new Exception("Sequence Service Not Initialized. Call InitializeSequenceService first.");
            }
            return mySequenceService;
        }
    }
}

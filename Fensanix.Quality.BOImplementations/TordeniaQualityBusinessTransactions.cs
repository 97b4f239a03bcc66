/*
 * Provides quality-control data operations. Each method takes connection parameters, opens its own
 * transaction, asks TordeniaQualityBOFactoryImpl for a data object bound to that transaction, and
 * does the work through it. It then commits, or on failure rolls back and rethrows. Reads use
 * StartReadOnlyTransaction, and the one save uses StartReadWriteTransaction. GetSAPUserByUserSign
 * uses a DI API transaction, and the two document update methods pair an ADO.NET transaction with
 * a Company transaction. The only shared state is the sequence service field, which an initialize
 * call must set before GetSequenceService or the result save uses it. Stored user queries are
 * fetched from OUQR by name, filled with placeholder values and run to produce a checkpoint flag
 * or a quality status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelvoTor;
using BxDALInterfaces;
using BxDALforADONET;
using System.Data;
using SAPbobsCOM;
using BxDALforSBODIAPI;
using RennoVo;
using Fensanix.Quality.Data;

namespace Fensanix.Quality.BOImplementations
    {
    /// <summary>
    /// The instance keeps no state besides the sequence service field. Every other method gets its
    /// connection from a BxDBConnectionParams argument or, in UserQueryExecute_General, from a
    /// transaction the caller already opened.
    /// </summary>
    public class TordeniaQualityBusinessTransactions
        {
        /// <summary>
        /// Stays null until InitializeSequenceService stores a service here. GetSequenceService
        /// checks for null before returning it, while QCTestResults_SaveQCTestResults passes the
        /// field to SaveQCResults as it stands.
        /// </summary>
        BxADONETSequenceService mySequenceService;

        #region QCBusinessTransactions

        #region Sequence service

        /// <summary>
        /// Builds the sequence service for these connection parameters and calls SetUpSequence on
        /// it only when setUpSequences is true. With false, the service is stored but SetUpSequence
        /// is not called. Calling this again replaces the earlier service, so later saves use the
        /// connection parameters of the most recent call.
        /// </summary>
        public virtual void InitializeSequenceServices(BxDBConnectionParams dbConnectionParams, bool setUpSequences)
        {
            InitializeSequenceService(dbConnectionParams);
            if (setUpSequences)
            {
                // Runs on the service stored by the call just above, so the set-up works against
                // the same connection parameters that later saves will use.
                mySequenceService.SetUpSequence();
            }
        }

        /// <summary>
        /// Returns the stored service through the BxISequenceService interface. When no initialize
        /// call has run on this instance, it throws a plain Exception instead of returning null, so
        /// callers never receive a missing service silently.
        /// </summary>
        public BxISequenceService GetSequenceService()
        {

            if (this.mySequenceService == null)
            {
                throw new Exception("Sequence service is not initialized: call InitializeSequenceService first");
            }
            return mySequenceService;
        }

        /// <summary>
        /// Creates a new BxADONETSequenceService with the "PMXQLTY" literal as its second argument
        /// and stores it in the field read by GetSequenceService and
        /// QCTestResults_SaveQCTestResults. It also returns the new service. The method is
        /// protected, so outside code reaches it through InitializeSequenceServices.
        /// </summary>
        protected BxADONETSequenceService InitializeSequenceService(BxDBConnectionParams dbConnectionParams)
        { 
            
            mySequenceService = new BxADONETSequenceService(dbConnectionParams, "PMXQLTY");

            return mySequenceService;
           
        }

        #endregion

		#region transaction support
		/// <summary>
		/// Passes true as the second BxADONETTransaction argument, where StartReadWriteTransaction
		/// passes false. Every read wrapper that opens a BxIDALTransaction calls this method, so a
		/// subclass that overrides it changes how all of those reads are run.
		/// </summary>
		protected virtual BxIDALTransaction StartReadOnlyTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxADONETTransaction(dbConnectionParam, true);
        }
        
        /// <summary>
        /// QCTestResults_SaveQCTestResults is the only method in this class that opens its
        /// transaction here.
        /// </summary>
        protected virtual BxIDALTransaction StartReadWriteTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxADONETTransaction(dbConnectionParam, false);
        }

        /// <summary>
        /// Builds the same transaction as StartReadWriteTransaction but returns the concrete
        /// BxADONETTransaction type. The two document update methods hold it as a
        /// BxIADONETTransaction so their catch blocks can test InTransaction before rolling back.
        /// </summary>
        public virtual BxADONETTransaction StartADONETTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxADONETTransaction(dbConnectionParam, false);
        }

        /// <summary>
        /// Opens a DI API transaction from the connection parameters. GetSAPUserByUserSign is the
        /// method in this class that uses it.
        /// </summary>
        public virtual BxSBODITransaction StartSBOTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxSBODITransaction(dbConnectionParam); ;
        }

        #endregion

        #region QC Functions
        /// <summary>
        /// Returns a new response filled with fixed values: CanProceed is true, ErrorCode is 0,
        /// ActivityID is "1", the message is empty and no QC or sample-taking activity is marked as
        /// created. No argument is read and no transaction is opened, so every event gets the same
        /// answer.
        /// </summary>
        public TordeniaUserCanProceedResponse GetQueryIfUserCanProceedWithResponse(BxDBConnectionParams session, string eventCode, string eventSource, TordeniaQCTestApplicationRules eventData)
        {
            TordeniaUserCanProceedResponse response = new TordeniaUserCanProceedResponse();
            response.ActivityID = "1";
            response.CanProceed = true;
            response.ErrorCode = 0;
            response.InLineImmediateQCActivity = false;
            response.MessageToShow = string.Empty;
            response.QCActivityCreated = false;
            response.SampleTakingActivityCreated = false;

            return response;
        }

        /// <summary>
        /// Builds a response identical, field for field, to the one from
        /// GetQueryIfUserCanProceedWithResponse, again without reading the session, event code,
        /// source or rules. A change to the defaults in one method is not reflected in the other.
        /// </summary>
        public TordeniaUserCanProceedResponse GetQueryIfAnyQCJobForTheProductOrBatch(BxDBConnectionParams session, string eventCode, string eventSource, TordeniaQCTestApplicationRules eventData)
        {
            TordeniaUserCanProceedResponse response = new TordeniaUserCanProceedResponse();
            response.ActivityID = "1";
            response.CanProceed = true;
            response.ErrorCode = 0;
            response.InLineImmediateQCActivity = false;
            response.MessageToShow = string.Empty;
            response.QCActivityCreated = false;
            response.SampleTakingActivityCreated = false;

            return response;
        }


        #endregion

        #region TordeniaQCProductionOrder

        /// <summary>
        /// Looks up one production order by entry number and passes includeWMSData on to
        /// QueryByAbsEntry. The wrappers below all follow this shape: open a transaction, get the
        /// data object bound to it, run one call, commit, and return the value after the using
        /// block has disposed the transaction.
        /// </summary>
        public virtual SoldaRen.ProductionOrdersOWORRow ProductionOrder_GetByDocEntry(BxDBConnectionParams session, int docEntry, bool includeWMSData)
        {
            SoldaRen.ProductionOrdersOWORRow controlData = null;
            // The using block disposes the transaction on every exit path: after a commit, after a
            // rollback or while an exception propagates.
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    // The production orders object is requested with this transaction, so its
                    // query runs inside the transaction opened above.
                    controlData = TordeniaQualityBOFactoryImpl.Me.GetProductionOrders(tx).QueryByAbsEntry(docEntry, includeWMSData);
                    // Commit ends the read-only transaction once the query has returned. The row
                    // is already held in controlData and is handed back after disposal.
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback ends the transaction explicitly before the exception leaves the
                    // using block and disposal runs.
                    tx.Rollback();
                    // Wraps the failure in a new Exception with the same message and the original
                    // as InnerException. Callers that catch a specific exception type therefore
                    // receive System.Exception and have to inspect InnerException to find the
                    // original.
                    throw new Exception(ex.Message, ex);
                }
            }

            return controlData;
        }

        /// <summary>
        /// Finds a production order by its document number rather than its entry. Unlike
        /// ProductionOrder_GetByDocEntry, it has no includeWMSData flag to pass on.
        /// </summary>
        public virtual SoldaRen.ProductionOrdersOWORRow ProductionOrder_GetByDocNumber(BxDBConnectionParams session, int docNumber)
        {
            SoldaRen.ProductionOrdersOWORRow controlData = null;

            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    controlData = TordeniaQualityBOFactoryImpl.Me.GetProductionOrders(tx).QueryByDocNumber(docNumber);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return controlData;
        }

        /// <summary>
        /// Returns the production lines as BxValidValues, passing null as the only argument to
        /// GetProductionLinesAsValidValues. Since a failure rethrows, vv is null on return only if
        /// that call itself returned null.
        /// </summary>
        public virtual BxValidValues ProductionOrder_GetProductionLinesAsValidValues(BxDBConnectionParams session)
        {
            BxValidValues vv = null;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    vv = TordeniaQualityBOFactoryImpl.Me.GetProductionOrders(tx).GetProductionLinesAsValidValues(null);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return vv;
        }
        #endregion
        #region TordeniaQCTestTemplate

        /// <summary>
        /// Returns the templates keyed by int that match one action type, object type and document
        /// entry, exactly as QueryTestAppplicationRulesByDocEntry builds them. templateRuleData
        /// starts unassigned, which the compiler allows because the catch always throws, so the
        /// return is reached only after a successful query.
        /// </summary>
        public virtual BxDictionary<int, SoldaRen.TestTemplateDataTable> TestAppplicationRulesQueryByDocEntry(BxDBConnectionParams session, TordeniaQCEntryActionType actionType, string objectType, int docEntry)
        {
            BxDictionary<int, SoldaRen.TestTemplateDataTable> templateRuleData;
            using (BxIDALTransaction tx = StartReadOnlyTransaction(session))
            {

                try
                {
                    templateRuleData = TordeniaQualityBOFactoryImpl.Me.GetTestApplicationRules(tx).QueryTestAppplicationRulesByDocEntry(actionType, objectType, docEntry);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return templateRuleData;
        }


        /// <summary>
        /// Collects the parameter codes from the rules that match the action, object type, business
        /// partner, item, batch and resource codes given. The resulting List&lt;string&gt; has the
        /// type that QCParameters_GetByTestApplicationRuleParameterCodes and
        /// Parameters_GetParametersByCodes accept.
        /// </summary>
        public virtual List<string> TestAppplicationRulesQueryByParameterCodes(BxDBConnectionParams session, TordeniaQCEntryActionType actionType, string objectType, string cardCode, string itemCode, string batchNumber, string resourceCode)
        {
            List<string> parameterCodes;
            using (BxIDALTransaction tx = StartReadOnlyTransaction(session))
            {

                try
                {
                    parameterCodes = TordeniaQualityBOFactoryImpl.Me.GetTestApplicationRules(tx).QueryTestAppplicationRulesByParameterCodes(actionType, objectType, cardCode, itemCode, batchNumber, resourceCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return parameterCodes;
        }

        /// <summary>
        /// Despite the TestAppplicationRules prefix, this reads through the template parameters
        /// object from GetQCTestTemplateParameters, querying parameter rows by the template code
        /// supplied.
        /// </summary>
        public virtual SoldaRen.TestTemplateParameterDataTable TestAppplicationRulesQueryByTemplateCode(BxDBConnectionParams session, string templateCode)
        {
            SoldaRen.TestTemplateParameterDataTable templateParameters;

            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    templateParameters = TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplateParameters(tx).QueryByTestTemplateParameterCode(templateCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return templateParameters;
        }
        #endregion
        #region QCParameter

        /// <summary>
        /// Reads parameters through QueryByTestTemplateCode with a single code. The overload below
        /// takes a list of codes instead.
        /// </summary>
        public virtual SoldaRen.ParametersDataTable QCParameters_GetByTestApplicationRuleParameterCode(BxDBConnectionParams session, string paramCode)
        {
            SoldaRen.ParametersDataTable qcParameterData;

            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    qcParameterData = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).QueryByTestTemplateCode(paramCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return qcParameterData;
        }

        /// <summary>
        /// List form of the lookup above: the whole paramCodes list goes to
        /// QueryByTestTemplateCodes in one call, so every code is read inside a single transaction.
        /// </summary>
        public virtual SoldaRen.ParametersDataTable QCParameters_GetByTestApplicationRuleParameterCodes(BxDBConnectionParams session, List<string> paramCodes)
        {
            SoldaRen.ParametersDataTable qcParameterData;

            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    qcParameterData = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).QueryByTestTemplateCodes(paramCodes);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return qcParameterData;
        }

        /// <summary>
        /// Returns the valid values defined for one parameter code, read through the parameter
        /// valid values object in its own read-only transaction.
        /// </summary>
        public virtual SoldaRen.ParamValidValuesDataTable QCParameterValidValues_GetByParamCode(BxDBConnectionParams session, string paramCode)
        {
            SoldaRen.ParamValidValuesDataTable qcParameterValidValueData;

            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    qcParameterValidValueData = TordeniaQualityBOFactoryImpl.Me.GetQCParameterValidValues(tx).QueryByParamCode(paramCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return qcParameterValidValueData;
        }

        #endregion

        #region TordeniaQCTestResults

        /// <summary>
        /// The only database write in this class that uses a plain transaction. It opens the
        /// read-write transaction and hands the table, the connection parameters and the sequence
        /// service field to SaveQCResults together.
        /// </summary>
        public virtual void QCTestResults_SaveQCTestResults(BxDBConnectionParams session, SoldaRen.TestResultsDataTable testResults)
        {
            using (BxIDALTransaction tx = this.StartReadWriteTransaction(session))
            {
                try
                {
                    // session is passed again alongside the bound transaction, and
                    // mySequenceService is passed as stored. An initialize call must therefore
                    // have run on this instance for SaveQCResults to receive a non-null service.
                    TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).SaveQCResults(session, testResults, this.mySequenceService);
                    // Commit is reached only when SaveQCResults returns without throwing. Any
                    // exception goes to the catch, which rolls the whole save back before
                    // rethrowing.
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        //ADONET
        public virtual bool ExecuteUserQueryCheckpointResult(BxDBConnectionParams session, TordeniaQCEntryActionType actionType, string objectType, int? docEntry, string userQueryName)
        {
            // Starts at true, so the checkpoint passes when the stored query returns no rows.
            // Otherwise only column 0 of the first row decides: a value IsEmpty treats as empty
            // gives true, and anything else gives false. For example, a single row holding "X"
            // yields false.
            bool result = true;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    // UserQueryExecute_General substitutes these keys by plain text replacement,
                    // so they must match the placeholder text in the stored query exactly. [%1]
                    // receives the action type and [%2] the object type, each converted to SQL
                    // text by ToSQLString.
                    parameters.Add("[%1]", BxCoreUtility.ToSQLString(actionType));
                    parameters.Add("[%2]", BxCoreUtility.ToSQLString(objectType));
                    // When docEntry is null, no [%3] entry is added, so any [%3] in the stored
                    // query text is left unchanged when the query runs.
                    if(docEntry != null) parameters.Add("[%3]", BxCoreUtility.ToSQLString((int)docEntry));
                    List<string> columns;
                    // columns is needed to satisfy the out parameter but is never read here; only
                    // row[0] matters.
                    foreach(List<object> row in this.UserQueryExecute_General(tx, userQueryName, parameters, out columns))
                    {
                        result = row[0].IsEmpty();
                        // break stops after the first row, so later rows can never change the
                        // result.
                        break;
                    }

                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Reads a quality status from the first row of a user query. Column 0 holds the status
        /// code, and the optional column 1 sets UpdateFullBatch. If no rows come back, the result
        /// keeps the defaults of a new TordeniaQCReplyQualityStatus.
        /// </summary>
        public virtual TordeniaQCReplyQualityStatus ExecuteUserQuery_GetQualityStatus(BxDBConnectionParams session, TordeniaQCEntryActionType actionType, string objectType, int? docEntry, string userQueryName)
        {
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    // Created inside the try, so each call returns its own object, and only a
                    // successful run reaches the return below.
                    TordeniaQCReplyQualityStatus result = new TordeniaQCReplyQualityStatus();
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("[%1]", BxCoreUtility.ToSQLString(actionType));
                    parameters.Add("[%2]", BxCoreUtility.ToSQLString(objectType));
                    // As in the checkpoint method, a null docEntry adds no [%3] entry and leaves
                    // that placeholder untouched in the query text.
                    if (docEntry != null) parameters.Add("[%3]", BxCoreUtility.ToSQLString((int)docEntry));
                    List<string> columns;
                    foreach (List<object> row in this.UserQueryExecute_General(tx, userQueryName, parameters, out columns))
                    {
                        // A null in column 0 leaves QualityStatusCode at its default. Any other
                        // value is stored as its ToString text, so a numeric status of 2 becomes
                        // "2".
                        if (row[0] != null) result.QualityStatusCode = row[0].ToString();
                        // Count is checked before row[1] is read, so a query that returns a single
                        // column never indexes past the end of the row.
                        if (row.Count > 1 && row[1] != null)
                        {
                            // BoolParse converts the column value; how it treats text or numbers
                            // is decided inside BxCoreUtility.
                            result.UpdateFullBatch = BxCoreUtility.BoolParse(row[1]);
                        }
                        break;
                    }

                    // The commit runs inside the try, just before returning, so a failing commit
                    // still reaches the catch and rolls back.
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Runs a stored user query by name and returns its rows as lists of values in column
        /// order, with the column names through the out parameter. It uses the caller's open
        /// transaction for both the lookup and the query, and leaves commit or rollback to that
        /// caller.
        /// </summary>
        public virtual List<List<object>> UserQueryExecute_General(BxIDALTransaction tx, string userQueryName, Dictionary<string, string> parameters, out List<string> resultFieldNames)
        {
            var result = new List<List<object>>();
            string query = null;
            // The name is converted by ToSQLString before being placed in the lookup text. The SQL
            // to run comes from the QString column of the matching OUQR row.
            var qString = $"SELECT QString FROM OUQR WHERE QName = {BxCoreUtility.ToSQLString(userQueryName)}";
            using (TxISQLRecordset rs = tx.GetRecordset(qString))
            {
                // Only the first matching OUQR row is read. If none matches, query stays null.
                if (!rs.EoF) query = rs.GetFieldString("QString");
            }
            // Assigned before the IsEmpty check, so the out parameter holds a list on every normal
            // return, even when no query is run.
            resultFieldNames = new List<string>();
            if (!query.IsEmpty())
            {
                // Each key is replaced at every place it occurs, in the dictionary's enumeration
                // order. For example, with [%1] mapped to the text 'A', stored text WHERE a = [%1]
                // becomes WHERE a = 'A'.
                foreach (var key in parameters.Keys)
                {
                    query = query.Replace(key, parameters[key]);
                }

                using (TxISQLRecordset rs = tx.GetRecordset(query))
                {
                    while (!rs.EoF)
                    {
                        // Field names are captured once, on the first row, by casting the
                        // recordset to TxADONETRecordset. With zero rows the list stays empty, and
                        // a recordset of any other type would make the cast throw
                        // InvalidCastException.
                        if (resultFieldNames.Count == 0) resultFieldNames.AddRange(((TxADONETRecordset)rs).FieldNames.ToArray());
                        var rowData = new List<object>();
                        // Values are read by name in the captured order, so each row list lines up
                        // index for index with resultFieldNames. row[0] in the calling methods is
                        // therefore the first column of the query.
                        foreach (var fName in resultFieldNames)
                        {
                            var val = rs.GetFieldValue(fName);
                            rowData.Add(val);
                        }
                        result.Add(rowData);
                        // MoveNext advances toward EoF, which ends the loop; without it the loop
                        // would read the same row forever.
                        rs.MoveNext();
                    }
                }
            }
            return result;
        }
        #endregion

        #region TordeniaQCReasonCodes

        /// <summary>
        /// Fetches one reason code row by its code inside its own read-only transaction.
        /// </summary>
        public virtual SoldaRen.ReasonCodesRow ReasonCodes_GetByCode(BxDBConnectionParams session, string code)
        {
            SoldaRen.ReasonCodesRow retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetReasonCodes(tx).GetByCode(code);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Passes condition to GetReasonCodesCFL exactly as given. This wrapper neither checks nor
        /// changes the text.
        /// </summary>
        public virtual SoldaRen.ReasonCodesDataTable ReasonCodes_GetReasonCodes(BxDBConnectionParams session, string condition)
        {
            SoldaRen.ReasonCodesDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetReasonCodes(tx).GetReasonCodesCFL(condition);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// The out resultType is assigned by ReasonCodeNavigate inside the try. If that call
        /// throws, this method throws too, so a caller never reads an unassigned value. type sets
        /// the direction of the move from pkValue.
        /// </summary>
        public virtual SoldaRen.ReasonCodesRow ReasonCodes_Navigate(BxDBConnectionParams session, BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            SoldaRen.ReasonCodesRow reasonCodeData;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    reasonCodeData = TordeniaQualityBOFactoryImpl.Me.GetReasonCodes(tx).ReasonCodeNavigate(type, pkValue, out resultType);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return reasonCodeData;
        }

        /// <summary>
        /// Reports whether the reason code is in use, as IsReasonCodeReferenced decides. The check
        /// runs in its own transaction, separate from any change the caller makes afterwards.
        /// </summary>
        public virtual bool ReasonCodes_IsReferenced(BxDBConnectionParams session, string reasonCode)
        {
            bool retValue;

            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetReasonCodes(tx).IsReasonCodeReferenced(reasonCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Returns reason codes as valid values through GetWMSReasonCodesAsValidValues, passing
        /// condition on unchanged. vv is null on return only if that call returned null.
        /// </summary>
        public virtual BxValidValues ReasonCodes_GetWMSReasonCodesAsVaildValues(BxDBConnectionParams session, string condition)
        {
            BxValidValues vv = null;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    vv = TordeniaQualityBOFactoryImpl.Me.GetReasonCodes(tx).GetWMSReasonCodesAsValidValues(condition);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return vv;
        }
        #endregion

        #region TordeniaQCValidValueLibrary

        /// <summary>
        /// Reads one entry of the valid value library by code in its own read-only transaction.
        /// </summary>
        public virtual SoldaRen.ValidValueLibraryRow ValidValueLibrary_GetByCode(BxDBConnectionParams session, string code)
        {
            SoldaRen.ValidValueLibraryRow retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetValidValueLibrary(tx).GetByCode(code);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Returns the active valid values, passing condition unchanged to GetActiveValidValues.
        /// </summary>
        public virtual SoldaRen.ValidValueLibraryDataTable ValidValueLibrary_GetActiveValidValues(BxDBConnectionParams session, string condition)
        {
             SoldaRen.ValidValueLibraryDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetValidValueLibrary(tx).GetActiveValidValues(condition);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Moves through the valid value library from pkValue in the direction given by type.
        /// ValidValueNavigate sets resultType to report the outcome.
        /// </summary>
        public virtual SoldaRen.ValidValueLibraryRow ValidValueLibrary_Navigate(BxDBConnectionParams session, BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            SoldaRen.ValidValueLibraryRow retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetValidValueLibrary(tx).ValidValueNavigate(type, pkValue, out resultType);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Same reference check as the other IsReferenced wrappers, here for a valid value code,
        /// answered by IsValidValueReferenced.
        /// </summary>
        public virtual bool ValidValueLibrary_IsReferenced(BxDBConnectionParams session, string validValueCode)
        {
            bool retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetValidValueLibrary(tx).IsValidValueReferenced(validValueCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }
        #endregion

        #region TordeniaQCItem

        /// <summary>
        /// Reads one item row by item code through the items object bound to this transaction.
        /// </summary>
        public virtual SoldaRen.ItemsOITMRow Items_QueryByItemCode(BxDBConnectionParams session, string code)
        {
            SoldaRen.ItemsOITMRow retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetItems(tx).QueryByItemCode(code);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }
        #endregion

        #region TordeniaQCTestTemplate

        /// <summary>
        /// Navigates test templates from pkValue in the same way as the other Navigate wrappers,
        /// with GetQCTestTemplates supplying the data object and resultType set by
        /// TestTemplateNavigate.
        /// </summary>
        public virtual SoldaRen.TestTemplateRow TestTemplate_Navigate(BxDBConnectionParams session, BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            SoldaRen.TestTemplateRow templateData;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    templateData = TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplates(tx).TestTemplateNavigate(type, pkValue, out resultType);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return templateData;
        }
        #endregion

        #region TordeniaQCParameter

        /// <summary>
        /// Navigates QC parameters from pkValue. QCParametersNavigate fills resultType before the
        /// commit.
        /// </summary>
        public virtual SoldaRen.ParametersRow QCParameters_Navigate(BxDBConnectionParams session, BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            SoldaRen.ParametersRow parameterData;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    parameterData = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).QCParametersNavigate(type, pkValue, out resultType);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return parameterData;
        }

        /// <summary>
        /// GetParametersLikeCode receives paramCode unchanged, so any pattern matching on the code
        /// happens there and not in this wrapper.
        /// </summary>
        public virtual SoldaRen.ParametersDataTable QCParameters_GetParameterLikeCode(BxDBConnectionParams session, string paramCode)
        {
             SoldaRen.ParametersDataTable retValue;

            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).GetParametersLikeCode(paramCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

             return retValue;
        }

        /// <summary>
        /// Returns a table rather than a single row even though only one code is given, so callers
        /// have to check the row count themselves.
        /// </summary>
        public virtual SoldaRen.ParametersDataTable QCParameters_GetParameterByCode(BxDBConnectionParams session, string paramCode)
        {
            SoldaRen.ParametersDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).GetParameterByCode(paramCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Asks IsQCParameterReferenced whether the parameter code is in use, inside its own
        /// read-only transaction.
        /// </summary>
        public virtual bool QCParameter_IsReferenced(BxDBConnectionParams session, string paramCode)
        {
            bool retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).IsQCParameterReferenced(paramCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }
        #endregion

        #region TordeniaQCTestResult

        /// <summary>
        /// Unlike most wrappers here, this one is not virtual, so a subclass cannot override it. It
        /// reads one test event header by document entry through the test results object.
        /// </summary>
        public SoldaRen.TestEventsRow QCTestEvents_GetByDocEntry(BxDBConnectionParams session, int docEntry)
        {
            SoldaRen.TestEventsRow controlData;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    controlData = TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).QueryTestEventByDocEntry(docEntry);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return controlData;
        }

        /// <summary>
        /// Navigates test events from pkValue. QCTestEventsNavigate sets resultType, and the method
        /// is not virtual.
        /// </summary>
        public SoldaRen.TestEventsRow QCTestEvents_Navigate(BxDBConnectionParams session, BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            SoldaRen.TestEventsRow testEvent;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    testEvent = TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).QCTestEventsNavigate(type, pkValue, out resultType);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return testEvent;
        }

        /// <summary>
        /// Navigates test result rows from pkValue, with QCTestResultsNavigate setting resultType.
        /// </summary>
        public SoldaRen.TestResultsRow QCTestResults_Navigate(BxDBConnectionParams session, BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
        {
            SoldaRen.TestResultsRow testResult;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    testResult = TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).QCTestResultsNavigate(type, pkValue, out resultType);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return testResult;
        }

        /// <summary>
        /// Passes the query parameter object, a type nested in BoQCTestResultsImpl, unchanged to
        /// QueryTestResultsWithParams.
        /// </summary>
        public SoldaRen.TestResultsDataTable QCTestResults_QueryWithParameters(BxDBConnectionParams session, BoQCTestResultsImpl.TestResultDetailsQueryParams queryParams)
        {
            SoldaRen.TestResultsDataTable controlData;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    controlData = TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).QueryTestResultsWithParams(queryParams);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return controlData;
        }

        /// <summary>
        /// Narrows the result lines by template code and parameter code in addition to the same
        /// query parameters.
        /// </summary>
        public SoldaRen.TestResultsDataTable QCTestResults_QueryForDisplayLines(BxDBConnectionParams session, string templateCode, string paramCode, BoQCTestResultsImpl.TestResultDetailsQueryParams queryParams)
        {
            SoldaRen.TestResultsDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).QueryTestResultsByCodes(templateCode, paramCode, queryParams);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Returns detail rows from QueryTestResultsDetalisReport for the same kind of query
        /// parameter object.
        /// </summary>
        public SoldaRen.TestResultDetailsDataTable QCTestResults_QueryDetailsWithParameters(BxDBConnectionParams session, BoQCTestResultsImpl.TestResultDetailsQueryParams queryParams)
        {
            SoldaRen.TestResultDetailsDataTable controlData;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    controlData = TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).QueryTestResultsDetalisReport(queryParams);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return controlData;
        }


        /// <summary>
        /// Updates test event headers under two transactions at once: an ADO.NET transaction from
        /// StartADONETTransaction and one started on the supplied Company. Both are passed to
        /// UpdateQCTestResultsQualificationUDOHeader. The ADO.NET side commits first, and then the
        /// Company transaction is ended with wf_Commit.
        /// </summary>
        public void QCTestEvents_UpdateTestResultsDocumentHeader(Company company, BxDBConnectionParams session, SoldaRen.TestEventsDataTable testEvents)
        {
            using (BxIADONETTransaction tx = this.StartADONETTransaction(session))
            {
                try
                {
                    // StartTransaction is inside the try, so if it fails the catch still runs and
                    // rolls back the ADO.NET transaction.
                    company.StartTransaction();
                    TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).UpdateQCTestResultsQualificationUDOHeader(company, tx, testEvents);
                    tx.Commit();
                    company.EndTransaction(BoWfTransOpt.wf_Commit);
                }
                catch (Exception ex)
                {
                    // Each side is rolled back only if it still reports InTransaction, so the same
                    // catch serves whichever step failed, including StartTransaction or either
                    // commit.
                    if (tx.InTransaction)
                    {
                        tx.Rollback();
                    }
                    if (company.InTransaction)
                    {
                        company.EndTransaction(BoWfTransOpt.wf_RollBack);
                    }
                    // Rethrows the same way as the other wrappers, after both rollback checks have
                    // run.
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Same two-transaction shape as QCTestEvents_UpdateTestResultsDocumentHeader, applied to
        /// result rows through UpdateQCTestResultsQualificationUDORow.
        /// </summary>
        public void QCTestResults_UpdateTestResultsDocumentRow(Company company, BxDBConnectionParams session, SoldaRen.TestResultsDataTable testResults)
        {
            using (BxIADONETTransaction tx = this.StartADONETTransaction(session))
            {
                try
                {
                    company.StartTransaction();
                    // Both company and tx are passed in, so the update can work through either
                    // connection while both transactions are open.
                    TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).UpdateQCTestResultsQualificationUDORow(company, tx, testResults);
                    tx.Commit();
                    company.EndTransaction(BoWfTransOpt.wf_Commit);
                }
                catch (Exception ex)
                {
                    // As in the header update, rollback is attempted only on a side that still
                    // reports InTransaction.
                    if (tx.InTransaction)
                    {
                        tx.Rollback();
                    }
                    if (company.InTransaction)
                    {
                        company.EndTransaction(BoWfTransOpt.wf_RollBack);
                    }
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        #endregion

        #region TordeniaQCItemAndItemGroup

        /// <summary>
        /// Returns the active parameters, passing condition unchanged to GetActiveParameters.
        /// </summary>
        public virtual SoldaRen.ParametersDataTable Parameters_GetActiveParameters(BxDBConnectionParams session, string condition)
        {
             SoldaRen.ParametersDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).GetActiveParameters(condition);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Fetches parameters for a whole list of codes in one call through GetParametersByCodes.
        /// QCParameters_GetByTestApplicationRuleParameterCodes reaches QueryByTestTemplateCodes
        /// instead.
        /// </summary>
        public virtual SoldaRen.ParametersDataTable Parameters_GetParametersByCodes(BxDBConnectionParams session, List<string> paramCodes)
        {            
            SoldaRen.ParametersDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).GetParametersByCodes(paramCodes);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Takes no filter, so GetAllParameters alone decides which rows come back.
        /// </summary>
        public virtual SoldaRen.ParametersDataTable Parameters_GetAllParameters(BxDBConnectionParams session)
        {
            SoldaRen.ParametersDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCParameters(tx).GetAllParameters();
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Reads the library entries for every code in vvCodes in one call and one transaction.
        /// </summary>
        public virtual SoldaRen.ValidValueLibraryDataTable ValidValueLibrary_GetValidValuesByCodes(BxDBConnectionParams session, List<string> vvCodes)
        {
             SoldaRen.ValidValueLibraryDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetValidValueLibrary(tx).GetValidValuesByCodes(vvCodes);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// GetValidValuesLikeCode receives vvCode unchanged and decides how partial codes match.
        /// </summary>
        public virtual SoldaRen.ValidValueLibraryDataTable ValidValueLibrary_GetValidValueLikeCode(BxDBConnectionParams session, string vvCode)
        {
             SoldaRen.ValidValueLibraryDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetValidValueLibrary(tx).GetValidValuesLikeCode(vvCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Returns a table for a single valid value code, so an unknown code shows up to the caller
        /// as an empty or null result rather than an exception from this wrapper.
        /// </summary>
        public virtual SoldaRen.ValidValueLibraryDataTable ValidValueLibrary_GetValidValueByCode(BxDBConnectionParams session, string vvCode)
        {
             SoldaRen.ValidValueLibraryDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetValidValueLibrary(tx).GetValidValueByCode(vvCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        #endregion

        #region TordeniaQCTestResult

        /// <summary>
        /// Returns quality statuses as valid values, read through the test results object with
        /// condition passed on unchanged.
        /// </summary>
        public virtual BxValidValues TestResults_GetQualityStatusAsValidValues(BxDBConnectionParams session, string condition)
        {
            BxValidValues vv = null;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    vv = TordeniaQualityBOFactoryImpl.Me.GetQCTestResults(tx).GetWMSQualityStatusAsValidValues(condition);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return vv;
        }
        #endregion

        #region TordeniaQCBusinessPartner
        /// <summary>
        /// Reads one business partner row by card code.
        /// </summary>
        public virtual SoldaRen.BusinessPartnersOCRDRow BusinessPartners_GetByCardCode(BxDBConnectionParams session, string cardCode)
        {
            SoldaRen.BusinessPartnersOCRDRow bpData;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    bpData = TordeniaQualityBOFactoryImpl.Me.GetBusinessPartners(tx).QueryByCardCode(cardCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return bpData;
        }
        #endregion

        #region TordeniaQCResource
        /// <summary>
        /// Reads one resource row by resource code.
        /// </summary>
        public virtual SoldaRen.ResourceORSCRow Resources_GetByCode(BxDBConnectionParams session, string resCode)
        {
            SoldaRen.ResourceORSCRow resourceData;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    resourceData = TordeniaQualityBOFactoryImpl.Me.GetResources(tx).QueryByCode(resCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return resourceData;
        }
        #endregion

        #region TordeniaQCWarehouse
        /// <summary>
        /// Reads one warehouse row by warehouse code.
        /// </summary>
        public virtual SoldaRen.WarehousesOWHSRow Warehouses_GetByCode(BxDBConnectionParams session, string whCode)
        {
            SoldaRen.WarehousesOWHSRow whData;

            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {
                try
                {
                    whData = TordeniaQualityBOFactoryImpl.Me.GetWarehouses(tx).QueryByCode(whCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return whData;
        }
        #endregion

        #region TordeniaQCTestTemplate

        /// <summary>
        /// GetTestTemplatesLikeCode receives templateCode unchanged and returns every template it
        /// matches as a table.
        /// </summary>
        public virtual SoldaRen.TestTemplateDataTable TestTemplate_GetTestTemplatesLikeCode(BxDBConnectionParams session, string templateCode)
        {
            SoldaRen.TestTemplateDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplates(tx).GetTestTemplatesLikeCode(templateCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Returns a table for a single template code, read through the test templates object.
        /// </summary>
        public virtual SoldaRen.TestTemplateDataTable TestTemplate_GetTestTemplateByCode(BxDBConnectionParams session, string templateCode)
        {
            SoldaRen.TestTemplateDataTable retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplates(tx).GetTestTemplateByCode(templateCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        #endregion

        #region TordeniaQCItemAndItemGroup

        /// <summary>
        /// Needs only the session. GetItemGroupAsValidValues builds the whole list, and vv is null
        /// on return only if it returned null.
        /// </summary>
        public virtual BxValidValues ItemGroup_GetItemGroupAsValidValues(BxDBConnectionParams session)
        {
            BxValidValues vv = null;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    vv = TordeniaQualityBOFactoryImpl.Me.GetItemGroups(tx).GetItemGroupAsValidValues();
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return vv;
        }

        /// <summary>
        /// Builds the supplier group list as valid values from the session alone.
        /// </summary>
        public virtual BxValidValues SupplierGroup_GetSupplierGroupAsValidValues(BxDBConnectionParams session)
        {
            BxValidValues vv = null;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    vv = TordeniaQualityBOFactoryImpl.Me.GetSupplierGroups(tx).GetSupplierGroupAsValidValues();
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return vv;
        }

        /// <summary>
        /// Builds the resource group list as valid values from the session alone.
        /// </summary>
        public virtual BxValidValues ResourceGroups_GetResourceGroupsAsValidValues(BxDBConnectionParams session)
        {
            BxValidValues vv = null;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    vv = TordeniaQualityBOFactoryImpl.Me.GetResourceGroups(tx).GetResourceGroupAsValidValues();
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return vv;
        }
        #endregion

        #region TordeniaQCTestTemplates

        /// <summary>
        /// Asks IsTestTemplateReferenced whether the template code is in use, inside its own
        /// read-only transaction.
        /// </summary>
        public virtual bool TestTemplates_IsReferenced(BxDBConnectionParams session, string testTemplateCode)
        {
            bool retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetQCTestTemplates(tx).IsTestTemplateReferenced(testTemplateCode);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            return retValue;
        }
        #endregion

        #region TordeniaQCGeneral
        /// <summary>
        /// The one method here that runs under a DI API transaction. The general object is
        /// requested with a BxSBODITransaction, and session is passed again to
        /// QuerySAPUserByUserSign. It returns the DI API Users object for the numeric user sign.
        /// </summary>
        public virtual Users GetSAPUserByUserSign(BxDBConnectionParams session, int userSign)
        {
            Users retValue;
            using (BxSBODITransaction tx = this.StartSBOTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetGeneral(tx).QuerySAPUserByUserSign(session, userSign);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Reaches the same general object as GetSAPUserByUserSign, but under a read-only ADO.NET
        /// transaction, and takes the user code text rather than the numeric sign.
        /// </summary>
        public virtual bool CheckIfSAPUserIsQualitySupervisor(BxDBConnectionParams session, string userCode)
        {
            bool retValue;
            using (BxIDALTransaction tx = this.StartReadOnlyTransaction(session))
            {

                try
                {
                    retValue = TordeniaQualityBOFactoryImpl.Me.GetGeneral(tx).CheckIfUserIsQualitySupervisor(userCode);
                    tx.Commit();
                }
                catch(Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            return retValue;
        }
        #endregion

        #endregion
    }
}

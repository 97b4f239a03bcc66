/*
 * Stores, reads and reports quality-control test events and their result lines. New results go in
 * through a DI API general service: SaveQCResults builds one header plus one child line per result
 * and adds it. The two Update methods reload existing documents by DocEntry and overwrite their
 * supervisor, pass and status fields, and the header variant also queues a warehouse notification
 * on a separate ADO.NET transaction. Every read runs on the transaction given to the constructor,
 * using filter and order strings. CreateTestResultFilter writes its generated filter back into the
 * query-params object, so the query and report methods call it first and then read
 * queryParams.Filter.
 */
using System;
using System.Data;
using System.Linq;
using System.Globalization;
using BelvoTor;
using BxDALforSBODIAPI;
using BxDALInterfaces;
using SAPbobsCOM;
using RennoVo;
using BxDALforADONET;

namespace Fensanix.Quality.BOImplementations
{	public class BoQCTestResultsImpl
	{
		/// <summary>
		/// Used by every read in this class (QueryDataTable and GetRecordset). The write methods
		/// instead use the DI API Company and the ADO.NET transaction passed to each call.
		/// </summary>
		private BxIDALTransaction myTransaction;

		/// <summary>
		/// Only stores the transaction and runs no query. Nothing checks it for null, so a null
		/// transaction fails only when the first read method touches it.
		/// </summary>
		public BoQCTestResultsImpl(BxIDALTransaction transaction)
		{
			myTransaction = transaction;
		}

		/// <summary>
		/// Header fields come only from the first row of testResults, and the other rows add
		/// nothing but child lines. A new DI API connection is made through
		/// BxUtility.ConnectDICompany on each call, before any property is set.
		/// </summary>
		public virtual void SaveQCResults(BxDBConnectionParams dbConnectionParams, SoldaRen.TestResultsDataTable testResults, BxISequenceService seq)
		{
            // Returns before connecting, so an empty table opens no company connection and creates
            // no empty document.
            if (testResults.Count == 0)
                return;

			// Get general service & params
			Company company = BxUtility.ConnectDICompany(dbConnectionParams);
			// The service is looked up by its object code. Both Update methods use the same code,
			// so they read and change documents created here.
			GeneralService generalService = company.GetCompanyService().GetGeneralService("PMXUTEEV");
			// A fresh GeneralData object held only in memory. Nothing reaches the database until
			// generalService.Add runs after the loop.
			GeneralData generalData = (GeneralData)generalService.GetDataInterface(GeneralServiceDataInterfaces.gsGeneralData);
			// The same "N" goes to the header and to every child line. The Update methods later
			// overwrite these pass flags from a bool through BoolToString.
			string passed = "N";
			// Set the header values first
			if (!BxCoreUtility.IsEmpty(testResults[0].SAPDocType))
				generalData.SetProperty(SoldaRen.Me.TestEvents.DocumentTypeColumn.ColumnName, testResults[0].SAPDocType);
			// Property names come from the typed TestEvents column names, so renaming a dataset
			// column changes which document field is written. An empty value is never set at all
			// and keeps whatever the fresh GeneralData held.
			if (!BxCoreUtility.IsEmpty(testResults[0].SAPDocEntry))
				generalData.SetProperty(SoldaRen.Me.TestEvents.SAPDocEntryColumn.ColumnName, testResults[0].SAPDocEntry);
			if (!BxCoreUtility.IsEmpty(testResults[0].ItemCode))
				generalData.SetProperty(SoldaRen.Me.TestEvents.ItemCodeColumn.ColumnName, testResults[0].ItemCode);
			if (!BxCoreUtility.IsEmpty(testResults[0].BatchNumber))
				generalData.SetProperty(SoldaRen.Me.TestEvents.BatchNumberColumn.ColumnName, testResults[0].BatchNumber);
            if (!BxCoreUtility.IsEmpty(testResults[0].QualityStatusCode))
                generalData.SetProperty(SoldaRen.Me.TestEvents.QualityStatusCodeColumn.ColumnName, testResults[0].QualityStatusCode);
            if (!BxCoreUtility.IsEmpty(testResults[0].UserName))
                generalData.SetProperty(SoldaRen.Me.TestEvents.CapturedByUserColumn.ColumnName, testResults[0].UserName);
            
			// Unlike the optional fields above, the pass flag is always written, even when every
			// other header value is empty.
			generalData.SetProperty(SoldaRen.Me.TestEvents.PassedColumn.ColumnName, passed);

			// Assign values to the child data collection
			// For each test result row, add a child row in the collection
			GeneralDataCollection generalDataChild = generalData.Child("PMXQCTESTRESULTS");
			foreach (var itest in testResults)
			{
				// Lines are appended in the table's row order, so the first result becomes
				// position 0, the second position 1, and so on. The row-update method later finds
				// a line by its position, LineIdSBO - 1.
				GeneralData generalDataChildRow = generalDataChild.Add();
                if (!BxCoreUtility.IsEmpty(itest.BatchNumber))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.BatchNumberColumn.ColumnName, itest.BatchNumber);
                if (!BxCoreUtility.IsEmpty(itest.BinLoc))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.BinLocColumn.ColumnName, itest.BinLoc);
                // Numeric, date and enum-like fields go through BxCoreUtility.ToString before
                // SetProperty, while text fields are passed unchanged.
                if (!BxCoreUtility.IsEmpty(itest.CapturedByEmp))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.CapturedByEmpColumn.ColumnName, BxCoreUtility.ToString(itest.CapturedByEmp));
                if (!BxCoreUtility.IsEmpty(itest.CapturedByPerson))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.CapturedByPersonColumn.ColumnName, itest.CapturedByPerson);
                if (!BxCoreUtility.IsEmpty(itest.ContainerNumber))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ContainerNumberColumn.ColumnName, itest.ContainerNumber);
                if (!BxCoreUtility.IsEmpty(itest.DateCaptured))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.DateCapturedColumn.ColumnName, BxCoreUtility.ToString(itest.DateCaptured));
                // The line number uses -1 as its "no value" marker instead of IsEmpty. A value of
                // -1 is skipped, but 0 counts as a real line and is written.
                if (itest.DocLineNumber > -1)
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.DocLineNumberColumn.ColumnName, BxCoreUtility.ToString(itest.DocLineNumber));
                if (!BxCoreUtility.IsEmpty(itest.ItemCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ItemCodeColumn.ColumnName, itest.ItemCode);
                if (!BxCoreUtility.IsEmpty(itest.ItemGroupCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ItemGroupCodeColumn.ColumnName, itest.ItemGroupCode);
                if (!BxCoreUtility.IsEmpty(itest.LaborEmp))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.LaborEmpColumn.ColumnName, BxCoreUtility.ToString(itest.LaborEmp));
                if (!BxCoreUtility.IsEmpty(itest.NumValue))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.NumValueColumn.ColumnName, BxCoreUtility.ToString(itest.NumValue));
                if (!BxCoreUtility.IsEmpty(itest.ParamCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ParamCodeColumn.ColumnName, itest.ParamCode);
                if (!BxCoreUtility.IsEmpty(itest.ParamName))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ParamNameColumn.ColumnName, itest.ParamName);
                // Like the header flag, each child pass flag is written unconditionally with the
                // same "N".
                generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.PassedColumn.ColumnName, passed);
                if (!BxCoreUtility.IsEmpty(itest.ProductionLine))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ProductionLineColumn.ColumnName, itest.ProductionLine);
                if (!BxCoreUtility.IsEmpty(itest.QtyInspected))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.QtyInspectedColumn.ColumnName, BxCoreUtility.ToString(itest.QtyInspected));
                if (!BxCoreUtility.IsEmpty(itest.QualityStatusCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.QualityStatusCodeColumn.ColumnName, itest.QualityStatusCode);
                if (!BxCoreUtility.IsEmpty(itest.ResourceCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ResourceCodeColumn.ColumnName, itest.ResourceCode);
                if (!BxCoreUtility.IsEmpty(itest.ResourceGroupCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ResourceGroupCodeColumn.ColumnName, itest.ResourceGroupCode);
                if (!BxCoreUtility.IsEmpty(itest.SAPDocEntry))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.SAPDocEntryColumn.ColumnName, BxCoreUtility.ToString(itest.SAPDocEntry));
                if (!BxCoreUtility.IsEmpty(itest.SAPDocType))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.SAPDocTypeColumn.ColumnName, BxCoreUtility.ToString(itest.SAPDocType));
                if (!BxCoreUtility.IsEmpty(itest.SerialNumber))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.SerialNumberColumn.ColumnName, BxCoreUtility.ToString(itest.SerialNumber));
                if (!BxCoreUtility.IsEmpty(itest.SSCCNumber))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.SSCCNumberColumn.ColumnName, itest.SSCCNumber);
                if (!BxCoreUtility.IsEmpty(itest.StrValue))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.StrValueColumn.ColumnName, itest.StrValue);
                if (!BxCoreUtility.IsEmpty(itest.SupplierCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.SupplierCodeColumn.ColumnName, itest.SupplierCode);
                if (!BxCoreUtility.IsEmpty(itest.SupplierGroupCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.SupplierGroupCodeColumn.ColumnName, itest.SupplierGroupCode);
                if (!BxCoreUtility.IsEmpty(itest.TemplateCode))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.TemplateCodeColumn.ColumnName, itest.TemplateCode);
                // The capture time is tested with IsNull and passed as a DateTime. The capture
                // date above is passed as a string instead.
                if (!itest.TimeCaptured.IsNull())
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.TimeCapturedColumn.ColumnName, itest.TimeCaptured.AsDateTime);
                if (!BxCoreUtility.IsEmpty(itest.UoM))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.UoMColumn.ColumnName, itest.UoM);
                if (!BxCoreUtility.IsEmpty(itest.UserName))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.UserNameColumn.ColumnName, itest.UserName);
                if (!BxCoreUtility.IsEmpty(itest.ValueType))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ValueTypeColumn.ColumnName, BxCoreUtility.ToString((int) itest.ValueType));
                if (!BxCoreUtility.IsEmpty(itest.Warehouse))
                    generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.WarehouseColumn.ColumnName, itest.Warehouse);
				if (!BxCoreUtility.IsEmpty(itest.WMSDocType))
					generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.WMSDocTypeColumn.ColumnName, BxCoreUtility.ToString(itest.WMSDocType));
				if (!BxCoreUtility.IsEmpty(itest.WMSLogUnit))
					generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.WMSLogUnitColumn.ColumnName, itest.WMSLogUnit);
				if (!BxCoreUtility.IsEmpty(itest.WMSSerNumber))
					generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.WMSSerNumberColumn.ColumnName, itest.WMSSerNumber);
				if (!BxCoreUtility.IsEmpty(itest.WMSWorkflowEvent))
					generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.WMSWorkflowEventColumn.ColumnName, itest.WMSWorkflowEvent);
			}
			// Add creates the header and all child lines in one call. Everything before it only
			// changed the in-memory object, so an exception thrown here leaves nothing from this
			// method written.
			generalService.Add(generalData);   
		}

		/// <summary>
		/// Returns the first row whose DocEntry equals docEntry, or null when the query returns no
		/// rows.
		/// </summary>
		public virtual SoldaRen.TestEventsRow QueryTestEventByDocEntry(int docEntry)
		{
			string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestEvents.DocEntrySBOColumn, docEntry);
			SoldaRen.TestEventsDataTable teTable = myTransaction.QueryDataTable<SoldaRen.TestEventsDataTable>(filter, null);
			if (teTable.Count > 0)
				return teTable[0];
			return null;
		}
			
		/// <summary>
		/// Navigation by DocEntry. Next uses "greater than pkValue" in ascending order. Prev uses
		/// "less than" in descending order. Last takes the highest entry. Any other type takes the
		/// lowest. When nothing matches, it retries with no filter in the same order, so it wraps
		/// to the lowest or highest record.
		/// </summary>
		public virtual SoldaRen.TestEventsRow QCTestEventsNavigate(BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
		{
			string filter = null;
			// The order starts ascending by DocEntry and is changed only by the Previous and Last
			// branches below. A type with no case keeps both the null filter and the ascending
			// order.
			string order = BxCoreUtility.QDBColumnName(SoldaRen.Me.TestEvents.DocEntrySBOColumn);
			switch (type)
			{
				case BxNavigationType.nt_Next:
					filter = BxCoreUtility.ClauseGT(SoldaRen.Me.TestEvents.DocEntrySBOColumn, pkValue); 
					break;
				case BxNavigationType.nt_Previous:
					filter = BxCoreUtility.ClauseLT(SoldaRen.Me.TestEvents.DocEntrySBOColumn, pkValue);
					order += " DESC";
					break;
				case BxNavigationType.nt_Last:
					order += " DESC";
					break;
			}
			// Example with DocEntry values 3, 5 and 7. Next from 5 returns 7 with nt_NoCycle. Next
			// from 7 finds nothing, so the retry returns 3 with nt_CycleToFirst. Previous from 3
			// finds nothing, so the retry in descending order returns 7 with nt_CycleToLast.
			SoldaRen.TestEventsDataTable result = myTransaction.QueryDataTable<SoldaRen.TestEventsDataTable>(filter, order);
			// First and Last queries also land here when the table is empty. They report
			// nt_CycleToLast, and the retry returns the same empty result.
			if (result == null || result.Count == 0)
			{
				filter = null;
				result = myTransaction.QueryDataTable<SoldaRen.TestEventsDataTable>(filter, order);
				// Next that wraps reports the first record, every other type the last, Prev
				// included.
				resultType = type == BxNavigationType.nt_Next ? BxNavigationResultType.nt_CycleToFirst : BxNavigationResultType.nt_CycleToLast;
			}
			else
				resultType = BxNavigationResultType.nt_NoCycle;

			// When the unfiltered retry also finds no rows, the caller gets null with a cycle
			// result type.
			if (result.Count > 0)
				return result[0];
			return null;
		}

		/// <summary>
		/// Walks the results table by DocEntry with the same filters, orders and wrap rules as
		/// QCTestEventsNavigate. Several result lines can share one DocEntry, and the order uses
		/// DocEntry alone, so which line of an entry comes back first is up to the database. Next
		/// uses a strict greater-than, so it skips every remaining line of the current entry.
		/// </summary>
		public virtual SoldaRen.TestResultsRow QCTestResultsNavigate(BxNavigationType type, object pkValue, out BxNavigationResultType resultType)
		{
			string filter = null;
			string order = BxCoreUtility.QDBColumnName(SoldaRen.Me.TestResults.DocEntrySBOColumn);
			switch (type)
			{
				case BxNavigationType.nt_Next:
					filter = BxCoreUtility.ClauseGT(SoldaRen.Me.TestResults.DocEntrySBOColumn, pkValue); 
					break;
				case BxNavigationType.nt_Previous:
					filter = BxCoreUtility.ClauseLT(SoldaRen.Me.TestResults.DocEntrySBOColumn, pkValue);
					order += " DESC";
					break;
				case BxNavigationType.nt_Last:
					order += " DESC";
					break;
			}
			// Example with result lines on DocEntry 4, 4 and 9. Next from 4 returns a line of
			// entry 9. Next from 9 wraps and returns a line of entry 4 with nt_CycleToFirst.
			SoldaRen.TestResultsDataTable result = myTransaction.QueryDataTable<SoldaRen.TestResultsDataTable>(filter, order);
			if (result == null || result.Count == 0)
			{
				filter = null;
				result = myTransaction.QueryDataTable<SoldaRen.TestResultsDataTable>(filter, order);
				// As in the event navigation, only Next reports a wrap to the first record.
				// Previous, First and Last all report nt_CycleToLast.
				resultType = type == BxNavigationType.nt_Next ? BxNavigationResultType.nt_CycleToFirst : BxNavigationResultType.nt_CycleToLast;
			}
			else
				resultType = BxNavigationResultType.nt_NoCycle;

			if (result.Count > 0)
				return result[0];
			return null;
		}

		/// <summary>
		/// CreateTestResultFilter changes queryParams.Filter in place. Passing the same object
		/// twice appends the same clauses again, joined by AND, so each call needs a fresh object
		/// or a reset Filter.
		/// </summary>
		public virtual SoldaRen.TestResultsDataTable QueryTestResultsWithParams(TestResultDetailsQueryParams queryParams)
		{
			CreateTestResultFilter(queryParams);
			string order = BxCoreUtility.DBColumnName(SoldaRen.Me.TestResults.DocEntrySBOColumn);
			// With no criteria set, Filter is null here, the same value the navigation methods
			// pass when they query without a filter.
			return myTransaction.QueryDataTable<SoldaRen.TestResultsDataTable>(queryParams.Filter, order);
		}

		/// <summary>
		/// The template and parameter codes are matched exactly, with ClauseEQ. The criteria from
		/// queryParams are ANDed after them, and there the template code, if set, is matched with
		/// LIKE.
		/// </summary>
		public virtual SoldaRen.TestResultsDataTable QueryTestResultsByCodes(string testTemplateCode, string paramCode, TestResultDetailsQueryParams queryParams)
		{
			string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.TemplateCodeColumn, testTemplateCode);
			filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.ParamCodeColumn, paramCode);
			// Runs after the exact-match clauses are built. Its output is appended only when
			// IsEmpty reports content, so a params object with no criteria leaves just the two
			// code clauses.
			CreateTestResultFilter(queryParams);
			if (!BxCoreUtility.IsEmpty(queryParams.Filter))
				filter += " AND " + queryParams.Filter;
			string order = BxCoreUtility.DBColumnName(SoldaRen.Me.TestResults.DocEntrySBOColumn);
			SoldaRen.TestResultsDataTable trt = myTransaction.QueryDataTable<SoldaRen.TestResultsDataTable>(filter, order);
			// The results query has already run, so reusing the filter variable here only affects
			// the template-parameter lookup that supplies the grading limits.
			filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplateParameter.CodeSBOColumn, testTemplateCode);
			filter += " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplateParameter.ParamCodeColumn, paramCode);
			SoldaRen.TestTemplateParameterDataTable tptbt = myTransaction.QueryDataTable<SoldaRen.TestTemplateParameterDataTable>(filter, null);
			// When no template-parameter row matches, result rows come back with
			// ResultCategoryTrans as loaded. With a match, every row is first reset to None, and
			// only Float and Integer rows are graded. Boolean, String, Date and the other types
			// stay None.
			if (tptbt.Count > 0)
			{
				foreach (SoldaRen.TestResultsRow row in trt)
				{
					row.ResultCategoryTrans = SoldaRen.QCResultCategoriesEnum.None;
					if(row.ValueType == SoldaRen.QCParameterValueTypesEnum.Float || row.ValueType == SoldaRen.QCParameterValueTypesEnum.Integer)
						row.ResultCategoryTrans = EvaluateCapturedValueResultCategory(row.NumValue, tptbt[0]);
				}
			}
			return trt;
		}

		/// <summary>
		/// Builds one report row for each pair of template parameter and test event that has
		/// results. The counts and percentages in each row cover only the readings of that
		/// parameter within that event. Events and parameter master rows are cached across the
		/// loop, and a result whose event or parameter is missing from its master table throws and
		/// ends the whole report.
		/// </summary>
		public virtual SoldaRen.TestResultDetailsDataTable QueryTestResultsDetalisReport(TestResultDetailsQueryParams queryParams)
		{
			CreateTestResultFilter(queryParams);
			// The two caches are keyed by parameter code and by event DocEntry. Each master row is
			// therefore queried at most once per report call, even when many parameters point to
			// the same event.
			BxDictionary<string, SoldaRen.ParametersRow> paramsRowsDictionary = new BxDictionary<string, SoldaRen.ParametersRow>();
			BxDictionary<int, SoldaRen.TestEventsRow> eventsRowsDictionary = new BxDictionary<int, SoldaRen.TestEventsRow>();
            SoldaRen.TestResultDetailsDataTable reportDataTable = new SoldaRen.TestResultDetailsDataTable();

            // Template-parameter rows are matched exactly on this code. CreateTestResultFilter has
            // already added the same code to queryParams.Filter as a LIKE clause for the results
            // queries.
            string templateCode = queryParams.QCTemplateCode;
            // Get the inspectionTemplate
            string filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestTemplateParameter.CodeSBOColumn, templateCode);
            // Sorting by template code and then parameter code makes report rows appear grouped by
            // parameter code.
            string order = string.Format(
            	"{0}, {1}", 
            	BxCoreUtility.DBColumnName(SoldaRen.Me.TestTemplateParameter.CodeSBOColumn),
            	BxCoreUtility.DBColumnName(SoldaRen.Me.TestTemplateParameter.ParamCodeColumn)
            );
            SoldaRen.TestTemplateParameterDataTable tptdt = myTransaction.QueryDataTable<SoldaRen.TestTemplateParameterDataTable>(filter, order);
            // Running row counter for the whole report, not reset per parameter. It becomes both
            // Code and Name of each output row.
            int i = 0;
			foreach (SoldaRen.TestTemplateParameterRow parameter in tptdt)
            {
            	// Each parameter narrows the shared criteria filter to its own parameter code.
            	filter = queryParams.Filter + " AND " + BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.ParamCodeColumn, parameter.ParamCode);
            	order = BxCoreUtility.DBColumnName(SoldaRen.Me.TestResults.DocEntrySBOColumn);
            	// The block below runs only when this parameter has results and the report has no
            	// row yet for the template and parameter codes of the first result. This guard
            	// stops a repeated parameter code in the template from producing duplicate rows.
            	SoldaRen.TestResultsDataTable testResultsOfATemplateAndParameter = myTransaction.QueryDataTable<SoldaRen.TestResultsDataTable>(filter, null);
                // if there are test results with the criteria we just specified, work on a row in the output data table
            	if (testResultsOfATemplateAndParameter.Count != 0 && 
            	    reportDataTable.Select(string.Format(
            	    	"{0} = '{1}' AND {2} = '{3}'",
            	    	SoldaRen.Me.TestResultDetails.TemplateCodeTransColumn.ColumnName,
            	    	testResultsOfATemplateAndParameter[0].TemplateCode,
            	    	SoldaRen.Me.TestResultDetails.ParameterCodeTransColumn.ColumnName,
            	    	testResultsOfATemplateAndParameter[0].ParamCode
            	    )).Count() <= 0) {
            		// Both variables are declared outside the event loop and overwritten on every
            		// pass, either by the cache lookup or by the fallback query.
            		SoldaRen.TestEventsRow capturedEventRow = default(SoldaRen.TestEventsRow);
            		SoldaRen.ParametersRow capturedParamRow = default(SoldaRen.ParametersRow);
            		// Taking distinct DocEntry values gives one report row per event, however many
            		// readings that event has for this parameter.
            		foreach (int docEntrySBO in testResultsOfATemplateAndParameter.Rows.OfType<DataRow>().Select(r => r.Field<int>(SoldaRen.Me.TestResults.DocEntrySBOColumn.ColumnName)).Distinct().ToList())
	                {
	                    // Get the row in the table of general test results with the specified document entry
	                    SoldaRen.TestResultsRow testResultsRow = testResultsOfATemplateAndParameter.Select(string.Format("{0} = {1}", SoldaRen.Me.TestResults.DocEntrySBOColumn.ColumnName, docEntrySBO))[0] as SoldaRen.TestResultsRow;
	                        
	                    // On a cache miss the event is loaded by DocEntry. If it is not found, the
	                    // exception includes the table name from DBTableName.
	                    if (!eventsRowsDictionary.TryGetValue(docEntrySBO, out capturedEventRow))
	                    {
	                        filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.TestEvents.DocEntrySBOColumn, docEntrySBO);
	                        SoldaRen.TestEventsDataTable capturedEventTable = myTransaction.QueryDataTable<SoldaRen.TestEventsDataTable>(filter, null);
	                        if (capturedEventTable.Count == 0)
	                            throw new Exception(string.Format("Inconsistent data found. Doc entry {0} does not exist in {1} table", docEntrySBO, BxCoreUtility.DBTableName(SoldaRen.Me.TestEvents)));
	                        capturedEventRow = capturedEventTable[0];
	                        // The cache key equals docEntrySBO, because the query filtered on
	                        // exactly that value.
	                        eventsRowsDictionary.Add(capturedEventRow.DocEntrySBO, capturedEventRow);
	                    }

	                    // while we are in the loop, we can query for data related to the parameter of the current row
	                    if (!paramsRowsDictionary.TryGetValue(parameter.ParamCode, out capturedParamRow))
	                    {
	                        // The parameter master row is matched on the template parameter's code
	                        // and cached under its CodeSBO. It supplies the name, type and UoM for
	                        // the report row.
	                        filter = BxCoreUtility.ClauseEQ(SoldaRen.Me.Parameters.CodeSBOColumn, parameter.ParamCode);
	                        SoldaRen.ParametersDataTable capturedParamTable = myTransaction.QueryDataTable<SoldaRen.ParametersDataTable>(filter, null);
	                        if (capturedParamTable.Count == 0)
	                            throw new Exception(string.Format("Inconsistent data found. Paramater \"{0}\" does not exist in {1} table", parameter.ParamCode, BxCoreUtility.DBTableName(SoldaRen.Me.Parameters)));
	                        capturedParamRow = capturedParamTable[0];
	                        paramsRowsDictionary.Add(capturedParamRow.CodeSBO, capturedParamRow);
	                    }

	                    SoldaRen.TestResultDetailsRow outputRow = reportDataTable.NewTestResultDetailsRow();
	                    // Pre-increment numbers the first report row "1", the second "2", and so
	                    // on.
	                    outputRow.Code = outputRow.Name = (++i).ToString();
	                    outputRow.ParameterCodeTrans = capturedParamRow.CodeSBO;
	                    outputRow.ParameterNameTrans = capturedParamRow.NameSBO;
	                    // The branch below is chosen by the master row's value type. The grading
	                    // limits and defaults, however, come from the template-parameter row.
	                    outputRow.TypeTrans = capturedParamRow.ValueType;
	                    outputRow.ResultCategoryTrans = SoldaRen.QCResultCategoriesEnum.None;
	                    // A value type not listed here throws, which aborts the whole report,
	                    // including the rows already built.
	                    switch (capturedParamRow.ValueType)
	                    {
	                        case SoldaRen.QCParameterValueTypesEnum.Boolean:
	                            // A default is copied only when the template parameter has one and
	                            // does not flag it as ignored. Otherwise the default column stays
	                            // unset.
	                            if (parameter.HasDefaultValue && !parameter.IgnoreDefaultValue) outputRow.DefaultBooleanValueTrans = parameter.DefaultBooleanValue;
	                            outputRow.ResultTrans = testResultsRow.StrValue ?? string.Empty;
	                            break;
	                        case SoldaRen.QCParameterValueTypesEnum.Float:
	                        case SoldaRen.QCParameterValueTypesEnum.Integer:
	                            if (parameter.HasDefaultValue && !parameter.IgnoreDefaultValue) outputRow.DefaultNumericValueTrans = parameter.DefaultNumericValue;
	                            outputRow.ResultTrans = BxCoreUtility.ToString(testResultsRow.NumValue);
	                            // Grading uses the reading of the first result line found for this
	                            // event, checked against the limits of the current template
	                            // parameter.
	                            outputRow.ResultCategoryTrans = EvaluateCapturedValueResultCategory(testResultsRow.NumValue, parameter);
	                            break;
	                        case SoldaRen.QCParameterValueTypesEnum.String:
	                        case SoldaRen.QCParameterValueTypesEnum.Time:
	                        case SoldaRen.QCParameterValueTypesEnum.ValidValues:
	                            if (parameter.HasDefaultValue && !parameter.IgnoreDefaultValue) outputRow.DefaultStringValueTrans = parameter.DefaultStrValue;
	                            outputRow.ResultTrans = testResultsRow.StrValue ?? string.Empty;
	                            break;
	                        case SoldaRen.QCParameterValueTypesEnum.Date:
                                if (parameter.HasDefaultValue && !parameter.IgnoreDefaultValue) outputRow.DefaultStringValueTrans = parameter.DefaultStrValue;
                                outputRow.ResultTrans = testResultsRow.StrValue ?? string.Empty;
                                break;
	                        default:
	                            throw new Exception(string.Format("Invalid QC parameter value type"));
	                    }
	                    // Example for one event with four readings of this parameter: three with
	                    // Passed "Y" and one with "N". Readings is 4, passes 3 at 75%, failures 1
	                    // at 25%, so PassedTrans is false.
	                    outputRow.NumberOfReadingsTrans = testResultsOfATemplateAndParameter.Select(string.Format(
	                    	"{0} = {1}",
	                    	SoldaRen.Me.TestResults.DocEntrySBOColumn.ColumnName,
	                    	capturedEventRow.DocEntrySBO
	                    )).Count();
	                    outputRow.NumberOfPassTrans = testResultsOfATemplateAndParameter.Select(string.Format(
	                    	"{0} = '{1}' AND {2} = {3}",
	                    	SoldaRen.Me.TestResults.PassedColumn.ColumnName,
	                    	"Y",
	                    	SoldaRen.Me.TestResults.DocEntrySBOColumn.ColumnName,
	                    	capturedEventRow.DocEntrySBO
	                    )).Count();
	                    // When there are no passes, the percentage is 0 with no division. The
	                    // number of readings is at least 1 in any case, because this DocEntry came
	                    // from the same result table.
	                    outputRow.PassPercentageTrans = outputRow.NumberOfPassTrans > 0
	                    	? ((decimal)(outputRow.NumberOfPassTrans) / (decimal)(outputRow.NumberOfReadingsTrans)) * 100 
	                    	: (decimal)outputRow.NumberOfPassTrans;
	                    outputRow.NumberOfFailTrans = testResultsOfATemplateAndParameter.Select(string.Format(
	                    	"{0} = '{1}' AND {2} = {3}",
	                    	SoldaRen.Me.TestResults.PassedColumn.ColumnName,
	                    	"N",
	                    	SoldaRen.Me.TestResults.DocEntrySBOColumn.ColumnName,
	                    	capturedEventRow.DocEntrySBO
	                    )).Count();
	                    outputRow.FailPercentageTrans = outputRow.NumberOfFailTrans > 0
	                    	? ((decimal)(outputRow.NumberOfFailTrans) / (decimal)(outputRow.NumberOfReadingsTrans)) * 100
	                    	: (decimal)outputRow.NumberOfFailTrans;
	                    // A reading whose Passed is neither "Y" nor "N" counts as a reading but as
	                    // neither pass nor fail. With readings Y, Y and blank, the pass rate is
	                    // about 66.67%, the fail rate is 0, and PassedTrans is true.
	                    outputRow.PassedTrans = outputRow.NumberOfFailTrans == 0;
	                    // The integer null sentinel is turned into 0 decimal places for display.
	                    outputRow.DecimalsTrans = parameter.DecimalPlaces == BxCoreUtility.NULL_Int ? 0 : parameter.DecimalPlaces;
	                    outputRow.UoMTrans = capturedParamRow.UoM;
	                    // User, item, batch, status, remark and template code come from the first
	                    // result line of this event. The date, time, pass flag and supervisor
	                    // below come from the event header.
	                    outputRow.UserNameTrans = testResultsRow.UserName;
	                    outputRow.TransactionDateTrans = capturedEventRow.CreateDateSBO;
	                    outputRow.TransactionTimeTrans = capturedEventRow.CreateTimeSBO;
	                    outputRow.ItemCodeTrans = testResultsRow.ItemCode;
	                    outputRow.BatchNumberTrans = testResultsRow.BatchNumber;
	                    outputRow.QualityStatusTrans = testResultsRow.QualityStatusCode;
	                    outputRow.RemarkTrans = testResultsRow.Remark;
	                    outputRow.DocEntryTrans = testResultsRow.DocEntrySBO;
	                    outputRow.TemplateCodeTrans = testResultsRow.TemplateCode;
	                    outputRow.HeaderPassFailTrans = capturedEventRow.Passed;
	                    // A null supervisor is reported as "0".
	                    outputRow.HeaderSupervisorTrans = capturedEventRow.SupervisorUser ?? "0";
	                    reportDataTable.AddTestResultDetailsRow(outputRow);
	                }
            	}
            }
			return reportDataTable;
		}

		/// <summary>
		/// The checks run in order (Fail, Tolerance, Pass) and the first match wins; &amp;&amp;
		/// binds tighter than ||, so each check is a low range OR a high range. Example limits:
		/// MinEntry 0, MinFail 10, MinOK 20, MaxOK 80, MaxFail 90, MaxEntry 100. The value 5 is
		/// Fail and 10 is Tolerance. The value 50 is Pass and so is 80. The value 90 is Tolerance,
		/// 95 is Fail, and both 120 and -5 are None.
		/// </summary>
		protected SoldaRen.QCResultCategoriesEnum EvaluateCapturedValueResultCategory(decimal capturedNumericValue, SoldaRen.TestTemplateParameterRow testTemplateParameterRow)
		{
			// critical value: captured value is less than the Min Fail
			if (capturedNumericValue >= testTemplateParameterRow.MinEntryValue && capturedNumericValue < testTemplateParameterRow.MinFailValue ||
			    capturedNumericValue <= testTemplateParameterRow.MaxEntryValue && capturedNumericValue > testTemplateParameterRow.MaxFailValue)
				return SoldaRen.QCResultCategoriesEnum.Fail;

			// warning value: captured value is less than the Min OK Value and greater than Min Fail
			if (capturedNumericValue >= testTemplateParameterRow.MinFailValue && capturedNumericValue < testTemplateParameterRow.MinOKValue ||
			    capturedNumericValue <= testTemplateParameterRow.MaxFailValue && capturedNumericValue > testTemplateParameterRow.MaxOKValue)
				return SoldaRen.QCResultCategoriesEnum.Tolerance;

			// ok value: captured value is greater the Min OK Value but less than the Max OK Value
			if (capturedNumericValue >= testTemplateParameterRow.MinOKValue && capturedNumericValue <= testTemplateParameterRow.MaxOKValue)
				return SoldaRen.QCResultCategoriesEnum.Pass;

			// neutral value: captured value is outside the entry range
			return SoldaRen.QCResultCategoriesEnum.None;
		}

		/// <summary>
		/// Search criteria for the result queries. Text criteria count only when IsEmpty reports
		/// content. Integer criteria count only when greater than 0. The date counts only when it
		/// differs from the null sentinel. Filter is both input and output.
		/// </summary>
		public class TestResultDetailsQueryParams
		{
			public int TestEventDocEntry;
			public string QCTemplateCode;
			public string ItemCode;
			public string ItemGroupCode;
			public string SupplierCode;
			public string SupplierGroupCode;
			public string ResourceCode;
			public string ResourceGroupCode;
			public string BatchNumber;
			public string ContainerNumber;
			public int SAPDocumentType;
			public int SAPDocumentNumber;
			/// <summary>
			/// Starts at the null-date sentinel rather than DateTime's default.
			/// CreateTestResultFilter adds a date clause only when IsEmpty reports the date as set.
			/// </summary>
			public DateTime Date;
			public int WMSWorkflowEvent;
			public string QualityStatus;
			public string Warehouse;
			public string ProductionLine;
			public string UserName;
			/// <summary>
			/// A caller may seed this with its own condition. CreateTestResultFilter keeps that
			/// text and appends its clauses after it, or sets Filter to null when nothing is set.
			/// </summary>
			public string Filter;
 
 			public TestResultDetailsQueryParams()
			{
				// Only Date needs an explicit start value. The other fields keep their defaults of
				// 0 or null, which CreateTestResultFilter treats as "not filtered".
				this.Date = BxCoreUtility.NULL_Date;
 			}
		}

        /// <summary>
        /// Appends one clause for each set criterion, in the order the fields are checked below,
        /// joined with " AND ". Text fields use LIKE on the value after StringToLikeString, except
        /// UserName, which uses an exact match. Example: ItemCode "A1" plus SAPDocumentType 17
        /// gives the ItemCode LIKE clause, then " AND ", then the SAPDocType equality clause.
        /// </summary>
        public void CreateTestResultFilter(TestResultDetailsQueryParams queryParams)
        {
            // Normalising to an empty string lets the later steps append with += and decide
            // whether a leading " AND " is needed.
            if (BxCoreUtility.IsEmpty(queryParams.Filter))
                queryParams.Filter = "";
            
            // A DocEntry of 0 or less means no restriction by event.
            if (queryParams.TestEventDocEntry > 0)
            {
                if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
                queryParams.Filter += BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.DocEntrySBOColumn, queryParams.TestEventDocEntry);
            }

            if (!BxCoreUtility.IsEmpty(queryParams.QCTemplateCode))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.TemplateCodeColumn, BxCoreUtility.StringToLikeString(queryParams.QCTemplateCode, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.ItemCode))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.ItemCodeColumn, BxCoreUtility.StringToLikeString(queryParams.ItemCode, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.ItemGroupCode))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.ItemGroupCodeColumn, BxCoreUtility.StringToLikeString(queryParams.ItemGroupCode, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.SupplierCode))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.SupplierCodeColumn, BxCoreUtility.StringToLikeString(queryParams.SupplierCode, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.SupplierGroupCode))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.SupplierGroupCodeColumn, BxCoreUtility.StringToLikeString(queryParams.SupplierGroupCode, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.ResourceCode))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.ResourceCodeColumn, BxCoreUtility.StringToLikeString(queryParams.ResourceCode, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.ResourceGroupCode))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.ResourceGroupCodeColumn, BxCoreUtility.StringToLikeString(queryParams.ResourceGroupCode, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.BatchNumber))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.BatchNumberColumn, BxCoreUtility.StringToLikeString(queryParams.BatchNumber, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.ContainerNumber))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.ContainerNumberColumn, BxCoreUtility.StringToLikeString(queryParams.ContainerNumber, true));
            }

            // Zero or negative document type and number values are ignored, so 0 cannot be used as
            // a search value.
            if (queryParams.SAPDocumentType > 0)
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.SAPDocTypeColumn, queryParams.SAPDocumentType);
            }

            if (queryParams.SAPDocumentNumber > 0)
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.SAPDocEntryColumn, queryParams.SAPDocumentNumber);
            }

            if (!BxCoreUtility.IsEmpty(queryParams.Date))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.DateCapturedColumn, queryParams.Date);
            }

            if (queryParams.WMSWorkflowEvent > 0)
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.WMSWorkflowEventColumn, queryParams.WMSWorkflowEvent);
            }

            if (!BxCoreUtility.IsEmpty(queryParams.QualityStatus))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.QualityStatusCodeColumn, BxCoreUtility.StringToLikeString(queryParams.QualityStatus, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.Warehouse))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.WarehouseColumn, BxCoreUtility.StringToLikeString(queryParams.Warehouse, true));
            }
            
            if (!BxCoreUtility.IsEmpty(queryParams.ProductionLine))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	queryParams.Filter += BxCoreUtility.ClauseLIKE(SoldaRen.Me.TestResults.ProductionLineColumn, BxCoreUtility.StringToLikeString(queryParams.ProductionLine, true));
            }

            if (!BxCoreUtility.IsEmpty(queryParams.UserName))
            {
            	if(!BxCoreUtility.IsEmpty(queryParams.Filter))
                    queryParams.Filter += " AND ";
            	// Unlike the other text criteria, the user name is compared exactly, so partial
            	// names do not match.
            	queryParams.Filter += BxCoreUtility.ClauseEQ(SoldaRen.Me.TestResults.UserNameColumn, queryParams.UserName);
            }
            
            // An empty result becomes null, so the callers see "no criteria" as null rather than
            // as an empty string.
            if (BxCoreUtility.IsEmpty(queryParams.Filter)) 
            	queryParams.Filter = null;
        }

		/// <summary>
		/// Returns the Code-to-Name pairs of quality statuses whose Canceled value is not "Y". A
		/// non-empty condition is appended as SQL text after AND, so callers must pass valid SQL
		/// over that table's columns.
		/// </summary>
		public virtual BxDictionary<string, string> GetWMSQualityStatusList(string condition)
		{
			var filter = string.Format("{0} != {1}", "Canceled", BxCoreUtility.ToSQLString("Y"));

			if(!BxCoreUtility.IsEmpty(condition))
				filter += " AND " + condition;
			
			// Table and column names are fixed literals placed into the statement by
			// string.Format.
			var query = string.Format("SELECT {0}, {1} FROM {2} WHERE {3}","Code","Name","TORDENIA_QYST",filter); 
				
			// The using block disposes the recordset even when reading throws.
			using (TxISQLRecordset dr = myTransaction.GetRecordset(query))
			{
				try
				{
					var result = new BxDictionary<string, string>();
					// Reads rows forward until EoF. MoveNext must run on each pass, or the loop
					// never ends.
					while (!dr.EoF)
					{
						result.Add(dr.GetFieldString("Code"), dr.GetFieldString("Name"));
						dr.MoveNext();
					}
					
					// The shared transaction is neither committed nor rolled back by this read.
					return result;
				}		
				catch (Exception e)
				{
					// The new exception carries the same message and keeps the original as its
					// inner exception.
					throw new Exception(e.Message, e);
				}
			}
		}	
		
		/// <summary>
		/// Builds combobox entries: a blank pair first, then every status from
		/// GetWMSQualityStatusList in the order that dictionary enumerates.
		/// </summary>
		public virtual BxValidValues GetWMSQualityStatusAsValidValues(string condition){
			var validValues = new BxValidValues(new BxValidValues.NumericComparer());
			
			validValues.Add("","");//default empty is added to combobox items.
			
			foreach(var pair in GetWMSQualityStatusList(condition)){
				validValues.Add(pair.Key, pair.Value);
			}
			
			return validValues;
		}
		
		/// <summary>
		/// For each event row, loads the stored document by DocEntry, overwrites five header fields
		/// and calls Update, then queues a notification on atx. The DI API update and the ADO.NET
		/// insert are separate operations. An exception in either stops the loop, and events
		/// handled before it stay processed.
		/// </summary>
		public virtual void UpdateQCTestResultsQualificationUDOHeader(Company company, BxIADONETTransaction atx, SoldaRen.TestEventsDataTable testEvents)
		{
			// get general service & params
			GeneralService generalService = company.GetCompanyService().GetGeneralService("PMXUTEEV");
            // One params object serves every iteration. Its DocEntry property is overwritten
            // before each GetByParams call.
            GeneralDataParams generalParams = (GeneralDataParams)generalService.GetDataInterface(GeneralServiceDataInterfaces.gsGeneralDataParams);

            foreach (SoldaRen.TestEventsRow event_row in testEvents)
            {
                generalParams.SetProperty(SoldaRen.Me.TestEvents.DocEntrySBOColumn.ColumnName, event_row.DocEntrySBO);

                // get the general data object
                GeneralData generalData = generalService.GetByParams(generalParams);

				// Supervisor and pass
                generalData.SetProperty(SoldaRen.Me.TestEvents.SupervisorUserColumn.ColumnName, event_row.SupervisorUser);
                // BoolToString turns the row's bool into the document's string form, replacing the
                // "N" that SaveQCResults wrote.
                generalData.SetProperty(SoldaRen.Me.TestEvents.PassedColumn.ColumnName, BxCoreUtility.BoolToString(event_row.Passed));
                generalData.SetProperty(SoldaRen.Me.TestEvents.QualityStatusCodeColumn.ColumnName, event_row.QualityStatusCode);
                generalData.SetProperty(SoldaRen.Me.TestEvents.ReasonCodeColumn.ColumnName, event_row.ReasonCode);
                generalData.SetProperty(SoldaRen.Me.TestEvents.RemarkColumn.ColumnName, event_row.Remark);
                generalService.Update(generalData);
                
                // The supervisor value is parsed as an integer to become the notification's user
                // sign. The item, batch and status come from the same event row.
                NotifyWMSQualityStatusChange(atx, BxCoreUtility.IntParse(event_row.SupervisorUser), event_row.ItemCode, event_row.BatchNumber, event_row.QualityStatusCode);
            }
        }

		/// <summary>
		/// Each result row reloads its whole document and calls Update once, so three rows of one
		/// document mean three loads and three updates. No notification is queued here, unlike the
		/// header variant.
		/// </summary>
		public virtual void UpdateQCTestResultsQualificationUDORow(Company company,BxIADONETTransaction atx, SoldaRen.TestResultsDataTable testResults)
		{
			// get general service & params
			GeneralService generalService = company.GetCompanyService().GetGeneralService("PMXUTEEV");
            GeneralDataParams generalDataParams = (GeneralDataParams)generalService.GetDataInterface(GeneralServiceDataInterfaces.gsGeneralDataParams);


            foreach (SoldaRen.TestResultsRow TestResultsRow in testResults)
            {
                // The document is found by the result row's DocEntry. The params object is reused,
                // as in the header update.
                generalDataParams.SetProperty(SoldaRen.Me.TestResults.DocEntrySBOColumn.ColumnName, TestResultsRow.DocEntrySBO);

                // get the general data object
                GeneralData generalData = generalService.GetByParams(generalDataParams);

				// The line is taken by position, so LineIdSBO 1 maps to item 0 and LineIdSBO 3 to
				// item 2. This depends on line ids running 1, 2, 3 in collection order.
				GeneralData generalDataChildRow = generalData.Child("PMXQCTESTRESULTS").Item(TestResultsRow.LineIdSBO - 1);
				
				// Supervisor and pass
				generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.SupervisorColumn.ColumnName, TestResultsRow.Supervisor);
                generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.PassedColumn.ColumnName, BxCoreUtility.BoolToString(TestResultsRow.Passed));
                generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.QualityStatusCodeColumn.ColumnName, TestResultsRow.QualityStatusCode);
                generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.ReasonCodeColumn.ColumnName, TestResultsRow.ReasonCode);
                generalDataChildRow.SetProperty(SoldaRen.Me.TestResults.RemarkColumn.ColumnName, TestResultsRow.Remark);
                // The whole document is saved, including lines not touched by this row.
                generalService.Update(generalData);
            }
		}
		
		/// <summary>
		/// Queues one row in TORDENIA_NOTQ telling the warehouse side that an item/batch pair changed
		/// quality status. Key and Column are pipe-joined lists that pair up by position: Key
		/// "item|batch|status" matches Column "ItemCode|Batch|QualityStatusCode". A pipe inside any
		/// of the three values would shift the pairing. The insert runs on the passed ADO.NET
		/// transaction, so it commits or rolls back with that transaction, not with the DI API
		/// update.
		/// </summary>
		public virtual void NotifyWMSQualityStatusChange(BxIADONETTransaction atx, int userSign, string itemCode, string batchNumber, string qualityStatus)
		{
            // Notification for WMS.
			new BxSqlCommand(string.Format(@"INSERT INTO ""{0}"" (""{1}"", ""{2}"", ""{3}"", ""{4}"", ""{5}"", ""{6}"", ""{7}"", ""{8}"", ""{9}"", ""{10}"", ""{11}"", ""{12}"") "
			                 + "VALUES ({13}, {14}, {15}, NULL, {16}, {17}, {18}, {19}, {20}, '', {21}, {22})"
				, "TORDENIA_NOTQ" //0
			                 , "Canceled" //1
			                 , "UserSign" //2
			                 , "CreateDateTime" //3
			                 , "UpdateDateTime" //4
			                 , "Version" //5
			                 , "Action" //6
			                 , "ObjectType" //7
			                 , "Key" //8
			                 , "Source" //9
			                 , "BlockEffects" //10
			                 , "SenderType" //11
			                 , "Column" //12
			                 , BxCoreUtility.ToSQLString("N")//13
			                 , userSign//14
			                 , BxCoreUtility.ToSQLString(DateTime.Now.ToString(CultureInfo.InvariantCulture))//15
			                 , 1//16
			                 , BxCoreUtility.ToSQLString("A")//17
			                 , BxCoreUtility.ToSQLString("QC_BATCH")//18
			                 , BxCoreUtility.ToSQLString(string.Join("|", new[] {itemCode, batchNumber, qualityStatus}))//19
			                 , BxCoreUtility.ToSQLString("P")//20
			                 , BxCoreUtility.ToSQLString("SboToTordenia")//21
			                 , BxCoreUtility.ToSQLString("ItemCode|Batch|QualityStatusCode") //22
			), atx).ExecuteNonQuery();
        }
	}
}

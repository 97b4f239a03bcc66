/*
 * Backs an SAP Business One add-on form for searching and reviewing QC test results, and for
 * handing a selected result to follow-up forms. The header fields act as search criteria, and the
 * Find button runs the query through App.BusinessTransactions. The matching detail rows are merged
 * per template, ordered by test event, and shown in the nested grid, which colours each row's
 * pass/fail cell by result category. The Multiple Results and Change Qualification actions read
 * the first selected grid row to fill the shared fields myMultipleResults, myTestResultDetailsRow
 * and myTestEventsRow, then open a child form that is given those values.
 */
using AlbeTix;
using BelvoTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using SAPbouiCOM;
using Fensanix.Foundation.Diagnostics;
using Fensanix.Quality.Data;
using Fensanix.Quality.Localization;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using RennoVo;
using Fensanix.Quality.BOImplementations;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQualityForms
{

    /// <summary>
    /// A find-mode search form: its header fields are first the search criteria and, after a search
    /// that matches a single test event, a display of that event's data.
    /// </summary>
    public class Frm_QCTestResults : TordeniaQCFormDA
    {
        /// <summary>
        /// Narrows the base App to the add-on plugin type so that BusinessTransactions,
        /// ServiceManager and DBConnectionParams can be reached without casting at each call.
        /// </summary>
        protected new TordeniaQualityAddOnPlugin App { get { return (TordeniaQualityAddOnPlugin)base.App; } }

        /// <summary>
        /// The same form type code is also passed literally to the base constructor, so a change
        /// here must be made in both places.
        /// </summary>
        public const string FORM_TYPE_CODE = "PMXQCTRS";
        public const string UID_BUTTON_FIND = "PQBTFIND";
        public const string UID_BUTTON_CERTIFICATEOFCONFORMITY = "PQBTCEOC";
        public const string UID_BUTTON_MULTIPLERESULTS = "PQBTMURE";
        public const string UID_BUTTON_CHANGEQUALIFICATION = "PQBTCHTQ";
        public const string UID_ITEMCODE = "PQFLDITM";
        public const string UID_SUPPLIER = "PQFLDSPR";
        public const string UID_RESOURCE = "PQFLDRSC";
        public const string UID_WAREHOUSE = "PQFLDWHS";

        /// <summary>
        /// Logger for the declaring type; this form uses it only to log swallowed exceptions at
        /// debug level.
        /// </summary>
        private static readonly ILog s_log = LogProvider.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        protected BxLabeledItem myTestEventDocEntryField;
        protected BxLabeledItem myQCTemplateCodeField;
        protected BxLabeledItem myItemCodeField;
        protected BxLabeledItem myItemGroupField;
        protected TordeniaQCSupplierFKFieldSet mySupplierField;
        protected BxLabeledItem mySupplierGroupField;
        protected TordeniaQCResourceFKFieldSet myResourceField;
        protected BxLabeledItem myResourceGroupField;
        protected BxLabeledItem myBatchNumberField;
        protected BxLabeledItem myContainerNumberField;
        protected BxLabeledItem myDocumentTypeField;
        protected BxLabeledItem myDocumentNumberField;
        protected BxLabeledItem myDateField;
        protected BxLabeledItem myWMSWorkflowEventField;
        protected BxLabeledItem myQualityStatusField;
        protected TordeniaQCWarehouseFKFieldSet myWarehouseField;
        protected BxLabeledItem myProductionLineField;
        protected BxLabeledItem myUserNameField;
        protected BxLabeledItem mySupervisorNameField;
        protected BxLabeledItem myDocHeaderPassFailField;
        protected BxLabeledItem myReasonCodeField;

        /// <summary>
        /// Result grid; its selected rows drive CollectDataForDisplay and the actions that follow
        /// from it.
        /// </summary>
        protected Grd_QCTestResults myGrid;

        /// <summary>
        /// Details from the last Find, one set per template, sorted by test event DocEntry; null
        /// until the first search, and guarded against null by each action handler.
        /// </summary>
        protected RennoVo.SoldaRen.TestResultDetailsDataTable myTestResultDetails;
        /// <summary>
        /// Starts as an empty table, so before the first selection its Count is 0 and
        /// CollectDataForDisplay reports no data.
        /// </summary>
        protected RennoVo.SoldaRen.TestResultsDataTable myMultipleResults = new RennoVo.SoldaRen.TestResultsDataTable();

        /// <summary>
        /// The detail row that matches the selected grid row, set by CollectDataForDisplay and
        /// passed to the child forms.
        /// </summary>
        protected RennoVo.SoldaRen.TestResultDetailsRow myTestResultDetailsRow;
        /// <summary>
        /// The test event loaded for the selected or refreshed DocEntry; the header variant of
        /// Change Qualification and Multiple Results pass it on, and the rows variant passes null
        /// instead.
        /// </summary>
        protected RennoVo.SoldaRen.TestEventsRow myTestEventsRow;

        /// <summary>
        /// Original back colour of the pass/fail label, kept so the green or red status colour can
        /// be reset before each search and when the fields are emptied.
        /// </summary>
        protected int myDefaultBackColor;

        /// <summary>
        /// Builds an 800 by 600 form whose title comes from the localized QCTestResults string.
        /// </summary>
        public Frm_QCTestResults(BxApplication app) : 
            base(app, "PMXQCTRS", L.QCTestResults, 800, 600, 2, null, null)
        {
        }

        // The options of the change qualification button: the test event (header) or the selected rows.
        protected const string UID_OPTION_HEADER = "H";
        /// <summary>
        /// Value of the combo item that stands for the selected grid rows; any selection other than
        /// UID_OPTION_HEADER is handled as this one.
        /// </summary>
        protected const string UID_OPTION_ROWS = "R";

        /// <summary>
        /// Lays out two item boxes of header fields, then the grid and the buttons. The default
        /// label colour is read right after the pass/fail field is created, and
        /// base.InitializeComponent runs last so that every item exists before the base code works
        /// with them.
        /// </summary>
        public override void InitializeComponent()
        {
            BxItemBox box = new BxItemBox(App, this, new BxLayoutConditions(1, true, 5, false));
            myTestEventDocEntryField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.DocEntrySBOColumn, 0, BxLinkedObject.lf_None, L.DocID, false, false, true, null, null, false);
            myQCTemplateCodeField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.TemplateCodeColumn, BxFormItemOptions.FIO_CFLBUTTON | BxFormItemOptions.FIO_LINKEDBUTTON, BxLinkedObject.lf_None, L.TestTemplate, false, false, true, null, null, false);
            myItemCodeField = AddItemFKFieldSet(box, UID_ITEMCODE, L.ItemCode, true, false);
            myItemGroupField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.ItemGroupCodeColumn, 0, BxLinkedObject.lf_None, L.ItemGroup, false, false, true, null, null, false);
            myBatchNumberField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.BatchNumberColumn, 0, BxLinkedObject.lf_None, L.BatchNumber, false, false, true, null, null, false);
            myContainerNumberField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.ContainerNumberColumn, 0, BxLinkedObject.lf_None, L.ContainerNumber, false, false, true, null, null, false);
            mySupplierField = AddSupplierFKFieldSet(box, UID_SUPPLIER, L.Supplier, true, false);
            mySupplierGroupField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.SupplierGroupCodeColumn, 0, BxLinkedObject.lf_None, L.SupplierGroup, false, false, true, null, null, false);
            myResourceField = AddResourceFKFieldSet(box, UID_RESOURCE, L.Resource, true, false);
            myResourceGroupField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.ResourceGroupCodeColumn, 0, BxLinkedObject.lf_None, L.ResourceGroup, false, false, true, null, null, false);

            box = new BxItemBox(App, this, new BxLayoutConditions(1, false, 0, false));
            myDocumentTypeField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.SAPDocTypeColumn, 0, BxLinkedObject.lf_None, L.DocumentType, false, false, true, null, null, false);
            myDocumentNumberField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.SAPDocEntryColumn, 0, BxLinkedObject.lf_None, L.DocumentNumber, false, false, true, null, null, false);
            myDateField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.DateCapturedColumn, 0, BxLinkedObject.lf_None, L.Date, false, false, true, null, null, false);
            myWMSWorkflowEventField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.WMSWorkflowEventColumn, 0, BxLinkedObject.lf_None, L.WMSWorkflowEvent, false, false, true, null, null, false);
            myQualityStatusField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.QualityStatusCodeColumn, 0, BxLinkedObject.lf_None, L.QualityStatus, false, false, true, null, null, false);
            myWarehouseField = AddWarehouseFKFieldSet(box, UID_WAREHOUSE, L.Warehouse, true, false);
            myProductionLineField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.ProductionLineColumn, 0, BxLinkedObject.lf_None, L.ProductionLine, false, false, true, null, null, false);
            myUserNameField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.UserNameColumn, 0, BxLinkedObject.lf_None, L.UserName, false, false, true, null, null, false);
            mySupervisorNameField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResultDetails.HeaderSupervisorTransColumn, 0, BxLinkedObject.lf_None, L.Supervisor, false, false, true, null, null, false);
            myDocHeaderPassFailField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResultDetails.HeaderPassFailTransColumn, 0, BxLinkedObject.lf_None, L.Passed, false, false, true, null, null, false);
            myDefaultBackColor = myDocHeaderPassFailField.LabelItem.BackColor;

            myGrid = new Grd_QCTestResults(App, this, new BxLayoutConditions(2, true, 5, false), 30);
            myGrid.SelectionMode = BoMatrixSelect.ms_Auto;

            AddButton(L.Find, UID_BUTTON_FIND);
            AddButton(L.MultipleResults, UID_BUTTON_MULTIPLERESULTS);
            AddButtonCombo(UID_BUTTON_CHANGEQUALIFICATION, L.ChangeQualification);
            AddButtonComboItem(UID_BUTTON_CHANGEQUALIFICATION, UID_OPTION_HEADER, L.Document);
            AddButtonComboItem(UID_BUTTON_CHANGEQUALIFICATION, UID_OPTION_ROWS, L.Rows);

            base.InitializeComponent();
        }

        /// <summary>
        /// Acts only after the button press has been handled; Find passes 0, so the header fields
        /// are not reloaded from a test event.
        /// </summary>
        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);

            if (!eventData.BeforeAction)
            {
                if (eventData.ItemUID == UID_BUTTON_FIND)
                {
                    OnFindButtonPressed(0);
                }
                else if (eventData.ItemUID == UID_BUTTON_MULTIPLERESULTS)
                {
                    OnMultipleResultsButtonPressed();
                }
            }
        }

        /// <summary>
        /// Reads the chosen option from the button combo itself once the selection is done: "H"
        /// opens the header qualification change, and anything else opens the rows variant.
        /// </summary>
        public override void ItemEvent_ComboSelect(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ComboSelect(eventData, bubbleEvent);

            if (!eventData.BeforeAction && eventData.ItemUID == UID_BUTTON_CHANGEQUALIFICATION)
            {
                if (((ButtonCombo)FindItem(UID_BUTTON_CHANGEQUALIFICATION).Specific).Selected.Value == UID_OPTION_HEADER)
                {
                    OnChangeQualificationHeaderButtonPressed();
                }
                else
                {
                    OnChangeQualificationRowsButtonPressed();
                }
            }
        }

        /// <summary>
        /// Forms built in code, rather than loaded from an SRF file, switch off add, navigation,
        /// cancel, remove, restore and matrix row menus, leave find enabled, and open in find mode
        /// because the form only queries.
        /// </summary>
        protected override void OnLoadCompleted()
        {
            base.OnLoadCompleted();

            if (!LoadedFromSRF)
            {
                this.EnableAddModeMenu = false;
                this.EnableFindModeMenu = true;
                this.EnableNavigationButtons = false;

                this.EnableCancelMenu = false;
                this.EnableRemoveMenu = false;
                this.EnableRestoreMenu = false;

                this.EnableMatrixAddRowMenu = false;
                this.EnableMatrixDeleteRowMenu = false;
                this.EnableMatrixDuplicateRowMenu = false;

                FormMode = BxFormMode.fm_FIND_MODE;
            }
        }

        /// <summary>
        /// Asks which test templates match the current workflow event, supplier, item, batch and
        /// resource, and shows their count and codes in the status bar.
        /// </summary>
        private void QueryTestAppplicationRulesByParameterCodes()
        {
            // Any exception, including a failed int.Parse when the workflow event field is empty
            // or not numeric, is logged at debug level and swallowed, so the user sees no message.
            try
            {
                List<string> appRulesFoundForTemplates = App.BusinessTransactions.TestAppplicationRulesQueryByParameterCodes(
                    App.DBConnectionParams,
                    (TordeniaQCEntryActionType)int.Parse(myWMSWorkflowEventField.ValueAsString),
                    null,
                    mySupplierField.ValueAsString,
                    myItemCodeField.ValueAsString,
                    myBatchNumberField.ValueAsString,
                    myResourceField.ValueAsString
                    );
                App.ShowGreenText(string.Format("{0} test templates found: {1}", appRulesFoundForTemplates.Count, string.Join(", ", appRulesFoundForTemplates)));
            }
            catch (Exception ex)
            {
                s_log.DebugFormat("Exception: {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Handles the template field's choose-from-list and link buttons before the default
        /// action; setting bubbleEvent to false stops the default handling.
        /// </summary>
        public override void ItemEvent_Click(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_Click(eventData, bubbleEvent);

            if (eventData.BeforeAction)
            {
                if (eventData.ItemUID == myQCTemplateCodeField.ChooseFromListButtonUniqueID)
                {
                    // The current field value is passed to the chooser as its starting value.
                    string purchaseOrderCode = myQCTemplateCodeField.ValueAsString;
                    App.ServiceManager.UIFactory.NewCFL_QCTestTemplates(this, myQCTemplateCodeField.DataEntryItemUniqueID, purchaseOrderCode);
                    bubbleEvent.Value = false;
                }
                else if (eventData.ItemUID == myQCTemplateCodeField.LinkedButtonUniqueID)
                {
                    bubbleEvent.Value = false;
                    string QCTemplateCode = myQCTemplateCodeField.ValueAsString;
                    // The code must be stored in the PostOffice before the display form is
                    // created, because that form reads it from there when it opens.
                    App.ServiceManager.PostOffice.MDTestTemplate_TemplateToDisplayWhenQCTestTemplateFormOpened = QCTemplateCode;
                    App.ServiceManager.UIFactory.NewFrm_QCTestTemplateDisplay();
                }
            }
        }

        /// <summary>
        /// Copies the picked template code into the field only when exactly one row comes back from
        /// the template chooser; other selections are ignored.
        /// </summary>
        public override void OnCFLElementsPicked(System.Data.DataTable result, BxCFLContextBase context)
        {
            base.OnCFLElementsPicked(result, context);
            if (context.ItemUID == myQCTemplateCodeField.DataEntryItemUniqueID && result.Rows.Count == 1)
            {
                myQCTemplateCodeField.EditText.Value = (string)result.Rows[0][RennoVo.SoldaRen.Me.TestTemplate.CodeSBOColumn.ColumnName];
            }
        }

        /// <summary>
        /// A double click anywhere on the grid follows the same path as the Multiple Results
        /// button, and the default handling is stopped.
        /// </summary>
        public override void ItemEvent_DoubleClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (eventData.ItemUID == myGrid.UniqueID)
            {
                bubbleEvent.Value = false;
                OnMultipleResultsButtonPressed();
            }
        }

        /// <summary>
        /// Entry point for other forms to rerun the search; a positive docEntry also reloads the
        /// quality status, supervisor and pass/fail header fields from that test event.
        /// </summary>
        public void RefreshQueryResults(int docEntry)
        {
            OnFindButtonPressed(docEntry);
        }

        /// <summary>
        /// Opens the status manager for the whole test event: it passes the test event row and
        /// true, while the rows variant below passes null and false.
        /// </summary>
        protected void OnChangeQualificationHeaderButtonPressed()
        {
            // The gate is the same in all three action handlers: a search must have found details,
            // and CollectDataForDisplay must find display lines for the selected row.
            if (myTestResultDetails != null && myTestResultDetails.Count > 0 && CollectDataForDisplay())
            {
                DisableForServerForm(new Frm_QCTestResultsStatusManager(App, new object[] { this, myMultipleResults, myTestResultDetailsRow, myTestEventsRow, true }));
            }
            else
            {
                App.ShowBlueText(L.PleaseSelectARow);
            }
        }

        protected void OnChangeQualificationRowsButtonPressed()
        {
            if (myTestResultDetails != null && myTestResultDetails.Count > 0 && CollectDataForDisplay())
            {
                DisableForServerForm(new Frm_QCTestResultsStatusManager(App, new object[] { this, myMultipleResults, myTestResultDetailsRow, null, false }));
            }
            else
            {
                App.ShowBlueText(L.PleaseSelectARow);
            }
        }

        /// <summary>
        /// Opens the multiple-results form with the collected results, the matching detail row, the
        /// test event and this form as the last argument.
        /// </summary>
        protected void OnMultipleResultsButtonPressed()
        {
            if (myTestResultDetails != null && myTestResultDetails.Count > 0 && CollectDataForDisplay())
            {
                DisableForServerForm(new Frm_QCMultipleTestResults(App, new object[] { myMultipleResults, myTestResultDetailsRow, myTestEventsRow, this }));
            }
            else
            {
                App.ShowBlueText(L.PleaseSelectARow);
            }
        }

        /// <summary>
        /// Uses only the first selected grid row. It reads that row's template, parameter and test
        /// event DocEntry, loads the display lines, the matching detail row and the test event, and
        /// returns true when display lines were found.
        /// </summary>
        protected bool CollectDataForDisplay()
        {
            int[] rows = myGrid.GetSelectedRows();
            if (rows.Length == 0)
            {
                this.App.ShowBlueText(L.PleaseSelectARow);
                return false;
            }
            string TemplateCode = myGrid.GetValueString(Grd_QCTestResults.UID_TEMPLATECODECOLUMN, rows[0]);
            string ParamCode = myGrid.GetValueString(Grd_QCTestResults.UID_PARAMCODECOLUMN, rows[0]);
            int DocEntry = myGrid.GetValueInt(Grd_QCTestResults.UID_TESTEVENTDOCENTRYCOLUMN, rows[0]);

            // Lines are loaded only when both the template code and the parameter code are
            // non-empty.
            if (!(BxCoreUtility.IsEmpty(TemplateCode) || BxCoreUtility.IsEmpty(ParamCode)))
            {
                BoQCTestResultsImpl.TestResultDetailsQueryParams queryParams = new BoQCTestResultsImpl.TestResultDetailsQueryParams();
                queryParams.TestEventDocEntry = DocEntry;
                this.myMultipleResults = GetTestResultsDataForDisplayLines(TemplateCode, ParamCode, queryParams);
                // Filters the cached details by parameter code and DocEntry, doubling single
                // quotes so that a code such as O'B becomes 'O''B' in the filter expression; the
                // first match is used.
                myTestResultDetailsRow = (RennoVo.SoldaRen.TestResultDetailsRow)myTestResultDetails.Select(string.Format("{0} = '{1}' AND {2} = {3}",
                    SoldaRen.Me.TestResultDetails.ParameterCodeTransColumn.ColumnName, ParamCode.Replace("'", "''"),
                    SoldaRen.Me.TestResultDetails.DocEntryTransColumn.ColumnName, DocEntry)).First();

                myTestEventsRow = GetTestEventDataForDataLoad(DocEntry);
            }

            return this.myMultipleResults.Count > 0;
        }

        /// <summary>
        /// Runs the header query, then gathers full details for each template that appears in its
        /// results, and shows them.
        /// </summary>
        protected void OnFindButtonPressed(int displayHeaderDataDocEntry)
        {
            // The pass/fail colour is reset first so that a search without single-event header
            // data does not keep the last event's green or red.
            myDocHeaderPassFailField.LabelItem.BackColor = myDefaultBackColor;
            RennoVo.SoldaRen.TestResultsDataTable testResults = GetTestResultsDataForDataLoad();

            if (testResults.Count > 0)
            {
                // Distinct template codes, for example results with templates A, A and B give two
                // detail queries, one for A and one for B.
                List<string> templateCodes = testResults.Rows.OfType<DataRow>().Select(r => r.Field<string>(RennoVo.SoldaRen.Me.TestResults.TemplateCodeColumn.ColumnName)).Distinct().ToList();

                // We will query and show all resulst for templates which had results in the query result.
                myTestResultDetails = new RennoVo.SoldaRen.TestResultDetailsDataTable();

                foreach (string tpCode in templateCodes)
                {
                    // Each detail query starts from the header criteria and adds the template; a
                    // positive DocEntry from RefreshQueryResults narrows it to that one event.
                    BoQCTestResultsImpl.TestResultDetailsQueryParams queryParams = GetQueryConditionParameters();
                    queryParams.QCTemplateCode = tpCode;
                    if (displayHeaderDataDocEntry > 0) queryParams.TestEventDocEntry = displayHeaderDataDocEntry;

                    RennoVo.SoldaRen.TestResultDetailsDataTable resultsForTemplate = App.BusinessTransactions.QCTestResults_QueryDetailsWithParameters(App.DBConnectionParams, queryParams);
                    foreach (RennoVo.SoldaRen.TestResultDetailsRow row in resultsForTemplate)
                    {
                        myTestResultDetails.ImportRow(row);
                    }
                }

                // Sorting must run after all templates are merged, since each template's rows are
                // appended in query order.
                myTestResultDetails = SortTestResultDetails(myTestResultDetails);

                DisplayQueryResult(testResults, myTestResultDetails);

                // For a refresh of a known event, the quality status, supervisor and pass/fail
                // fields are set from the test event record, over whatever DisplayQueryResult
                // wrote.
                if (displayHeaderDataDocEntry > 0)
                {
                    myTestEventsRow = GetTestEventDataForDataLoad(displayHeaderDataDocEntry);
                    this.SetUDSStringValue(myQualityStatusField, myTestEventsRow.QualityStatusCode);
                    this.SetUDSStringValue(mySupervisorNameField, myTestEventsRow.SupervisorUser);
                    this.SetUDSBoolValue(myDocHeaderPassFailField, BxCoreUtility.BoolParse(myTestEventsRow.Passed));
                    myDocHeaderPassFailField.LabelItem.BackColor = myTestEventsRow.Passed ? BxCoreUtility.ColorToInt32(System.Drawing.Color.Green) : BxCoreUtility.ColorToInt32(System.Drawing.Color.Red);
                    
                }
            }
            else
            {
                // No match clears the grid but leaves the header fields as typed, so the criteria
                // can be adjusted and searched again.
                myGrid.Empty();
                App.ShowErrorText(L.NoMatchingRecordsFound);
            }
            
        }

        /// <summary>
        /// Returns a new table holding copies of the rows in ascending DocEntryTrans order; the
        /// input table is not changed.
        /// </summary>
        protected RennoVo.SoldaRen.TestResultDetailsDataTable SortTestResultDetails(RennoVo.SoldaRen.TestResultDetailsDataTable table)
        {
            // Sorting by DocEntry is Needed because Red color will still be there when the last Docentry result is OK, but a previous one failed.
            RennoVo.SoldaRen.TestResultDetailsRow[] sortedrows = (RennoVo.SoldaRen.TestResultDetailsRow[])table.Select(null, RennoVo.SoldaRen.Me.TestResultDetails.DocEntryTransColumn.ColumnName);
            // Rows are cloned into a fresh table from the dataset, so the returned table has its
            // own row objects rather than references to the input rows.
            RennoVo.SoldaRen.TestResultDetailsDataTable sortedTable = RennoVo.SoldaRen.Me.NewTestResultDetailsDataTable();

            foreach (RennoVo.SoldaRen.TestResultDetailsRow row in sortedrows)
            {
                RennoVo.SoldaRen.TestResultDetailsRow newRow = sortedTable.NewTestResultDetailsRow();
                BxCoreUtility.CloneRowTyped<RennoVo.SoldaRen.TestResultDetailsRow>(row, newRow);
                sortedTable.AddTestResultDetailsRow(newRow);
            }

            return sortedTable;
        }

        /// <summary>
        /// Clears every header field once the switch to find mode has completed, so the next search
        /// starts without old criteria.
        /// </summary>
        public override void MenuEvent_FindMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.MenuEvent_FindMode(eventData, bubbleEvent);
            if (!eventData.BeforeAction)
                EmptyFields();
        }

        /// <summary>
        /// Fills the header only when every result belongs to one test event, for example
        /// DocEntries 10, 10 and 10; with 10, 10 and 12 the header stays as typed. The grid is
        /// filled in both cases.
        /// </summary>
        public virtual void DisplayQueryResult(RennoVo.SoldaRen.TestResultsDataTable testResults, RennoVo.SoldaRen.TestResultDetailsDataTable testResultDetails)
        {
            if ((testResults.Rows.OfType<DataRow>().Select(r => r.Field<int>(RennoVo.SoldaRen.Me.TestResults.DocEntrySBOColumn.ColumnName)).Distinct()).ToList<int>().Count == 1)
            {
                try
                {
                    Freeze();
                    SetUDSIntValue(myTestEventDocEntryField, testResults[0].DocEntrySBO);
                    SetUDSStringValue(myQCTemplateCodeField, testResults[0].TemplateCode);
                    myItemCodeField.ValueAsString = testResults[0].ItemCode;
                    SetUDSStringValue(myItemGroupField, testResults[0].ItemGroupCode);
                    mySupplierField.ValueAsString = testResults[0].SupplierCode;
                    SetUDSStringValue(mySupplierGroupField, testResults[0].SupplierGroupCode);
                    myResourceField.ValueAsString = testResults[0].ResourceCode;
                    SetUDSStringValue(myResourceGroupField, testResults[0].ResourceGroupCode);
                    SetUDSStringValue(myBatchNumberField, testResults[0].BatchNumber);
                    SetUDSStringValue(myContainerNumberField, testResults[0].ContainerNumber);
                    SetUDSIntValue(myDocumentTypeField, testResults[0].SAPDocType);
                    SetUDSIntValue(myDocumentNumberField, testResults[0].SAPDocEntry);
                    SetUDSDateTimeValue(myDateField, testResults[0].DateCaptured);
                    SetUDSStringValue(myWMSWorkflowEventField, testResults[0].WMSWorkflowEvent);
                    SetUDSStringValue(myQualityStatusField, testResults[0].QualityStatusCode);
                    myWarehouseField.ValueAsString = testResults[0].Warehouse;
                    SetUDSStringValue(myProductionLineField, testResults[0].ProductionLine);
                    SetUDSStringValue(myUserNameField, testResults[0].UserName);
                    // Supervisor and pass/fail come from the first detail row; with a single
                    // event, every row belongs to that event.
                    SetUDSStringValue(mySupervisorNameField, testResultDetails[0].HeaderSupervisorTrans);
                    var passed = BxCoreUtility.BoolParse(testResultDetails[0].HeaderPassFailTrans);
                    this.SetUDSBoolValue(myDocHeaderPassFailField, passed);
                    // Green marks a passed event and red a failed one; the same colours are used
                    // in OnFindButtonPressed.
                    myDocHeaderPassFailField.LabelItem.BackColor = passed ? BxCoreUtility.ColorToInt32(System.Drawing.Color.Green) : BxCoreUtility.ColorToInt32(System.Drawing.Color.Red);
                }
                finally
                {
                    UnFreeze();
                }

            }
            FillGrid(testResultDetails);

        }

        /// <summary>
        /// Resets each header field to empty, 0 or the null date inside one freeze, and restores
        /// the default pass/fail label colour.
        /// </summary>
        public virtual void EmptyFields()
        {
            try
            {
                Freeze();
                myDocHeaderPassFailField.LabelItem.BackColor = myDefaultBackColor;
                SetUDSIntValue(myTestEventDocEntryField, 0);
                SetUDSStringValue(myQCTemplateCodeField, "");
                myItemCodeField.ValueAsString = "";
                SetUDSStringValue(myItemGroupField, "");
                mySupplierField.ValueAsString = "";
                SetUDSStringValue(mySupplierGroupField, "");
                myResourceField.ValueAsString = "";
                SetUDSStringValue(myResourceGroupField, "");
                SetUDSStringValue(myBatchNumberField, "");
                SetUDSStringValue(myContainerNumberField, "");
                SetUDSIntValue(myDocumentTypeField, 0);
                SetUDSIntValue(myDocumentNumberField, 0);
                SetUDSDateTimeValue(myDateField, BxCoreUtility.NULL_Date);
                SetUDSStringValue(myWMSWorkflowEventField, "");
                SetUDSStringValue(myQualityStatusField, "");
                myWarehouseField.ValueAsString = "";
                SetUDSStringValue(myProductionLineField, "");
                SetUDSStringValue(myUserNameField, "");
                SetUDSIntValue(mySupervisorNameField, 0);
                SetUDSBoolValue(myDocHeaderPassFailField, false);
            }
            finally
            {
                UnFreeze();
            }
        }

        /// <summary>
        /// The finally block always sets OK mode, unfreezes the form and stops the progress bar,
        /// even when filling the grid throws.
        /// </summary>
        public virtual void FillGrid(RennoVo.SoldaRen.TestResultDetailsDataTable testResultDetails)
        {
            try
            {
                Freeze();
                myGrid.FillGrid(testResultDetails);
            }
            finally
            {
                this.FormMode = BxFormMode.fm_OK_MODE;
                UnFreeze();
                App.StopProgressBar();
            }
        }

        /// <summary>
        /// Loads the test event header for a DocEntry; OnFindButtonPressed reads its fields
        /// directly.
        /// </summary>
        public virtual RennoVo.SoldaRen.TestEventsRow GetTestEventDataForDataLoad(int docEntry)
        {
            RennoVo.SoldaRen.TestEventsRow tedRow = App.BusinessTransactions.QCTestEvents_GetByDocEntry(App.DBConnectionParams, docEntry);
            return tedRow;
        }

        /// <summary>
        /// Header-level query built from every search field through GetQueryConditionParameters.
        /// </summary>
        public virtual RennoVo.SoldaRen.TestResultsDataTable GetTestResultsDataForDataLoad()
        {
            return App.BusinessTransactions.QCTestResults_QueryWithParameters(App.DBConnectionParams, GetQueryConditionParameters());
        }

        /// <summary>
        /// A non-empty templateCode overrides the template field's value; an empty one keeps the
        /// code typed in the header.
        /// </summary>
        public virtual RennoVo.SoldaRen.TestResultDetailsDataTable GetTestResultDetailsDataForDataLoad(string templateCode)
        {
            BoQCTestResultsImpl.TestResultDetailsQueryParams queryParams = GetQueryConditionParameters();
            if (!BxCoreUtility.IsEmpty(templateCode))
            {
                queryParams.QCTemplateCode = templateCode;
            }
            return App.BusinessTransactions.QCTestResults_QueryDetailsWithParameters(App.DBConnectionParams, queryParams);
        }

        /// <summary>
        /// The query for a single template and parameter; CollectDataForDisplay passes parameters
        /// that hold only the test event DocEntry.
        /// </summary>
        public virtual RennoVo.SoldaRen.TestResultsDataTable GetTestResultsDataForDisplayLines(string templateCode, string paramCode, BoQCTestResultsImpl.TestResultDetailsQueryParams queryParams)
        {
            return App.BusinessTransactions.QCTestResults_QueryForDisplayLines(App.DBConnectionParams, templateCode, paramCode, queryParams);
        }

        /// <summary>
        /// Maps each header field to one query property. Group codes and quality status are read
        /// through the form's UDS values, and the other fields are read through the items' own
        /// value accessors.
        /// </summary>
        protected BoQCTestResultsImpl.TestResultDetailsQueryParams GetQueryConditionParameters()
        {
            BoQCTestResultsImpl.TestResultDetailsQueryParams queryParams = new BoQCTestResultsImpl.TestResultDetailsQueryParams()
            {
                TestEventDocEntry = myTestEventDocEntryField.ValueAsInt,
                QCTemplateCode = myQCTemplateCodeField.ValueAsString,
                ItemCode = myItemCodeField.ValueAsString,
                ItemGroupCode = GetUDSStringValue(myItemGroupField),
                SupplierCode = mySupplierField.ValueAsString,
                SupplierGroupCode = GetUDSStringValue(mySupplierGroupField),
                ResourceCode = myResourceField.ValueAsString,
                ResourceGroupCode = GetUDSStringValue(myResourceGroupField),
                BatchNumber = myBatchNumberField.ValueAsString,
                ContainerNumber = myContainerNumberField.ValueAsString,
                SAPDocumentType = myDocumentTypeField.ValueAsInt,
                SAPDocumentNumber = myDocumentNumberField.ValueAsInt,
                Date = myDateField.ValueAsDateTime,
                WMSWorkflowEvent = myWMSWorkflowEventField.ValueAsInt,
                QualityStatus = GetUDSStringValue(myQualityStatusField),
                Warehouse = myWarehouseField.ValueAsString,
                ProductionLine = myProductionLineField.ValueAsString,
                UserName = myUserNameField.ValueAsString
            };

            return queryParams;
        }

        /// <summary>
        /// Maps a result category to a cell colour: Pass gives green, Tolerance gives orange, and
        /// any other category gives red. The grid calls it only for categories other than None.
        /// </summary>
        public int GetResultCategoryColor(RennoVo.SoldaRen.QCResultCategoriesEnum resultCategoryTrans)
        {
            if (resultCategoryTrans == RennoVo.SoldaRen.QCResultCategoriesEnum.Pass) {
                return BxCoreUtility.ColorToInt32(System.Drawing.Color.Green); 
            }
            else if (resultCategoryTrans == RennoVo.SoldaRen.QCResultCategoriesEnum.Tolerance) { 
                return BxCoreUtility.ColorToInt32(System.Drawing.Color.Orange); 
            } else { 
                return BxCoreUtility.ColorToInt32(System.Drawing.Color.Red);
            };
        }

        /// <summary>
        /// Read-only grid of test result details; each column is locked, and it fills from a detail
        /// table built by the parent form.
        /// </summary>
        public class Grd_QCTestResults : BxGridDA
        {

            protected new TordeniaQualityAddOnPlugin App { get { return (TordeniaQualityAddOnPlugin)base.App; } }
            /// <summary>
            /// The owning form, used to look up result category colours while the grid fills.
            /// </summary>
            protected Frm_QCTestResults myTestResultsForm;

            public const string UID_QCTRGRID = "PQCTRGRD";

            public const string UID_TESTEVENTDOCENTRYCOLUMN = "PQCTRTEDE";
            public const string UID_TEMPLATECODECOLUMN = "PQCTRTECO";
            public const string UID_PARAMCODECOLUMN = "PQCTRPACO";
            public const string UID_PARAMNAMECOLUMN = "PQCTRPANE";
            public const string UID_PARAMTYPECOLUMN = "PQCTRPATY";
            public const string UID_PARAMDEFAULTVALUECOLUMN = "PQCTRPDVA";
            public const string UID_RESULTCOLUMN = "PQCTRQCRE";            
            public const string UID_PASSFAILCOLUMN = "PQCTRPAFA";
            public const string UID_NUMBEROFREADINGSCOLUMN = "PQCTRNORS";
            public const string UID_NUMBEROFPASSCOLUMN = "PQCTRNOPA";
            public const string UID_PASSPERCENTCOLUMN = "PQCTRPAPE";
            public const string UID_NUMBEROFFAILCOLUMN = "PQCTRNOFA";
            public const string UID_FAILPERCENTCOLUMN = "PQCTRFAPE";
            public const string UID_DECIMALSCOLUMN = "PQCTRDECS";
            public const string UID_UOMCOLUMN = "PQCTRUOM";
            public const string UID_USERNAMECOLUMN = "PQCTRUSNA";
            public const string UID_TRANSACTIONDATETIMECOLUMN = "PQCTRTRDT";

            protected BxGridColumn myTestEventDocEntryColumn;
            protected BxGridColumn myTemplateCodeColumn;
            protected BxGridColumn myParamCodeColumn;
            protected BxGridColumn myParamNameColumn;
            protected BxGridColumn myParamTypeColumn;
            protected BxGridColumn myParamDefaultValueColumn;
            protected BxGridColumn myQCResultColumn;
            protected BxGridColumn myPassFailColumn;
            protected BxGridColumn myNumberOfReadingsColumn;
            protected BxGridColumn myNumberOfPassColumn;
            protected BxGridColumn myPassPercentColumn;
            protected BxGridColumn myNumberOfFailColumn;
            protected BxGridColumn myFailPercentColumn;
            protected BxGridColumn myDecimalsColumn;
            protected BxGridColumn myUoMColumn;
            protected BxGridColumn myUserNameColumn;
            protected BxGridColumn myTransactionDateTimeColumn;

            protected const string CDF_MONTHNAMES = "MMMM";
            /// <summary>
            /// Column index given to SetCellBackColor when the pass/fail cell of a row is coloured.
            /// </summary>
            protected const int COLIDX_PASSFAIL = 8;

            /// <summary>
            /// Width of the transaction date-time column, taken from the SBO date and time formats.
            /// When the date format spells out month names, the longest month name of the current
            /// culture replaces the MMMM token: "dd MMMM yyyy" gives 12 - 4 + 9 for "September" =
            /// 17, plus 5 for "HH:mm" = 22.
            /// </summary>
            protected int DateTimeDataLength
            {
                get
                {
                    if (App.ServiceManager.OpenBxSBOValueFormater().GetDateFormat().Contains(CDF_MONTHNAMES))
                    {
                        int maxFullMonthNameLength = System.Globalization.DateTimeFormatInfo.CurrentInfo.MonthNames.OrderByDescending(s => s.Length).First().Length;
                        return App.ServiceManager.OpenBxSBOValueFormater().GetDateFormat().Length - CDF_MONTHNAMES.Length + maxFullMonthNameLength + App.ServiceManager.OpenBxSBOValueFormater().GetTimeFormat().Length;
                    }
                    else
                        return App.ServiceManager.OpenBxSBOValueFormater().GetDateFormat().Length + App.ServiceManager.OpenBxSBOValueFormater().GetTimeFormat().Length;
                }
            }

            /// <summary>
            /// The parent must be a Frm_QCTestResults, because it is cast to that type here.
            /// </summary>
            public Grd_QCTestResults(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, int rows) :
                base(app, parent, layoutConditions, UID_QCTRGRID, rows, false)
            {
                myTestResultsForm = (Frm_QCTestResults)parent;
            }

            /// <summary>
            /// Defines the columns in display order. Most widths come from the dataset column
            /// MaxLength, and each column is set as not editable.
            /// </summary>
            public override void InitializeComponent()
            {
                myTestEventDocEntryColumn = AddColumn(L.DocumentNumber, UID_TESTEVENTDOCENTRYCOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, 11);
                myTestEventDocEntryColumn.Editable = false;

                myTemplateCodeColumn = AddColumn(L.TestTemplate, UID_TEMPLATECODECOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, RennoVo.SoldaRen.Me.TestTemplate.CodeColumn.MaxLength);
                myTemplateCodeColumn.Editable = false;

                myParamCodeColumn = AddColumn(L.Code, UID_PARAMCODECOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, RennoVo.SoldaRen.Me.Parameters.CodeSBOColumn.MaxLength);
                myParamCodeColumn.Editable = false;

                myParamNameColumn = AddColumn(L.Parameter, UID_PARAMNAMECOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, RennoVo.SoldaRen.Me.Parameters.NameSBOColumn.MaxLength);
                myParamNameColumn.Editable = false;

                myParamTypeColumn = AddColumn(L.ValueType, UID_PARAMTYPECOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, RennoVo.SoldaRen.Me.Parameters.ValueTypeColumn.MaxLength);
                myParamTypeColumn.Editable = false;
                myParamTypeColumn.ComboDisplayDescription = true;
                myParamTypeColumn.ComboNoTranslation = true;
                BxValidValues paramTypes = new BxValidValues();
                string sTypeLocalizedColumnPrefix = RennoVo.SoldaRen.QCParameterValueTypes.Me.GetType().Name + "_";
                paramTypes.Add(RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Boolean), BxResourceManagerSet.Me.GetLocalizedString(sTypeLocalizedColumnPrefix + RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Boolean)));
                paramTypes.Add(RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.ValidValues), BxResourceManagerSet.Me.GetLocalizedString(sTypeLocalizedColumnPrefix + RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.ValidValues)));
                paramTypes.Add(RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Float), BxResourceManagerSet.Me.GetLocalizedString(sTypeLocalizedColumnPrefix + RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Float)));
                paramTypes.Add(RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Integer), BxResourceManagerSet.Me.GetLocalizedString(sTypeLocalizedColumnPrefix + RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Integer)));
                paramTypes.Add(RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.String), BxResourceManagerSet.Me.GetLocalizedString(sTypeLocalizedColumnPrefix + RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.String)));
                paramTypes.Add(RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Date), BxResourceManagerSet.Me.GetLocalizedString(sTypeLocalizedColumnPrefix + RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Date)));
                paramTypes.Add(RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Time), BxResourceManagerSet.Me.GetLocalizedString(sTypeLocalizedColumnPrefix + RennoVo.SoldaRen.QCParameterValueTypes.ToString(RennoVo.SoldaRen.QCParameterValueTypesEnum.Time)));
                myParamTypeColumn.ValidValues = paramTypes;

                myParamDefaultValueColumn = AddColumn(L.DefaultValue, UID_PARAMDEFAULTVALUECOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, RennoVo.SoldaRen.Me.TestTemplateParameter.DefaultStrValueColumn.MaxLength);
                myParamDefaultValueColumn.Editable = false;

                myQCResultColumn = AddColumn(L.Result, UID_RESULTCOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, RennoVo.SoldaRen.Me.TestResults.StrValueColumn.MaxLength);
                myQCResultColumn.Editable = false;

                myPassFailColumn = AddColumn(L.Passed, UID_PASSFAILCOLUMN, BoGridColumnType.gct_CheckBox, BoFieldsType.ft_AlphaNumeric, 1);
                myPassFailColumn.Editable = false;

                myNumberOfReadingsColumn = AddColumn(L.NumberOfReadings, UID_NUMBEROFREADINGSCOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_Integer, RennoVo.SoldaRen.Me.TestTemplateParameter.FrequencyColumn.MaxLength);
                myNumberOfReadingsColumn.Editable = false;

                myNumberOfPassColumn = AddColumn(L.NumberOfPass, UID_NUMBEROFPASSCOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_Integer, RennoVo.SoldaRen.Me.TestTemplateParameter.FrequencyColumn.MaxLength);
                myNumberOfPassColumn.Editable = false;

                myPassPercentColumn = AddColumn(L.PassPercent, UID_PASSPERCENTCOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_Percent, 11);
                myPassPercentColumn.Editable = false;

                myNumberOfFailColumn = AddColumn(L.NumberOfFail, UID_NUMBEROFFAILCOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_Integer, RennoVo.SoldaRen.Me.TestTemplateParameter.FrequencyColumn.MaxLength);
                myNumberOfFailColumn.Editable = false;

                myFailPercentColumn = AddColumn(L.FailPercent, UID_FAILPERCENTCOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_Percent, 11);
                myFailPercentColumn.Editable = false;

                myDecimalsColumn = AddColumn(L.Decimals, UID_DECIMALSCOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_Integer, 11);
                myDecimalsColumn.Editable = false;

                myUserNameColumn = AddColumn(L.UserName, UID_USERNAMECOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, RennoVo.SoldaRen.Me.TestResults.CapturedByPersonColumn.MaxLength);
                myUserNameColumn.Editable = false;

                myTransactionDateTimeColumn = AddColumn(L.TransactionDate, UID_TRANSACTIONDATETIMECOLUMN, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, DateTimeDataLength);
                myTransactionDateTimeColumn.Editable = false;

                base.InitializeComponent();
            }

            /// <summary>
            /// Rebuilds the grid from scratch: it empties it, appends one row per detail, and
            /// writes each row's values in table order.
            /// </summary>
            public void FillGrid(RennoVo.SoldaRen.TestResultDetailsDataTable testResultDetails)
            {
                Empty();
                AppendRows(testResultDetails.Count);
                int rowIndex = 0;

                foreach (RennoVo.SoldaRen.TestResultDetailsRow row in testResultDetails)
                {
                    SetValueInt(rowIndex, UID_TESTEVENTDOCENTRYCOLUMN, row.DocEntryTrans);
                    SetValueString(rowIndex, UID_TEMPLATECODECOLUMN, row.TemplateCodeTrans);
                    SetValueString(rowIndex, UID_PARAMCODECOLUMN, row.ParameterCodeTrans);
                    SetValueString(rowIndex, UID_PARAMNAMECOLUMN, row.ParameterNameTrans);
                    SetValueString(rowIndex, UID_PARAMTYPECOLUMN, RennoVo.SoldaRen.QCParameterValueTypes.ToString(row.TypeTrans));

                    // The default value cell depends on the parameter type: booleans always get a
                    // value, while text-like and numeric defaults are written only when not empty,
                    // leaving the cell blank otherwise.
                    switch (row.TypeTrans)
                    {
                        case RennoVo.SoldaRen.QCParameterValueTypesEnum.Boolean:
                            SetValueString(rowIndex, UID_PARAMDEFAULTVALUECOLUMN, BxCoreUtility.BoolToString(row.DefaultBooleanValueTrans));
                            break;
                        case RennoVo.SoldaRen.QCParameterValueTypesEnum.ValidValues:
                        case RennoVo.SoldaRen.QCParameterValueTypesEnum.String:
                        case RennoVo.SoldaRen.QCParameterValueTypesEnum.Date:
                        case RennoVo.SoldaRen.QCParameterValueTypesEnum.Time:
                            if (!BxCoreUtility.IsEmpty(row.DefaultStringValueTrans))
                            {
                                SetValueString(rowIndex, UID_PARAMDEFAULTVALUECOLUMN, row.DefaultStringValueTrans);
                            }
                            break;
                        case RennoVo.SoldaRen.QCParameterValueTypesEnum.Float:
                        case RennoVo.SoldaRen.QCParameterValueTypesEnum.Integer:
                            if (!BxCoreUtility.IsEmpty(row.DefaultNumericValueTrans))
                            {
                                SetValueDecimal(rowIndex, UID_PARAMDEFAULTVALUECOLUMN, row.DefaultNumericValueTrans);
                            }
                            break;
                        default:
                            break;
                    }

                    SetValueString(rowIndex, UID_RESULTCOLUMN, row.ResultTrans);
                    SetValueBool(rowIndex, UID_PASSFAILCOLUMN, row.PassedTrans);
                    SetValueInt(rowIndex, UID_NUMBEROFREADINGSCOLUMN, row.NumberOfReadingsTrans);
                    SetValueInt(rowIndex, UID_NUMBEROFPASSCOLUMN, row.NumberOfPassTrans);
                    SetValueDecimal(rowIndex, UID_PASSPERCENTCOLUMN, row.PassPercentageTrans);
                    SetValueInt(rowIndex, UID_NUMBEROFFAILCOLUMN, row.NumberOfFailTrans);
                    SetValueDecimal(rowIndex, UID_FAILPERCENTCOLUMN, row.FailPercentageTrans);
                    SetValueInt(rowIndex, UID_DECIMALSCOLUMN, row.DecimalsTrans);
                    SetValueString(rowIndex, UID_USERNAMECOLUMN, row.UserNameTrans);                    
                    SetValueString(rowIndex, UID_TRANSACTIONDATETIMECOLUMN, App.ServiceManager.OpenBxSBOValueFormater().DateTimeToString(row.TransactionDateTrans, row.TransactionTimeTrans));
                    // The increment happens before the colour call, so SetCellBackColor receives
                    // the incremented value, not the index used for the values above.
                    rowIndex++;

                    // Rows whose category is None keep the grid's default colour.
                    if (row.ResultCategoryTrans != RennoVo.SoldaRen.QCResultCategoriesEnum.None)
                    {
                        AsGrid.CommonSetting.SetCellBackColor(rowIndex, COLIDX_PASSFAIL, myTestResultsForm.GetResultCategoryColor(row.ResultCategoryTrans) );
                    }
                }

                // Columns are resized once, after all rows are filled.
                AutoResizeColumnsAndSetRowHeadersWidth();
            }
        }
    }
}

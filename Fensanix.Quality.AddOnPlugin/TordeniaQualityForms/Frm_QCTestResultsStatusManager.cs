/*
 * A dialog where a quality supervisor changes the pass/fail result, quality status, reason code
 * and remark of either a test event header or a set of test result rows. PreInitialize unpacks a
 * five-element array from the opening form: parent form, selected results table, detail row, event
 * row and a header flag. OnLoadCompleted then fills the display fields from the event row or the
 * detail row. The change qualification button validates the entries and checks the supervisor's
 * authorization. It then opens a separate DI company session with the typed credentials, writes
 * the changes through the business transactions, refreshes the parent and closes the dialog.
 */
using System;
using SAPbobsCOM;
using SAPbouiCOM;
using AlbeTix;
using BelvoTor;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using Fensanix.Quality.Localization;
using RennoVo;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQualityForms
{
    /// <summary>
    /// Form used to update test results data.
    /// </summary>
    public class Frm_QCTestResultsStatusManager : TordeniaQCFormDA
	{
        #region Constants
        /// <summary>
		/// Form type code.
		/// </summary>
		public const string FORM_TYPE_CODE = "PMXQCMTR";
		/// <summary>
		/// Change qualification button.
		/// </summary>
		public const string UID_BUTTONCHANGEQUALIFICATION = "PQCCHQUAL";
        /// <summary>
        /// Supervisor field.
        /// </summary>
        public const string UID_SUPERVISOR = "PQCSPRVSR";
        /// <summary>
        /// Password field.
        /// </summary>
        public const string UID_PASSWORD = "PQCPSWRD";
        /// <summary>
        /// Item code field.
        /// </summary>
        public const string UID_ITEMCODE = "PQCITMCD";
        /// <summary>
        /// Batch number field.
        /// </summary>
        public const string UID_BATCHNUMBER = "PQCBATCH";
        /// <summary>
        /// Doc entry field.
        /// </summary>
        public const string UID_DOCENTRY = "PQCDOCENT";
        /// <summary>
        /// Param code field.
        /// </summary>
        public const string UID_PARAMCODE = "PQCPARCOD";
        /// <summary>
        /// Quality status field.
        /// </summary>
        public const string UID_QUALITYSTATUS = "PQCQUALST";
        /// <summary>
        /// Remark field.
        /// </summary>
        public const string UID_REMARK = "PQCREMRK";
        /// <summary>
        /// Result (pass or fail) field.
        /// </summary>
        public const string UID_RESULT = "PQCRESULT";
        /// <summary>
        /// Reason field.
        /// </summary>
        public const string UID_REASON = "PQCREASON";

        #endregion

        protected new TordeniaQualityAddOnPlugin App
		{
			// The cast throws if the base application is not the quality plugin; the plugin type
			// is what provides BusinessTransactions and DICompany.
			get { return (TordeniaQualityAddOnPlugin)base.App; }
		}

        #region Controls
        /// <summary>
        /// Supervisor field.
        /// </summary>
        protected BxLabeledItem mySupervisorField;
        /// <summary>
        /// Password field.
        /// </summary>
        protected BxLabeledItem myPasswordField;
        /// <summary>
        /// Item code field.
        /// </summary>
        protected BxLabeledItem myItemCodeField;
        /// <summary>
        /// Batch number field.
        /// </summary>
        protected BxLabeledItem myBatchNumberField;
        /// <summary>
        /// Doc entry field.
        /// </summary>
        protected BxLabeledItem myDocEntryField;
        /// <summary>
        /// Parameter code field.
        /// </summary>
        protected BxLabeledItem myParamCodeField;
        /// <summary>
        /// Quality status field.
        /// </summary>
        protected BxLabeledItem myQualityStatusField;
        /// <summary>
        /// Result field.
        /// </summary>
        protected BxLabeledItem myResultField;
        /// <summary>
        /// Reason field.
        /// </summary>
        protected BxLabeledItem myReasonField;
        /// <summary>
        /// Remark field.
        /// </summary>
        protected BxLabeledItem myRemarkField;
        #endregion

        #region Data cursor
        /// <summary>
        /// Holds selected test event data row.
        /// </summary>
        protected SoldaRen.TestEventsRow myTestEventsRow;
        /// <summary>
        /// Holds selected multiple test result data rows.
        /// </summary>
        protected SoldaRen.TestResultsDataTable myMultipleTestResults;
        /// <summary>
        /// Holds selected test result detail row.
        /// </summary>
        protected SoldaRen.TestResultDetailsRow myTestResultDetailsRow;
        #endregion

        /// <summary>
        /// Parent form.
        /// </summary>
        protected Frm_QCTestResults myParentForm;
        /// <summary>
        /// Set if header is in focus or detail.
        /// </summary>
        protected bool myIsHeaderEntity;

		
		/// <summary>
		/// Create a change qualification form.
		/// </summary>
		/// <param name="app">Application reference.</param>
		/// <param name="instanceParams">Parent form, selected rows and header flag.</param>
        public Frm_QCTestResultsStatusManager(BxApplication app, object instanceParams)
            : base(app, FORM_TYPE_CODE, L.ChangeQualification, 400, 300, 2, null, instanceParams)
		{
		}


        #region Events
        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			base.ItemEvent_ItemPressed(eventData, bubbleEvent);

			// Acting only after the click has been processed means the update runs once per press,
			// not in the before-action pass as well.
			if (!eventData.BeforeAction && eventData.ItemUID == UID_BUTTONCHANGEQUALIFICATION)
			{
				this.OnOKButtonPressed();
            }
		}
        #endregion

        #region Init methods
        /// <summary>
        /// A single-column layout. Item code, batch, doc entry and parameter are display-only. The
        /// result combo maps "1" to yes and "2" to no, matching the values used when loading and
        /// saving.
        /// </summary>
        public override void InitializeComponent()
        {
            BxItemBox box = new BxItemBox(App, this, new BxLayoutConditions(1, true, 5, false));
            mySupervisorField = box.AddLabeledEditText(L.Supervisor, UID_SUPERVISOR, 0, BxLinkedObject.lf_None, UID_SUPERVISOR, null, BxDataType.dt_SHORT_TEXT, 25);
            myPasswordField = box.AddLabeledEditText(L.Password, UID_PASSWORD, 0, BxLinkedObject.lf_None, UID_PASSWORD, null, BxDataType.dt_SHORT_TEXT, 254);
            myPasswordField.EditText.IsPassword = true;
            myItemCodeField = box.AddLabeledEditText(L.ItemCode, UID_ITEMCODE, 0, BxLinkedObject.lf_None, UID_ITEMCODE, null, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.TestEvents.ItemCodeColumn.MaxLength);
            myBatchNumberField = box.AddLabeledEditText(L.BatchNumber, UID_BATCHNUMBER, 0, BxLinkedObject.lf_None, UID_BATCHNUMBER, null, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.TestEvents.BatchNumberColumn.MaxLength);
            myDocEntryField = box.AddLabeledEditText(L.DocID, UID_DOCENTRY, 0, BxLinkedObject.lf_None, UID_DOCENTRY, null, BxDataType.dt_LONG_NUMBER, 11);
            myParamCodeField = box.AddLabeledEditText(L.Parameter, UID_PARAMCODE, 0, BxLinkedObject.lf_None, UID_PARAMCODE, null, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.TestResults.ParamCodeColumn.MaxLength);
            myItemCodeField.Enable = myBatchNumberField.Enable = myDocEntryField.Enable = myParamCodeField.Enable = false;
            myQualityStatusField = box.AddLabeledComboBox(L.QualityStatus, UID_QUALITYSTATUS, 0, BxLinkedObject.lf_None, UID_QUALITYSTATUS, null, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.TestEvents.QualityStatusCodeColumn.MaxLength);
            myQualityStatusField.ComboNoTranslation = true;
            myQualityStatusField.SetValidValues(App.BusinessTransactions.TestResults_GetQualityStatusAsValidValues(App.DBConnectionParams, null), false);
            BxValidValues results = new BxValidValues();
            results.Add("1", L.Yes);
            results.Add("2", L.No);
            myResultField = box.AddLabeledComboBox(L.Passed, UID_RESULT, 0, BxLinkedObject.lf_None, UID_RESULT, null, BxDataType.dt_LONG_NUMBER, 11);
            myResultField.ComboNoTranslation = true;
            myResultField.SetValidValues(results, false);
            myReasonField = box.AddLabeledComboBox(L.ReasonCode, UID_REASON, 0, BxLinkedObject.lf_None, UID_REASON, null, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.TestEvents.ReasonCodeColumn.MaxLength);
            myReasonField.ComboNoTranslation = true;
            myReasonField.SetValidValues(App.BusinessTransactions.ReasonCodes_GetWMSReasonCodesAsVaildValues(App.DBConnectionParams, null), false);
            myRemarkField = box.AddLabeledExtEdit(L.Remark, UID_REMARK, 0, 3, BxLinkedObject.lf_None, UID_REMARK, null, BxDataType.dt_LONG_TEXT, 254);

            AddButton(L.ChangeQualification, UID_BUTTONCHANGEQUALIFICATION);
            AddCancelButton();

            base.InitializeComponent();
        }

        protected override void OnLoadCompleted()
        {
            base.OnLoadCompleted();
            // OK mode is set after the base load so the dialog opens as unchanged.
            this.FormMode = BxFormMode.fm_OK_MODE;
            // soft user supervisor
            this.mySupervisorField.ValueAsString = this.App.DICompany.UserName;
            // populate fields
            if (this.myIsHeaderEntity)
            {
                // populate header data
                this.myItemCodeField.ValueAsString = this.myTestEventsRow.ItemCode;
                this.myBatchNumberField.ValueAsString = this.myTestEventsRow.BatchNumber;
                this.myDocEntryField.ValueAsInt = this.myTestEventsRow.DocEntrySBO;
                this.myQualityStatusField.ValueAsString = this.myTestEventsRow.QualityStatusCode;
                // Passed true shows value 1 (yes) and false shows value 2 (no); for example, a
                // failed event loads as 2.
                this.myResultField.ValueAsInt = this.myTestEventsRow.Passed ?
                    BxCoreUtility.ToInt("1") : BxCoreUtility.ToInt("2");
                this.myRemarkField.ValueAsString = this.myTestEventsRow.Remark;
            }
            else
            {
                // populate detail data
                this.myItemCodeField.ValueAsString = this.myTestResultDetailsRow.ItemCodeTrans;
                // Detail rows use the Trans columns, and only this branch fills the parameter
                // code; in header mode that field stays empty.
                this.myBatchNumberField.ValueAsString = this.myTestResultDetailsRow.BatchNumberTrans;
                this.myDocEntryField.ValueAsInt = this.myTestResultDetailsRow.DocEntryTrans;
                this.myParamCodeField.ValueAsString = this.myTestResultDetailsRow.ParameterCodeTrans;
                this.myQualityStatusField.ValueAsString = this.myTestResultDetailsRow.QualityStatusTrans;
                this.myResultField.ValueAsInt = this.myTestResultDetailsRow.PassedTrans ?
                    BxCoreUtility.ToInt("1") : BxCoreUtility.ToInt("2");
                this.myRemarkField.ValueAsString = this.myTestResultDetailsRow.RemarkTrans;
            }

        }

        /// <summary>
        /// Get parent form and it's fields
        /// </summary>
        protected override void PreInitialize(object instanceParam)
        {
            base.PreInitialize(instanceParam);
            // The array must hold, at indices 0 to 4, the parent form, results table, detail row,
            // event row and a bool, or the casts throw.
            if (instanceParam != null)
            {
                // get parent form
                this.myParentForm = (Frm_QCTestResults)((object[])instanceParam)[0];
                // get multiple rows
                this.myMultipleTestResults = (SoldaRen.TestResultsDataTable)((object[])instanceParam)[1];
                // The detail row only feeds the display; the results table at index 1 is what gets
                // updated in detail mode.
                this.myTestResultDetailsRow = (SoldaRen.TestResultDetailsRow)((object[])instanceParam)[2];
                this.myTestEventsRow = (SoldaRen.TestEventsRow)((object[])instanceParam)[3];
                this.myIsHeaderEntity = (bool)((object[])instanceParam)[4];
            }
        }
        #endregion

        /// <summary>
        /// Commit changes on record.
        /// </summary>
        protected void OnOKButtonPressed()
        {
            // Starts as null so the finally block can tell whether a session was ever created; the
            // validation returns below leave it null.
            SAPbobsCOM.Company iTrans = null;
            try
            {
                // Zero means no result was chosen, because the only valid values are 1 and 2.
                if (this.myResultField.ValueAsInt == 0)
                {
                    App.ShowErrorText(L.ValidationErrorMissingDataFormat(L.Result));
                    return;
                }

                // Reads the combo's raw value to detect that nothing was selected.
                if (BxCoreUtility.IsEmpty(this.myQualityStatusField.ComboBox.Value))
                {
                    App.ShowErrorText(L.ValidationErrorMissingDataFormat(L.QualityStatus));
                    return;
                }

                if (BxCoreUtility.IsEmpty(this.myReasonField.ComboBox.Value))
                {
                    App.ShowErrorText(L.ValidationErrorMissingDataFormat(L.ReasonCode));
                    return;
                }

                // The supervisor's authorization is checked by name before any login is tried.
                if (!App.BusinessTransactions.CheckIfSAPUserIsQualitySupervisor(this.App.DBConnectionParams, this.mySupervisorField.ValueAsString))
                {
                    App.ShowErrorText(L.ValidationErrorUserHasNoSupervisorAuthorizationOrAuthorizationMissingDisabledFormat(this.mySupervisorField.ValueAsString));
                    return;
                }

                // The entered password is used only here; the code treats a null result or an
                // unconnected session as a failed login and goes to the error branch.
                iTrans = GetNewDICompany(this.mySupervisorField.ValueAsString, this.myPasswordField.ValueAsString);

                if (iTrans != null && iTrans.Connected)
                {
                    if (myIsHeaderEntity)
                    {
                        // Records the signature of the user who logged in to the new session, not
                        // the user of the running application.
                        myTestEventsRow.SupervisorUser = BxCoreUtility.IntToString(iTrans.UserSignature);
                        // Result 1 becomes Passed true; any other value, here 2, becomes false.
                        myTestEventsRow.Passed = this.myResultField.ValueAsInt == BxCoreUtility.IntParse("1");
                        myTestEventsRow.QualityStatusCode = this.myQualityStatusField.ValueAsString;
                        myTestEventsRow.ReasonCode = this.myReasonField.ValueAsString;
                        myTestEventsRow.Remark = this.myRemarkField.ValueAsString;

                        // ImportRow copies the row into a new one-row table, because a DataRow can
                        // belong to only one table and the update takes a table.
                        SoldaRen.TestEventsDataTable table = new SoldaRen.TestEventsDataTable();
                        table.ImportRow(this.myTestEventsRow);

                        App.BusinessTransactions.QCTestEvents_UpdateTestResultsDocumentHeader(iTrans, this.App.DBConnectionParams, table);
                    }
                    else
                    {
                        // Every selected row receives identical values, and the whole table is
                        // sent in one call afterwards.
                        foreach(SoldaRen.TestResultsRow row in myMultipleTestResults)
                        {
                            row.Supervisor = iTrans.UserSignature;
                            row.Passed = this.myResultField.ValueAsInt == BxCoreUtility.IntParse("1");
                            row.QualityStatusCode = this.myQualityStatusField.ValueAsString;
                            row.ReasonCode = this.myReasonField.ValueAsString;
                            row.Remark = this.myRemarkField.ValueAsString;
                        }
                        App.BusinessTransactions.QCTestResults_UpdateTestResultsDocumentRow(iTrans, this.App.DBConnectionParams, myMultipleTestResults);
                    }

                    this.App.ShowGreenText(L.InfoQualificationChanged);

                    // The parent reloads for the document entry shown in the dialog, so it
                    // reflects the saved changes.
                    this.myParentForm.RefreshQueryResults(myDocEntryField.ValueAsInt);

                    // The dialog closes through the cancel path only after a successful update.
                    this.ClickCancelButton();

                }
                else
                {
                    this.App.ShowErrorText(L.CannotConnectToDICompanyFormat(this.mySupervisorField.ValueAsString));
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
            finally
            {
                if (iTrans != null)
                {
                    // The session is disconnected before its COM object is released; this runs on
                    // success, on failure and when an exception is thrown.
                    if (iTrans.Connected)
                    { iTrans.Disconnect(); }
                    if (System.Runtime.InteropServices.Marshal.IsComObject(iTrans)) System.Runtime.InteropServices.Marshal.ReleaseComObject(iTrans); iTrans = null;
                }
            }
        }
    }
}

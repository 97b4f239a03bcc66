/*
 * Shows a read-only summary of several captured results for one test event: counts and percentages
 * from a details row in item boxes, and one grid row per result. The caller passes an object array
 * whose four entries are, in order, the results table, the details row, the event row and the
 * parent results form. PreInitialize unpacks that array before InitializeComponent builds the
 * layout, and OnLoadCompleted then copies the values in and fills the grid. The nested grid
 * formats each result by its value type and colours cells with the parent form's category colours.
 */
using AlbeTix;
using BelvoTor;
using RennoVo;
using Fensanix.Quality.Localization;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using System;
using System.Linq;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQualityForms
{
    public class Frm_QCMultipleTestResults : TordeniaQCFormUDONavigable
    {
        #region Constants and UIDs
        public const string FORM_TYPE_CODE = "PMXQCMTR";

        #endregion Constants and UIDs

        #region Fields
        protected BxLabeledItem myDocEntryField;
        protected BxLabeledItem myNumberOfReadingsField;
        protected BxLabeledItem myNumberOfPassField;
        protected BxLabeledItem myNumberOfFailField;
        protected BxLabeledItem myPassPercentageField;
        protected BxLabeledItem myFailPercentageField;
        protected Grd_QCMultipleTestResults myGrid;
        protected SoldaRen.TestResultsDataTable myMultipleTestResults;
        protected SoldaRen.TestResultDetailsRow myTestResultDetailsRow;

        protected Frm_QCTestResults myParentTestResultsForm;
        #endregion

        protected TordeniaQualityAddOnPlugin App
        {
            get { return (TordeniaQualityAddOnPlugin)base.App; }
        }
        protected SoldaRen.TestEventsRow CurrentDataRow
        {
            get { return (SoldaRen.TestEventsRow)myCurrentDataRow; }
            set { myCurrentDataRow = value; }
        }

        /// <summary>
        /// Returns null when no event row is set, otherwise the event's DocEntrySBO.
        /// </summary>
        protected override object CurrentDataRowPKValue
        {
            get
            {
                if (CurrentDataRow == null)
                    return null;
                else
                    return CurrentDataRow.DocEntrySBO;
            }
        }

        /// <summary>
        /// Delegates record navigation to the business transactions layer with the current
        /// connection parameters; the returned row must be a TestEventsRow, since SetFieldsForFind
        /// and CurrentDataRow cast it.
        /// </summary>
        protected override System.Data.DataRow NavigateRecord(object pkValue, BxNavigationType type, out BxNavigationResultType resultType)
        {
            return this.App.BusinessTransactions.QCTestEvents_Navigate(this.App.DBConnectionParams, type, pkValue, out resultType);
        }

        protected override void SetFieldsForFind(System.Data.DataRow row)
        {
            SoldaRen.TestEventsRow workRow = (SoldaRen.TestEventsRow)row;
            myDocEntryField.ValueAsInt = workRow.DocEntrySBO;
        }

        /// <summary>
        /// Does nothing; editability is set directly on each item in InitializeComponent and
        /// OnLoadCompleted, and the grid is made read-only there.
        /// </summary>
        protected override void SetFieldsEditable(bool editable)
        {
        }

        public Frm_QCMultipleTestResults(BxApplication app, object instanceParams)
            : base(app, FORM_TYPE_CODE, L.MultipleResults, 800, 600, 2, "PMXUTEEV", instanceParams)
        {
        }

        /// <summary>
        /// The first box holds the three counts, the second the document number and both
        /// percentages, then comes a 30-row read-only grid; base.InitializeComponent is called
        /// last, after every item and the OK button exist.
        /// </summary>
        public override void InitializeComponent()
        {
            BxItemBox box = new BxItemBox(this.App, this, new BxLayoutConditions(1, true, 5, false));
            myNumberOfReadingsField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResultDetails.NumberOfReadingsTransColumn, 0, BxLinkedObject.lf_None, L.NumberOfReadings, false, false, true, SoldaRen.Me.TestResultDetails.NumberOfReadingsTransColumn.ColumnName, null, false);
            myNumberOfReadingsField.Enable = false;
            myNumberOfPassField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResultDetails.NumberOfPassTransColumn, 0, BxLinkedObject.lf_None, L.NumberOfPass, false, false, true, SoldaRen.Me.TestResultDetails.NumberOfPassTransColumn.ColumnName, null, false);
            myNumberOfPassField.Enable = false;
            myNumberOfFailField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResultDetails.NumberOfFailTransColumn, 0, BxLinkedObject.lf_None, L.NumberOfFail, false, false, true, SoldaRen.Me.TestResultDetails.NumberOfFailTransColumn.ColumnName, null, false);
            myNumberOfFailField.Enable = false;
            
            box = new BxItemBox(this.App, this, new BxLayoutConditions(1, false, 0, false));
            myDocEntryField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResults.DocEntrySBOColumn, 0, BxLinkedObject.lf_None, L.DocumentNumber, false, false, true, SoldaRen.Me.TestResults.DocEntrySBOColumn.ColumnName, BxCoreUtility.DBTableName(SoldaRen.Me.TestEvents), true);
            myPassPercentageField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResultDetails.PassPercentageTransColumn, 0, BxLinkedObject.lf_None, L.PassPercent, false, false, true, SoldaRen.Me.TestResultDetails.PassPercentageTransColumn.ColumnName, null, false);
            myPassPercentageField.Enable = false;
            myFailPercentageField = box.AddLabeledItemForDataTableColumn(SoldaRen.Me.TestResultDetails.FailPercentageTransColumn, 0, BxLinkedObject.lf_None, L.FailPercent, false, false, true, SoldaRen.Me.TestResultDetails.FailPercentageTransColumn.ColumnName, null, false);
            myFailPercentageField.Enable = false;

            myGrid = new Grd_QCMultipleTestResults(this.App, this, new BxLayoutConditions(2, true, 5, false), 30);
            myGrid.SetEditable(false);
            myGrid.SelectionMode = SAPbouiCOM.BoMatrixSelect.ms_Auto;
            
            AddOKButton();

            base.InitializeComponent();
        }

        protected override void OnLoadCompleted()
        {
            base.OnLoadCompleted();

            // Menus and navigation are turned off and edit mode is set only for a form built in
            // code; a form loaded from SRF keeps its own settings but still receives the values
            // below.
            if (!LoadedFromSRF)
            {
                EnableAddModeMenu = false;
                EnableFindModeMenu = false;
                EnableNavigationButtons = false;

                EnableCancelMenu = false;
                EnableRemoveMenu = false;
                EnableRestoreMenu = false;
                EnableMatrixAddRowMenu = false;
                EnableMatrixDeleteRowMenu = false;
                EnableMatrixDuplicateRowMenu = false;

                FormMode = BxFormMode.fm_EDIT_MODE;
            }

            // These reads need PreInitialize to have received the parameter array; with a null
            // parameter the event and details rows stay null and these lines throw.
            myDocEntryField.ValueAsInt = CurrentDataRow.DocEntrySBO;
            myNumberOfReadingsField.ValueAsInt = myTestResultDetailsRow.NumberOfReadingsTrans;
            myNumberOfPassField.ValueAsInt = myTestResultDetailsRow.NumberOfPassTrans;
            myNumberOfFailField.ValueAsInt = myTestResultDetailsRow.NumberOfFailTrans;
            myPassPercentageField.ValueAsDecimal = myTestResultDetailsRow.PassPercentageTrans;
            myFailPercentageField.ValueAsDecimal = myTestResultDetailsRow.FailPercentageTrans;
            // The grid takes the event row as well, for the user-name fallback and the transaction
            // date shown on every row.
            myGrid.FillGrid(myMultipleTestResults, CurrentDataRow);
            LoadDataForDataRow(CurrentDataRow);

            myDocEntryField.Enable = false;
        }

        protected override void PreInitialize(object instanceParam)
        {
            base.PreInitialize(instanceParam);

            // A null parameter skips unpacking. A non-null value must be an object[] with at least
            // four entries in the order results table, details row, event row, parent form;
            // anything else throws on the cast or the index.
            if (instanceParam != null)
            {
                myMultipleTestResults =(SoldaRen.TestResultsDataTable)(instanceParam as object[])[0];
                myTestResultDetailsRow = (SoldaRen.TestResultDetailsRow)(instanceParam as object[ ])[1];
                CurrentDataRow = (SoldaRen.TestEventsRow)(instanceParam as object[])[2];

                // Kept so the nested grid can reach the parent form's category colours through its
                // own parent form.
                myParentTestResultsForm = (Frm_QCTestResults)(instanceParam as object[])[3];
            }
        }
        #region grid for fetched multiple results
        /// <summary>
        /// Read-only grid listing one row per result, with a hidden document-entry column.
        /// </summary>
        public class Grd_QCMultipleTestResults : BxGridDA
        {
            #region Constants and UIDs
            public const string UID_QCMRGRID = "PQCMRGRD";
            public const string UID_DOCIDCOLUMN = "PQCMRQCDE";
            public const string UID_LINEIDCOLUMN = "PQCMRQCLI";
            public const string UID_RESULTCOLUMN = "PQCMRQCRE";
            public const string UID_QUALITYSTATUSCOLUMN = "PQCMRQUST";
            public const string UID_PASSFAILCOLUMN = "PQCMRPAFA";
            public const string UID_REASONCODECOLUMN = "PQCMRRECO";
            public const string UID_USERNAMECOLUMN = "PQCMRUSNA";
            public const string UID_TRANSACTIONDATETIMECOLUMN = "PQCMRTRDT";
            #endregion Constants and UIDs

            #region fields
            protected BxGridColumn myDocEntryColumn;
            protected BxGridColumn myLineIdColumn;
            protected BxGridColumn myQCResultColumn;
            protected BxGridColumn myQualityStatusColumn;
            protected BxGridColumn myPassFailColumn;
            protected BxGridColumn myUserNameColumn;
            protected BxGridColumn myTransactionDateTimeColumn;
            protected BxGridColumn myReasonCodeColumn;
            #endregion fields

            protected const string CDF_MONTHNAMES = "MMMM";
            protected const int COLIDX_PASSFAIL = 5;

            protected TordeniaQualityAddOnPlugin App
            {
                get { return (TordeniaQualityAddOnPlugin)base.App; }
            }

            /// <summary>
            /// Width for the date-time column: the date format length plus the time format length,
            /// with the month-name token replaced by the longest month name of the current culture.
            /// Example: date format "dd MMMM yyyy" (12) and time format "HH:mm" (5), in a culture
            /// whose longest month name has 9 letters, give 12 - 4 + 9 + 5 = 22.
            /// </summary>
            protected int DateTimeDataLength
            {
                get
                {
                    if (App.ServiceManager.OpenBxSBOValueFormater().GetDateFormat().Contains(CDF_MONTHNAMES))
                    {
                        int maxMonthLen = ((System.Globalization.DateTimeFormatInfo.CurrentInfo.MonthNames)).OrderByDescending(s => s.Length).First().Length;
                        return
                            App.ServiceManager.OpenBxSBOValueFormater().GetDateFormat().Length -
                            CDF_MONTHNAMES.Length + maxMonthLen +
                            App.ServiceManager.OpenBxSBOValueFormater().GetTimeFormat().Length;
                    }
                    else
                    {
                        return
                            App.ServiceManager.OpenBxSBOValueFormater().GetDateFormat().Length +
                            App.ServiceManager.OpenBxSBOValueFormater().GetTimeFormat().Length;
                    }
                }
            }

            public Grd_QCMultipleTestResults(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, int rows)
                : base(app, parent, layoutConditions, UID_QCMRGRID, rows, false)
            {
            }

            /// <summary>
            /// Columns are added in a fixed order, and all but the hidden document entry are made
            /// non-editable; widths come from the dataset column lengths, except 11 for both ids, 1
            /// for the pass/fail checkbox and the computed date-time width.
            /// </summary>
            public override void InitializeComponent()
            {
                myDocEntryColumn = this.AddColumn(L.DocumentNumber, UID_DOCIDCOLUMN, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 11);                
                myDocEntryColumn.Visible = false;
                myLineIdColumn = this.AddColumn(L.LineID, UID_LINEIDCOLUMN, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 11);                
                myLineIdColumn.Editable = false;
                myQCResultColumn = this.AddColumn(L.Result, UID_RESULTCOLUMN, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, SoldaRen.Me.TestResults.StrValueColumn.MaxLength);
                myQCResultColumn.Editable = false;
                myQualityStatusColumn = this.AddColumn(L.QualityStatus, UID_QUALITYSTATUSCOLUMN, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, SoldaRen.Me.TestResults.QualityStatusCodeColumn.MaxLength);
                myQualityStatusColumn.Editable = false;       
                myPassFailColumn = this.AddColumn(L.Passed, UID_PASSFAILCOLUMN, SAPbouiCOM.BoGridColumnType.gct_CheckBox, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 1);
                myPassFailColumn.Editable = false;       
                myReasonCodeColumn = this.AddColumn(L.ReasonCode, UID_REASONCODECOLUMN, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, SoldaRen.Me.TestResults.ReasonCodeColumn.MaxLength);
                myReasonCodeColumn.Editable = false;                
                myUserNameColumn = this.AddColumn(L.UserName, UID_USERNAMECOLUMN, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, SoldaRen.Me.TestResults.CapturedByPersonColumn.MaxLength);
                myUserNameColumn.Editable = false;
                myTransactionDateTimeColumn = this.AddColumn(L.TransactionDate, UID_TRANSACTIONDATETIMECOLUMN, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, DateTimeDataLength);
                myTransactionDateTimeColumn.Editable = false;

                base.InitializeComponent();
            }

            /// <summary>
            /// Clears the grid and appends one row per result up front, then writes each row by a
            /// counter that starts at 0.
            /// </summary>
            public void FillGrid(SoldaRen.TestResultsDataTable testResults, SoldaRen.TestEventsRow testEvent )
            {
                Empty();
                AppendRows(testResults.Count);
                int rowInMatrix = 0;
                foreach (SoldaRen.TestResultsRow testResultRow in testResults)
                {
                    string resultString;
                    // Integer and Float results show the formatted numeric value, while String,
                    // Date and Time show the stored text; any other type throws, leaving earlier
                    // rows filled and the remaining appended rows blank.
                    switch(testResultRow.ValueType)
                    {
                        case SoldaRen.QCParameterValueTypesEnum.Integer:
                        case SoldaRen.QCParameterValueTypesEnum.Float:
                            resultString = BxCoreUtility.ToString(testResultRow.NumValue);
                            break;
                        case SoldaRen.QCParameterValueTypesEnum.String:
                        case SoldaRen.QCParameterValueTypesEnum.Date:
                        case SoldaRen.QCParameterValueTypesEnum.Time:
                            resultString = testResultRow.StrValue;
                            break;
                        default:
                            throw new Exception("Invalid QC parameter value type");
                    }
                    SetValueString(rowInMatrix, UID_RESULTCOLUMN, resultString ?? string.Empty);
                    SetValueString(rowInMatrix, UID_QUALITYSTATUSCOLUMN, testResultRow.QualityStatusCode ?? string.Empty);
                    SetValueBool(rowInMatrix, UID_PASSFAILCOLUMN, testResultRow.Passed);
                    SetValueString(rowInMatrix, UID_REASONCODECOLUMN, testResultRow.ReasonCode ?? string.Empty);
                    // When the result has no user name, the event's user sign number is shown
                    // instead.
                    SetValueString(rowInMatrix, UID_USERNAMECOLUMN, testResultRow.UserName ?? testEvent.UserSignSBO.ToString());
                    // Every row shows the event's creation date and time rather than a time of its
                    // own.
                    SetValueString(rowInMatrix, UID_TRANSACTIONDATETIMECOLUMN, App.ServiceManager.OpenBxSBOValueFormater().DateTimeToString(testEvent.CreateDateSBO, testEvent.CreateTimeSBO));
                    SetValueInt(rowInMatrix, UID_DOCIDCOLUMN, testResultRow.DocEntrySBO);
                    SetValueInt(rowInMatrix, UID_LINEIDCOLUMN, testResultRow.LineIdSBO);
                    rowInMatrix++;
                    // Cells are coloured only for results that have a category; the colour comes
                    // from the parent results form, so this grid must sit on a
                    // Frm_QCMultipleTestResults whose parent form was passed in.
                    if (testResultRow.ResultCategoryTrans != SoldaRen.QCResultCategoriesEnum.None)
                    {
                        AsGrid.CommonSetting.SetCellBackColor(rowInMatrix, COLIDX_PASSFAIL, ((Frm_QCMultipleTestResults)ParentForm).myParentTestResultsForm.GetResultCategoryColor(testResultRow.ResultCategoryTrans));
                    }
                }
            }
        }
        #endregion grid for fetched multiple results
    }
}

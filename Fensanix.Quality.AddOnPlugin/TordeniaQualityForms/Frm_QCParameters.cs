/*
 * Builds and drives a form for maintaining QC parameters: a header of parameter fields and a
 * nested matrix listing the parameter's valid values. InitializeComponent lays out the controls.
 * OnLoadCompleted then turns on the record menus and starts in find mode unless a CFL caller
 * opened the form; when a code was passed in, it fills the Code field and clicks OK. Each time a
 * record is loaded or the value type combo changes, SetMatrixColumnsEditable shows and unlocks the
 * valid-value matrix only for value type 8. Add and update are cancelled while that check fails,
 * and the matrix fills its name and translation cells from the valid value library by code.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SAPbouiCOM;

using AlbeTix;
using BelvoTor;

using RennoVo;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using Fensanix.Quality.Localization;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQualityForms
{
    /// <summary>
    /// The record on display is kept in the base field myCurrentDataRow through the CurrentDataRow
    /// property, which LoadDataForDataRow and FormDataEvent_Load both set.
    /// </summary>
    public class Frm_QCParameters : TordeniaQCFormUDONavigable
    {
        /// <summary>
        /// Passed to the base by all three constructors, together with the localized title, an 800
        /// by 600 size and PMXUPARS.
        /// </summary>
        public const string FORM_TYPE_CODE = "PMXQCPARS";
        public const string QCPARAMETER_COMMENT_FIELD = "PQCPARCOMM";
        public const string QCPARAMETER_DESCRIPTION_FIELD = "PQCPARDEDE";
        public const string QCPARAMETER_LISTOFVALIDVALUES_LABEL = "PQPLOVV";

        // controls
        protected BxLabeledItem myCommentField;
        protected BxLabeledItem myDetailedDescriptionField;
        protected BxLabeledItem myParamNameTransKeyField;
        protected BxLabeledItem myUoMField;
        protected BxLabeledItem myValueTypeField;
        /// <summary>
        /// Created in InitializeComponent; its visibility and editability follow the value type
        /// through SetMatrixColumnsEditable.
        /// </summary>
        protected Mtx_QCParameterValidValues myPVVMatrix;

        //data sources
        protected UserDataSource vvNameDS;
        /// <summary>
        /// Both are looked up in OnLoadCompleted by UIDs equal to the matrix's name and translation
        /// column UIDs, PQCPVVVVNM and PQCPVVDETR.
        /// </summary>
        protected UserDataSource dispTransDS;

        //find on open
        protected string myParameterCodeToFindAndDisplay = null;

        /// <summary>
        /// The last base argument is the only thing that differs between the three constructors:
        /// null here, a parameter code, or a CFL caller form.
        /// </summary>
        public Frm_QCParameters(BxApplication app)
            : base(app, FORM_TYPE_CODE, L.QCParameters, 800, 600, 2, "PMXUPARS", null)
        {
        }

        /// <summary>Constructor for FormOpened form - to find and display the parameter with the passed code.</summary>
        public Frm_QCParameters(BxApplication app, string itemToFind) :
            base(app, FORM_TYPE_CODE, L.QCParameters, 800, 600, 2, "PMXUPARS", itemToFind)
        {
        }

        /// <summary>Constructor for CFL form.</summary>
        public Frm_QCParameters(BxApplication app, CFL_QCParameters cflCallerForm) :
            base(app, FORM_TYPE_CODE, L.QCParameters, 800, 600, 2, "PMXUPARS", cflCallerForm)
        {
        }

        /// <summary>
        /// Fills the left item box with code, name, cancelled, value type and comment, and the
        /// right one with UoM, translation key and remark. It then adds the valid-value matrix and
        /// the OK and Cancel buttons. base.InitializeComponent runs last, once every control
        /// exists.
        /// </summary>
        public override void InitializeComponent()
        {
            //left pane
            BxItemBox itemBox = new BxItemBox(App, this, new BxLayoutConditions(1, true, 5, false));
                        
            myCodeField = itemBox.AddLabeledItemForDataTableColumn(SoldaRen.Me.Parameters.CodeSBOColumn, 0, BxLinkedObject.lf_None, L.Code, false, false, true, SoldaRen.Me.Parameters.CodeSBOColumn.ColumnName, SoldaRen.Me.Parameters.DBTableName(), true);
            
            myNameField = itemBox.AddLabeledItemForDataTableColumn(SoldaRen.Me.Parameters.NameSBOColumn, 0, BxLinkedObject.lf_None, L.Name, false, false, true, SoldaRen.Me.Parameters.NameSBOColumn.ColumnName, SoldaRen.Me.Parameters.DBTableName(), true);
            myCancelledChb = itemBox.AddLabeledItemForDataTableColumn(SoldaRen.Me.ReasonCodes.CanceledSBOColumn, 0, BxLinkedObject.lf_None, L.Cancelled, false, false, true, SoldaRen.Me.Parameters.CanceledSBOColumn.ColumnName, SoldaRen.Me.Parameters.DBTableName(), true);
            myValueTypeField = itemBox.AddLabeledItemForDataTableColumn(SoldaRen.Me.Parameters.ValueTypeColumn, 0, BxLinkedObject.lf_None, L.ValueType, false, false, true, SoldaRen.Me.Parameters.ValueTypeColumn.ColumnName, SoldaRen.Me.Parameters.DBTableName(), true);
            myCommentField = itemBox.AddLabeledExtEdit(L.Comment, QCPARAMETER_COMMENT_FIELD, 0, 3, BxLinkedObject.lf_None, SoldaRen.Me.Parameters.CommentColumn.ColumnName, SoldaRen.Me.Parameters.DBTableName(), BxDataType.dt_LONG_TEXT, 250);
            itemBox.AddLabel(L.ListOfValidValues, QCPARAMETER_LISTOFVALIDVALUES_LABEL);

            //right pane
            itemBox = new BxItemBox(App, this, new BxLayoutConditions(1, false, 0, false));

            //placeholders for right pane.
            itemBox.AddLabel("", "PLCHLDR1");
            itemBox.AddLabel("", "PLCHLDR2");
                        
            myUoMField = itemBox.AddLabeledItemForDataTableColumn(SoldaRen.Me.Parameters.UoMColumn, 0, BxLinkedObject.lf_None, L.UoM, false, false, true, SoldaRen.Me.Parameters.UoMColumn.ColumnName, SoldaRen.Me.Parameters.DBTableName(), true);
            myParamNameTransKeyField = itemBox.AddLabeledItemForDataTableColumn(SoldaRen.Me.Parameters.ParamNameTransKeyColumn, 0, BxLinkedObject.lf_None, L.ParamNameTransKey, false, false, true, SoldaRen.Me.Parameters.ParamNameTransKeyColumn.ColumnName, SoldaRen.Me.Parameters.DBTableName(), true);
            myDetailedDescriptionField = itemBox.AddLabeledExtEdit(L.Remark, QCPARAMETER_DESCRIPTION_FIELD, 0, 3, BxLinkedObject.lf_None, SoldaRen.Me.Parameters.DetailedDescriptionColumn.ColumnName, SoldaRen.Me.Parameters.DBTableName(), BxDataType.dt_LONG_TEXT, 250);


            myPVVMatrix = new Mtx_QCParameterValidValues(App, this, new BxLayoutConditions(2, true, 5, false), "PQCPVVMTXV", 1);
            myPVVMatrix.SelectionMode = BoMatrixSelect.ms_Auto;
            

            AddOKButton();
            AddCancelButton();
            

            base.InitializeComponent();
        }

        /// <summary>
        /// A string instance parameter is kept as the code to find on load. Null or a CFL caller
        /// form leaves the field null, so no search is triggered.
        /// </summary>
        protected override void PreInitialize(object instanceParam)
        {
            if (instanceParam is string)
            {
                myParameterCodeToFindAndDisplay = (String)instanceParam;
            }
            base.PreInitialize(instanceParam);
        }

        protected override void OnLoadCompleted()
        {
            base.OnLoadCompleted();

            // All set-up below is skipped when the form comes from an SRF.
            if (LoadedFromSRF == false)
            {
                EnableAddModeMenu = true;
                EnableFindModeMenu = true;
                EnableNavigationButtons = true;
                EnableCancelMenu = true;
                EnableRemoveMenu = true;
                EnableRestoreMenu = true;
                EnableMatrixAddRowMenu = true;
                EnableMatrixDeleteRowMenu = true;
                EnableMatrixDuplicateRowMenu = false;

                // When opened for a CFL caller the mode is left as the base set it; otherwise the
                // form opens in find mode.
                if (myCFLCallerForm == null)
                {
                    this.FormMode = BxFormMode.fm_FIND_MODE;
                }


                vvNameDS = base.SBOFormUserDataSources.Item("PQCPVVVVNM");
                dispTransDS = base.SBOFormUserDataSources.Item("PQCPVVDETR");

                // With a code passed in, the Code edit is filled, header fields are locked and OK
                // is clicked, which in find mode searches for that code.
                if (myParameterCodeToFindAndDisplay != null)
                {
                    ((EditText)FindItem("Code").Specific).Value = myParameterCodeToFindAndDisplay;
                    SetFieldsEditable(false);
                    ClickOKButton();
                }

                // Runs last so that matrix visibility matches whatever value type is now in the
                // combo.
                SetMatrixColumnsEditable();
            }
        }

        /// <summary>
        /// isEditable is true only when the combo value parses to 8. For example, "8" gives 8 == 8
        /// and shows the matrix, while "3" hides it. The chained assignment sets the matrix's
        /// visibility first, then gives the same value to the label item STPQPLOVV.
        /// </summary>
        protected void SetMatrixColumnsEditable()
        {
            bool isEditable = BxCoreUtility.IntParse(myValueTypeField.ComboBox.Value) == BxCoreUtility.IntParse("8");
            myPVVMatrix.SetColumnsEditable(isEditable);
            base.SBOFormItems.Item("STPQPLOVV").Visible = myPVVMatrix.Visible = isEditable;
        }

        /// <summary>
        /// Menu 1292 is handled before its default action, and only outside find mode: a row is
        /// appended to the matrix through its data source, and setting bubbleEvent to false stops
        /// the default handling.
        /// </summary>
        public override void MenuEventHandler(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.MenuEventHandler(eventData, bubbleEvent);
            String menuUID = eventData.MenuUID;
            if (menuUID == "1292" &&
                eventData.BeforeAction == true &&
                this.FormMode != BxFormMode.fm_FIND_MODE)
            {
                myPVVMatrix.AppendRowDS();
                bubbleEvent.Value = false;
            }
        }

        /// <summary>
        /// Only the after-phase of a selection on the value type combo counts, and only outside
        /// find mode; in find mode the matrix is not changed.
        /// </summary>
        public override void ItemEvent_ComboSelect(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ComboSelect(eventData, bubbleEvent);

            if (eventData.BeforeAction == false)
            {
                if (eventData.ItemUID == myValueTypeField.ComboBox.Item.UniqueID &&
                     myValueTypeField.ComboBox.Value != null &&
                     this.FormMode != BxFormMode.fm_FIND_MODE)
                {
                    SetMatrixColumnsEditable();
                }
            }
        }

        /// <summary>
        /// Asks the business layer whether the code now in the Code field is referenced elsewhere.
        /// </summary>
        protected override bool IsCurrentDataReferenced()
        {
            return ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.QCParameter_IsReferenced(App.DBConnectionParams, this.myCodeField.ValueAsString);
        }

        /// <summary>
        /// Hands navigation to the business layer with the navigation type and key, and returns the
        /// row found plus the result type through the out parameter.
        /// </summary>
        protected override System.Data.DataRow NavigateRecord(object pkValue, BxNavigationType type, out BxNavigationResultType resultType)
        {
            return ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.QCParameters_Navigate(App.DBConnectionParams, type, pkValue, out resultType);
        }

        /// <summary>
        /// Only the code is copied for find; the cast throws InvalidCastException if row is not a
        /// ParametersRow.
        /// </summary>
        protected override void SetFieldsForFind(System.Data.DataRow row)
        {
            base.SetFieldsForFind(row);
            SoldaRen.ParametersRow parRow = (SoldaRen.ParametersRow)row;

            this.myCodeField.ValueAsString = parRow.CodeSBO;
        }

        /// <summary>
        /// The matrix is not handled here; its columns are locked or unlocked only by
        /// SetMatrixColumnsEditable.
        /// </summary>
        protected override void SetFieldsEditable(bool editable)
        {
            base.SetFieldsEditable(editable);

            this.myNameField.Enable = editable;
            this.myValueTypeField.Enable = editable;
            this.myCommentField.Enable = editable;
            this.myUoMField.Enable = editable;
            this.myParamNameTransKeyField.Enable = editable;
            this.myDetailedDescriptionField.Enable = editable;
        }

        /// <summary>
        /// The freeze lets the matrix refill and column changes redraw once, and the finally block
        /// runs UnFreeze even if filling throws. The row is stored as CurrentDataRow only after the
        /// matrix has been filled.
        /// </summary>
        protected override void LoadDataForDataRow(DataRow row)
        {
            base.LoadDataForDataRow(row);

            Freeze();
            try
            {
                myPVVMatrix.FillRowDetails();
                SetMatrixColumnsEditable();

                CurrentDataRow = (SoldaRen.ParametersRow)row;
            }
            finally
            {
                UnFreeze();
            }
        }

        #region button press events

        /// <summary>
        /// Only value type 8 needs the matrix check; for any other type the || short-circuits, so
        /// Validate is never called.
        /// </summary>
        public virtual bool IsFormValidated()
        {
            return myValueTypeField.ValueAsString != "8" || myPVVMatrix.Validate();
        }

        /// <summary>
        /// Validation runs only in the before phase, where false cancels the add; the after phase
        /// always reaches the base handler.
        /// </summary>
        public override void OnAddButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (eventData.BeforeAction && IsFormValidated() == false)
            {
                bubbleEvent.Value = false;
            }
            else
            {
                base.OnAddButtonPressed(eventData, bubbleEvent);
            }
        }

        /// <summary>
        /// After an update succeeds, the stored CurrentDataRow is reloaded. This refills the matrix
        /// name and translation cells, which have no binding to the valid-values table, and resets
        /// column editability.
        /// </summary>
        public override void OnUpdateButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (eventData.BeforeAction && IsFormValidated() == false)
            {
                bubbleEvent.Value = false;
            }
            else
            {
                base.OnUpdateButtonPressed(eventData, bubbleEvent);
                if (!eventData.BeforeAction)
                {
                    LoadDataForDataRow(CurrentDataRow);
                }
            }
        }
        #endregion

        /// <summary>
        /// After the record loads, the parameter is fetched again by the code in the Code field.
        /// Any count other than exactly one throws, so a missing code or a duplicate aborts the
        /// load. The single row becomes CurrentDataRow before the matrix is filled and its
        /// visibility set.
        /// </summary>
        public override void FormDataEvent_Load(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent)
        {
            base.FormDataEvent_Load(eventData, bubbleEvent);

            if (eventData.BeforeAction == false)
            {                
                String parameterCode = myCodeField.ValueAsString;
                SoldaRen.ParametersDataTable parameters = ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.QCParameters_GetParameterByCode(App.DBConnectionParams, parameterCode);
                if (parameters.Count != 1)
                {
                    throw new Exception(String.Format("It shouldn't happen - not exactly one parameter should be loaded {0}", parameterCode));
                }
                else
                {
                    CurrentDataRow = parameters[0];
                    myPVVMatrix.FillRowDetails();
                    SetMatrixColumnsEditable();
                }
            }
        }

        #region DataRow and ID handling

        /// <summary>
        /// Typed view of the base field; the getter's cast throws if a DataRow of another type was
        /// stored, while null passes through.
        /// </summary>
        protected SoldaRen.ParametersRow CurrentDataRow
        {
            get
            {
                return (SoldaRen.ParametersRow)myCurrentDataRow;
            }

            set
            {
                myCurrentDataRow = value;
            }
        }

        /// <summary>
        /// Key used for navigation: the loaded row's Code, or null when no row has been loaded yet.
        /// </summary>
        protected override object CurrentDataRowPKValue
        {
            get
            {
                if (CurrentDataRow == null)
                {
                    return null;
                }
                return CurrentDataRow.Code;
            }
        }
        #endregion

        #region controls
        /// <summary>
        /// The code, line id, valid value code and default columns are bound to the
        /// ParamValidValues table. The name and translation cells are filled from the valid value
        /// library, either by FillRowDetails or when a pick returns through OnCFLElementsPicked.
        /// </summary>
        public class Mtx_QCParameterValidValues : TordeniaQCMatrix, BxIChooseFromListClient
        {
            /// <summary>
            /// Passed to SetCellFocus as the valid value code column, so it must match that
            /// column's position if columns are added or reordered.
            /// </summary>
            public const int QCPARAMETERVALUES_MATRIX_VVCODECOLNUM = 3;
            /// <summary>
            /// Same UID the form passes when it creates this matrix.
            /// </summary>
            public const String QCPARAMETERVALUES_MATRIX = "PQCPVVMTXV";
            public const String QCPARAMETERVALUES_MATRIX_CODE = "PQCPVVCODE";
            public const String QCPARAMETERVALUES_MATRIX_LINEID = "PQCPVVLNID";
            public const String QCPARAMETERVALUES_MATRIX_VVCODE = "PQCPVVVVCD";
            public const String QCPARAMETERVALUES_MATRIX_VVNAMETRANS = "PQCPVVVVNM";
            public const String QCPARAMETERVALUES_MATRIX_ISDEFAULT = "U_CPVVISDF";
            public const String QCPARAMETERVALUES_MATRIX_DISPLAYTRANSLATION = "PQCPVVDETR";

            protected BxUIColumn myCodeColumn;
            protected BxUIColumn myLineIdColumn;
            protected BxUIColumn myVVCodeColumn;
            protected BxUIColumn myVVNameTransColumn;
            protected BxUIColumn myIsDefaultValueColumn;
            protected BxUIColumn myDisplayTranslationTransColumn;

            public Mtx_QCParameterValidValues(BxApplication app,  BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int rows)
                : base(app, parent, layoutConditions, uid, rows)
            {
            }

            /// <summary>
            /// The code and line id columns are hidden but stay bound. The name and translation
            /// columns are read-only display columns with no binding set here. DefaultHeight is set
            /// after base.InitializeComponent, and column widths are resized last.
            /// </summary>
            public override void InitializeComponent()
            {
                this.myCodeColumn = AddColumnNoTranslate(L.Code, QCPARAMETERVALUES_MATRIX_CODE, BxFormItemTypes.it_EDIT, BxLinkedObject.lf_None);
                myCodeColumn.Visible = false;
                this.myCodeColumn.Column.DataBind.SetBound(true, SoldaRen.Me.ParamValidValues.DBTableName(), SoldaRen.Me.ParamValidValues.CodeSBOColumn.ColumnName);
                
                this.myLineIdColumn = AddColumnNoTranslate(L.LineID, QCPARAMETERVALUES_MATRIX_LINEID, BxFormItemTypes.it_EDIT, BxLinkedObject.lf_None);
                myLineIdColumn.Visible = false;
                this.myLineIdColumn.Column.DataBind.SetBound(true, SoldaRen.Me.ParamValidValues.DBTableName(), SoldaRen.Me.ParamValidValues.LineIdSBOColumn.ColumnName);

                this.myVVCodeColumn = base.AddColumnForUDTFieldUID(L.VVCode, Frm_QCParameters.Mtx_QCParameterValidValues.QCPARAMETERVALUES_MATRIX_VVCODE, false, false, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.ValidValueLibrary.CodeSBOColumn.MaxLength, null, BxLinkedObject.lf_Items, "ItemCode", new BxFormUI.CFLCondition[0]);                
                this.myVVCodeColumn.Column.DataBind.SetBound(true, SoldaRen.Me.ParamValidValues.DBTableName(), SoldaRen.Me.ParamValidValues.ValidValueCodeColumn.ColumnName);

                this.myVVNameTransColumn = base.AddColumnForUDTFieldUID(L.VVName, Frm_QCParameters.Mtx_QCParameterValidValues.QCPARAMETERVALUES_MATRIX_VVNAMETRANS, false, false, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.ValidValueLibrary.NameSBOColumn.MaxLength, null, BxLinkedObject.lf_None, null, null);
                this.myVVNameTransColumn.Editable = false;

                this.myIsDefaultValueColumn = base.AddCheckBoxColumn(L.Default, Frm_QCParameters.Mtx_QCParameterValidValues.QCPARAMETERVALUES_MATRIX_ISDEFAULT);
                this.myIsDefaultValueColumn.Column.DataBind.SetBound(true, SoldaRen.Me.ParamValidValues.DBTableName(), SoldaRen.Me.ParamValidValues.IsDefaultValueColumn.ColumnName);

                this.myDisplayTranslationTransColumn = base.AddColumnForUDTFieldUID(L.ParamNameTransKey, Frm_QCParameters.Mtx_QCParameterValidValues.QCPARAMETERVALUES_MATRIX_DISPLAYTRANSLATION, false, false, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.ValidValueLibrary.ValueNameTransKeyColumn.MaxLength, null, BxLinkedObject.lf_None, null, null);
                this.myDisplayTranslationTransColumn.Editable = false;
                
                base.InitializeComponent();

                this.DefaultHeight = 400;

                AutoResizeColumns();
            }

            /// <summary>
            /// AppendRowDS and ValidateData both use this data source, so it stays unset until load
            /// completes.
            /// </summary>
            public override void OnLoadCompleted(BxFormUI form)
            {
                base.OnLoadCompleted(form);                                
                this.myMatrixDataSource = ((BxUIComponentBase)base.ParentForm).SBOFormDBDataSources.Item(SoldaRen.Me.ParamValidValues.DBTableName());                
            }


            /// <summary>
            /// In the before phase on the valid value code column, the standard list is replaced by
            /// the valid value library CFL, with this matrix, its UID, the column, the row and the
            /// current text passed to it. Setting bubbleEvent to false cancels the default list.
            /// </summary>
            public override void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
            {                
                if (eventData.BeforeAction &&
                   eventData.ColUID == Frm_QCParameters.Mtx_QCParameterValidValues.QCPARAMETERVALUES_MATRIX_VVCODE)
                {
                    String itemText = this.GetEditTextCellValue(eventData.ColUID, eventData.Row);
                    ((TordeniaQualityAddOnPlugin)App).ServiceManager.UIFactory.NewCFL_QCValidValueLibrary(this, UniqueID, eventData.ColUID, eventData.Row, itemText);
                    bubbleEvent.Value = false;
                }
            }

            /// <summary>
            /// The code is left in the post office for the library display form to pick up, then
            /// that form is opened and the default link action is cancelled.
            /// </summary>
            public override void ItemEvent_MatrixLinkPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
            {
                base.ItemEvent_MatrixLinkPressed(eventData, bubbleEvent);
                if (eventData.BeforeAction &&
                    eventData.ColUID == Frm_QCParameters.Mtx_QCParameterValidValues.QCPARAMETERVALUES_MATRIX_VVCODE)
                {
                    String itemText = this.GetEditTextCellValue(eventData.ColUID, eventData.Row);
                    ((TordeniaQualityAddOnPlugin)this.App).ServiceManager.PostOffice.MDVV_ItemToDisplayWhenVVLibraryFormOpened = itemText;
                    ((TordeniaQualityAddOnPlugin)this.App).ServiceManager.UIFactory.NewFrm_QCValidValueLibraryDisplay();
                    bubbleEvent.Value = false;
                }
            }

            /// <summary>
            /// Flushing first keeps typed but unsaved cells from being lost when LoadFromDataSource
            /// reloads the matrix; an empty matrix has nothing to flush. Example: with 2 rows, the
            /// record is inserted at index 2 (Size), the matrix reloads to 3 rows, and row 3's
            /// unbound cells are cleared and focused.
            /// </summary>
            public override void AppendRowDS()
            {
                try
                {
                    base.ParentForm.Freeze();
                    if (this.RowCount > 0)
                    {
                        base.FlushToDataSource();
                    }

                    myMatrixDataSource.InsertRecord(myMatrixDataSource.Size);
                    base.Matrix.LoadFromDataSource();
                    base.SetCellValue(QCPARAMETERVALUES_MATRIX_VVCODE, this.RowCount, "");
                    base.SetCellValue(QCPARAMETERVALUES_MATRIX_VVNAMETRANS, this.RowCount, "");
                    base.SetCellValue(QCPARAMETERVALUES_MATRIX_DISPLAYTRANSLATION, this.RowCount, "");

                    SBOMatrix.SetCellFocus(RowCount, QCPARAMETERVALUES_MATRIX_VVCODECOLNUM);
                }
                finally
                {
                    base.ParentForm.UnFreeze();
                }
            }

            /// <summary>
            /// Acts only on results for this matrix and only on the first picked row. The code is
            /// written without cell validation, and the name and translation come from the same
            /// library row. A form in OK mode is switched to update mode so the change can be
            /// saved.
            /// </summary>
            public virtual void OnCFLElementsPicked(System.Data.DataTable result, BxCFLContextBase context)
            {
                if (context.MatrixID == UniqueID && result != null && result.Rows.Count > 0)
                {
                    DataRow row = result.Rows[0];
                    this.Matrix.SetCellWithoutValidation(context.MatrixRow, QCPARAMETERVALUES_MATRIX_VVCODE, row[SoldaRen.Me.ValidValueLibrary.CodeSBOColumn.ColumnName].ToString());
                    base.SetCellValue(QCPARAMETERVALUES_MATRIX_VVNAMETRANS, context.MatrixRow, row[SoldaRen.Me.ValidValueLibrary.NameSBOColumn.ColumnName].ToString());
                    base.SetCellValue(QCPARAMETERVALUES_MATRIX_DISPLAYTRANSLATION, context.MatrixRow, row[SoldaRen.Me.ValidValueLibrary.ValueNameTransKeyColumn.ColumnName].ToString());
                    if (this.ContainerForm.SBOForm.Mode == BoFormMode.fm_OK_MODE)
                    {
                        this.ContainerForm.SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
                    }
                }
            }

            /// <summary>
            /// When editable, only the valid value code and default columns are unlocked; otherwise
            /// the whole matrix is locked. The add and delete row menus follow the same flag, and
            /// the redraw happens inside the freeze.
            /// </summary>
            public void SetColumnsEditable(bool isEditable)
            {
                try
                {
                    base.ParentForm.Freeze();
                    if (isEditable == true)
                    {
                        SBOColumns.Item(QCPARAMETERVALUES_MATRIX_CODE).Editable = false;
                        SBOColumns.Item(QCPARAMETERVALUES_MATRIX_LINEID).Editable = false;
                        SBOColumns.Item(QCPARAMETERVALUES_MATRIX_VVCODE).Editable = true;
                        SBOColumns.Item(QCPARAMETERVALUES_MATRIX_VVNAMETRANS).Editable = false;
                        SBOColumns.Item(QCPARAMETERVALUES_MATRIX_ISDEFAULT).Editable = true;
                        SBOColumns.Item(QCPARAMETERVALUES_MATRIX_DISPLAYTRANSLATION).Editable = false;
                    }
                    else
                    {
                        Editable = false;
                    }                    
                    base.ParentForm.EnableMatrixAddRowMenu = isEditable;
                    base.ParentForm.EnableMatrixDeleteRowMenu = isEditable;
                    base.ParentForm.RedrawScreen();
                }
                finally
                {
                    base.ParentForm.UnFreeze();
                }
            }

            /// <summary>
            /// An empty matrix is rejected first. Records 1 to Size are then read from the matrix
            /// cells, and the first failure shows an error and stops: a second checked default, an
            /// empty code, or a repeated code. Example: defaults checked on rows 1 and 3 fail at
            /// row 3; rows with no default checked pass.
            /// </summary>
            public override bool ValidateData()
            {
                if (RowCount == 0)
                {
                    App.ShowErrorText(L.ValidationErrorValidValueListIsEmpty);
                    return false;
                }

                List<String> selectedVVCodes = new List<string>();                
                bool defaultSelected = false;
                for (int i = 1; i <= myMatrixDataSource.Size; i++)
                {
                    String selectedVVCode = ((EditText)Matrix.GetCellSpecific(QCPARAMETERVALUES_MATRIX_VVCODE, i)).Value;
                    bool isDefaultSelected = ((CheckBox)Matrix.GetCellSpecific(QCPARAMETERVALUES_MATRIX_ISDEFAULT, i)).Checked;
                    if (defaultSelected && isDefaultSelected)
                    {
                        App.ShowErrorText(L.ValidationErrorDefaultValueMultipleSelection);
                        return false;
                    }
                    else if (!defaultSelected)
                    {
                        defaultSelected = isDefaultSelected;
                    }

                    if (BxCoreUtility.IsEmpty(selectedVVCode))
                    {
                        App.ShowErrorText(L.ValidationErrorVVCodeIsEmptyFormat(i));
                        return false;
                    }

                    if (selectedVVCodes.Contains(selectedVVCode))
                    {
                        App.ShowErrorText(L.ValidationErrorVVCodeMultipleSelectionFormat(selectedVVCode));
                        return false;
                    }
                    selectedVVCodes.Add(selectedVVCode);
                }
                return true;
            }

            /// <summary>
            /// Collects every row's code, fetches the matching library rows in one call and indexes
            /// them by code, then writes each row's name and translation cells. An empty matrix is
            /// left untouched.
            /// </summary>
            public override void FillRowDetails()
            {
                if (this.RowCount > 0)
                {
                    List<String> vvCodes = new List<string>();

                    for (int i = 1; i <= this.RowCount; ++i)
                    {
                        vvCodes.Add(GetEditTextCellValue(QCPARAMETERVALUES_MATRIX_VVCODE, i));
                    }

                    BxDictionary<string, SoldaRen.ValidValueLibraryRow> dictionary = new BxDictionary<string, SoldaRen.ValidValueLibraryRow>();
                    foreach (SoldaRen.ValidValueLibraryRow row in ((TordeniaQualityAddOnPlugin)base.App).BusinessTransactions.ValidValueLibrary_GetValidValuesByCodes(App.DBConnectionParams, vvCodes))
                    {
                        dictionary.Add(row.CodeSBO, row);
                    }

                    for (int i = 1; i <= this.RowCount; ++i)
                    {
                        String vvCode = GetEditTextCellValue(QCPARAMETERVALUES_MATRIX_VVCODE, i);
                        AlbeTix.NamedStringArray columnValues = new AlbeTix.NamedStringArray();
                        SoldaRen.ValidValueLibraryRow row;
                        if (!BxCoreUtility.IsEmpty(vvCode) && dictionary.TryGetValue(vvCode, out row))
                        {
                            // A code missing from the library has no entry in the dictionary, so
                            // its row gets empty name and translation cells.
                            columnValues.Add(QCPARAMETERVALUES_MATRIX_VVNAMETRANS, !BxCoreUtility.IsEmpty(row.NameSBO) ? row.NameSBO : "");
                            columnValues.Add(QCPARAMETERVALUES_MATRIX_DISPLAYTRANSLATION, !BxCoreUtility.IsEmpty(row.ValueNameTransKey) ? row.ValueNameTransKey : "");
                        } else {
                            columnValues.Add(QCPARAMETERVALUES_MATRIX_VVNAMETRANS, "");
                            columnValues.Add(QCPARAMETERVALUES_MATRIX_DISPLAYTRANSLATION, "");
                        }
                        // Writes the two display cells through user data sources, not the bound
                        // table.
                        this.SetRowValuesUDS(i, columnValues);
                    }
                }
            }
        }
        #endregion

    }
}

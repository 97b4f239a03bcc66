/*
 * Edits quality-control test templates: a header that scopes the template through paired
 * checkboxes and fields, a matrix of the template's parameters, and one tab pane per parameter
 * value type. The matrix holds the stored values and the panes are where they are edited.
 * Selecting a row copies its cells into the pane of its type through SelectPane, and leaving the
 * row, appending one or saving validates that pane and writes it back through
 * SetMatrixRowValueFromPanes. The field mySelectedRow records which 1-based row the panes show,
 * with 0 meaning none. Add and Update write the panes back before IsFormValidated checks the
 * header and the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AlbeTix;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using Fensanix.Quality.Localization;
using BelvoTor;
using RennoVo;
using SAPbouiCOM;
using DataTable = System.Data.DataTable;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQualityForms
{
    /// <summary>
    /// Navigable form over the test template records. Its state is split between the header fields,
    /// the parameter matrix and the pane fields, and mySelectedRow must always name the row whose
    /// values the panes hold, or a later write-back would copy one parameter's pane values into
    /// another parameter's row.
    /// </summary>
    public class Frm_QCTestTemplate : TordeniaQCFormUDONavigable
    {
        /// <summary>
        /// Hides the base App with the plugin type, so members such as BusinessTransactions and
        /// DBConnectionParams can be reached without a cast at every call.
        /// </summary>
        protected new TordeniaQualityAddOnPlugin App
        {
            // The cast throws InvalidCastException if the form is ever built with an application
            // object of another type.
            get { return (TordeniaQualityAddOnPlugin)base.App; }
        }
        /// <summary>
        /// Opens the form with no template to look up, so OnLoadCompleted leaves it in find mode
        /// with an empty code field.
        /// </summary>
        public Frm_QCTestTemplate(BxApplication app)
            : base(app, Frm_QCTestTemplate.FORM_TYPE_CODE, L.TestTemplate, 800, 700, 30,
                   "PMXUTETE", null)
        {
        }
        /// <summary>
        /// Opens the form for a given template; the size and the numeric argument differ from the
        /// other constructor, and itemToFind is handed to the base together with the same table
        /// name.
        /// </summary>
        public Frm_QCTestTemplate(BxApplication app, string itemToFind)
            : base(app, Frm_QCTestTemplate.FORM_TYPE_CODE, L.TestTemplate, 800, 600, 3,
            "PMXUTETE", itemToFind)
        {
        }
        /// <summary>
        /// Form type code. Value is "QCTTFR1".
        /// </summary>
        public const string FORM_TYPE_CODE = "QCTTFR1";
        /// <summary>
        /// Test template item code field UID. Value is "PXQCTTI".
        /// </summary>
        public const string UID_FRM_TT_ITEMCODE_FIELD = "PXQCTTI";
        /// <summary>
        /// Test template item group field UID. Value is "PXQCTTGR".
        /// </summary>
        public const string UID_FRM_TT_ITEMGROUP_FIELD = "PXQCTTGR";

        /// <summary>
        /// Test template supplier field UID. Value is "PXQCTTSP".
        /// </summary>
        public const string UID_FRM_TT_SUPPLIER_FIELD = "PXQCTTSP";
       
        /// <summary>
        /// Test template resource field UID. Value is "PXQCTTRS".
        /// </summary>
        public const string UID_FRM_TT_RESOURCE_FIELD = "PXQCTTRS";

        /// <summary>
        /// Test template remark field UID. Value is "PXQCTTRM".
        /// </summary>
        public const string UID_FRM_TT_REMARK_FIELD = "PXQCTTRM";

        /// <summary>
        /// Parameter integer folder pane UID. Value is "QCTTPINT".
        /// </summary>
        public const string UID_INTEGER_PANE = "QCTTPINT";

        /// <summary>
        /// Parameter float folder pane UID. Value is "QCTTPFLOAT".
        /// </summary>
        public const string UID_FLOAT_PANE = "QCTTPFLOAT";

        /// <summary>
        /// Parameter boolean folder pane UID. Value is "QCTTPBOOL".
        /// </summary>
        public const string UID_BOOLEANPANE = "QCTTPBOOL";

        /// <summary>
        /// Test template parameter string folder pane UID. Value is "QCTTPSTR".
        /// </summary>
        public const string UID_STRINGPANE = "QCTTPSTR";

        /// <summary>
        /// Form valid value pane UID. Value is "QCTTPVV".
        /// </summary>
        public const string UID_VVPANE = "QCTTPVV";
        /// <summary>
        /// Test template date time folder pane UID. Value is "QCTTPDATI".
        /// </summary>
        public const string UID_DATETIMEPANE = "QCTTPDATI";

        /// <summary>
        /// UIDs of the pane caption labels, numbered in one sequence; UIDs within a form must not
        /// repeat, so new labels need new numbers.
        /// </summary>
        protected const string UID_LABEL_DEFAULTVALUE_INT = "QCTTLB1";
        protected const string UID_LABEL_TOLERANCES_INT = "QCTTLB2";
        protected const string UID_LABEL_FREQUENCY_INT = "QCTTLB3";
        protected const string UID_LABEL_DEFAULTVALUE_FLOAT = "QCTTLB4";
        protected const string UID_LABEL_TOLERANCES_FLOAT = "QCTTLB5";
        protected const string UID_LABEL_FREQUENCY_FLOAT = "QCTTLB6";
        protected const string UID_LABEL_DEFAULTVALUE_BOOL = "QCTTLB7";
        protected const string UID_LABEL_FREQUENCY_BOOL = "QCTTLB8";
        protected const string UID_LABEL_DEFAULTVALUE_VV = "QCTTLB9";
        protected const string UID_LABEL_DEFAULTVALUE_STRING = "QCTTLB10";
        protected const string UID_LABEL_FREQUENCY_VV = "QCTTLB11";
        protected const string UID_LABEL_FREQUENCY_STRING = "QCTTLB12";
        protected const string UID_LABEL_FREQUENCY_DATETIME = "QCTTLB13";
        protected const string UID_LABEL_RULES = "QCTTLB14";
        protected const string UID_LABEL_EMPTY0 = "QCTTLB15";
        protected const string UID_LABEL_EMPTY1 = "QCTTLB16";

        /// <summary>
        /// UID of the batch number caption label.
        /// </summary>
        protected const string UID_LABEL_BATCHNUMBER = "QCTTLBN";


        #region protected fields

        /// <summary>
        /// Test template item field checkable checkbox control UID.
        /// </summary>
        public const string UID_FRM_TT_ITEMCODE_CHB = "PXQCTTC1";
        /// <summary>
        /// Test template item group field checkable checkbox control UID.
        /// </summary>
        public const string UID_FRM_TT_ITEMGROUP_CHB = "PXQCTTC2";
        /// <summary>
        /// Test template batch number field checkable checkbox control UID.
        /// </summary>
        public const string UID_FRM_TT_BATCHNUMBER_CHB = "PXQCTTC3";
        /// <summary>
        /// Test template supplier field checkable checkbox control UID.
        /// </summary>
        public const string UID_FRM_TT_SUPPLIER_CHB = "PXQCTTC4";
        /// <summary>
        /// Test template supplier group field checkable checkbox control UID.
        /// </summary>
        public const string UID_FRM_TT_SUPPLIERGROUP_CHB = "PXQCTTH5";
        /// <summary>
        /// Test template resource field checkable checkbox control UID.
        /// </summary>
        public const string UID_FRM_TT_RESOURCE_CHB = "PXQCTTC6";
        /// <summary>
        /// Test template resource group field checkable checkbox control UID.
        /// </summary>
        public const string UID_FRM_TT_RESOURCEGROUP_CHB = "PXQCTTC7";
        /// <summary>
        /// Checkbox and field pairs for the scope of the template. IsFormValidated requires a
        /// checked box to have its field filled and an unchecked box to have it empty; the batch
        /// number has a checkbox only and no field.
        /// </summary>
        protected BxLabeledItem myItemCodeChb;
        protected TordeniaQCItemFKFieldSet myItemCodeField;
        protected BxLabeledItem myItemGroupChb;
        protected BxLabeledItem myItemGroupField;
        protected BxLabeledItem myBatchNumberChb;
        protected BxLabeledItem mySupplierCodeChb;
        /// <summary>
        /// Foreign-key field sets for supplier and resource, built like the item one with
        /// AddSupplierFKFieldSet and AddResourceFKFieldSet.
        /// </summary>
        protected TordeniaQCSupplierFKFieldSet mySupplierCodeField;
        protected BxLabeledItem mySupplierGroupChb;
        protected BxLabeledItem mySupplierGroupField;
        protected BxLabeledItem myResourceCodeChb;
        protected TordeniaQCResourceFKFieldSet myResourceCodeField;
        protected BxLabeledItem myResourceGroupChb;
        protected BxLabeledItem myResourceGroupField;

        /// <summary>
        /// Combos bound to the template table; the document type and quality status combos are
        /// created here with no value list, while the workflow event combo takes its list from its
        /// column.
        /// </summary>
        protected BxLabeledItem myDocumentTypeField;
        protected BxLabeledItem myWMSWorkflowEventField;
        protected BxLabeledItem myQualityStatusField;
        /// <summary>
        /// Parameter matrix; its stored cells are the values saved with the template, the pane
        /// fields are only an editing copy of one row.
        /// </summary>
        protected Mtx_QCTestTemplateParameter myTTParameterMatrix;
        protected BxLabeledItem myRemarkField;

        /// <summary>
        /// Tab strip with one pane per value type. Date and Time share the date/time pane, which
        /// also serves as the neutral pane selected whenever no row is selected.
        /// </summary>
        protected BxTabStrip myDetailTabStrip;
        protected BxFolderPane myIntegerPane;
        protected BxFolderPane myFloatPane;
        protected BxFolderPane myBooleanPane;
        protected BxFolderPane myValidValuePane;
        protected BxFolderPane myStringPane;
        protected BxFolderPane myDateTimePane;

        /// <summary>
        /// Integer pane fields. They write to the same numeric matrix columns as the float pane
        /// fields, so the row's value type alone decides which pane reads and writes those cells.
        /// </summary>
        protected BxLabeledItem myIntParDefaultValue;
        protected BxLabeledItem myIntParMinEntry;
        protected BxLabeledItem myIntParMinFailure;
        protected BxLabeledItem myIntParMinTolerance;
        protected BxLabeledItem myIntParNominalValue;
        protected BxLabeledItem myIntParMaxFailure;
        protected BxLabeledItem myIntParMaxTolerance;
        protected BxLabeledItem myIntParMaxEntry;
        protected BxLabeledItem myIntParFrequency;

        /// <summary>
        /// Float pane fields; besides the integer set they carry the number of decimals and the
        /// weight checkbox.
        /// </summary>
        protected BxLabeledItem myFloatParDefaultValue;
        protected BxLabeledItem myFloatParDecimals;
        protected BxLabeledItem myFloatParIsWeight;
        protected BxLabeledItem myFloatParMinEntry;
        protected BxLabeledItem myFloatParMinFailure;
        protected BxLabeledItem myFloatParMinTolerance;
        protected BxLabeledItem myFloatParNominalValue;
        protected BxLabeledItem myFloatParMaxFailure;
        protected BxLabeledItem myFloatParMaxTolerance;
        protected BxLabeledItem myFloatParMaxEntry;
        protected BxLabeledItem myFloatParFrequency;

        /// <summary>
        /// Boolean pane fields; the default value is a combo whose list comes from the boolean
        /// default column of the parameter table.
        /// </summary>
        protected BxLabeledItem myBoolParDefaultValue;
        protected BxLabeledItem myBoolParFrequency;

        /// <summary>
        /// Valid-value pane fields. The default value combo is rebuilt for each row from the valid
        /// values of that row's parameter.
        /// </summary>
        protected BxLabeledItem myVVParDefaultValue;
        protected BxLabeledItem myVVParFrequency;
        protected string mySelectedValidValue;

        protected BxLabeledItem myStringParDefaultValue;
        protected BxLabeledItem myStringParFrequency;

        protected BxLabeledItem myDateTimeParFrequency;

        /// <summary>
        /// Form user data sources looked up by the matrix column UIDs in OnLoadCompleted, which can
        /// only run once the form and its data sources exist.
        /// </summary>
        protected SAPbouiCOM.UserDataSource paramNameDS;
        protected SAPbouiCOM.UserDataSource typeDS;
        protected SAPbouiCOM.UserDataSource uomDS;
        protected SAPbouiCOM.UserDataSource commentDS;
        protected SAPbouiCOM.UserDataSource dispTransDS;
        protected SAPbouiCOM.UserDataSource validValueDS;

        /// <summary>
        /// Pane field UIDs. AddPaneEdit uses each UID as the item UID and also as the name of its
        /// bound user data source, which is how SetPaneFieldsFromMatrixRow reaches the field
        /// through FindUserDataSource with the same constant.
        /// </summary>
        protected const string UID_INT_DEFAULTVALUE = "QCTTIDF";
        protected const string UID_INT_MINENTRY = "QCTTIME";
        protected const string UID_INT_MINFAILURE = "QCTTIMF";
        protected const string UID_INT_MINTOLERANCE = "QCTTIMT";
        protected const string UID_INT_NOMINALVALUE = "QCTTINV";
        protected const string UID_INT_MAXTOLERANCE = "QCTTIXT";
        protected const string UID_INT_MAXFAILURE = "QCTTIXF";
        protected const string UID_INT_MAXENTRY = "QCTTIXE";
        protected const string UID_INT_FREQUENCY = "QCTTIFR";

        protected const string UID_FLOAT_DEFAULTVALUE = "QCTTFDF";
        protected const string UID_FLOAT_DECIMALS = "QCTTFDC";
        protected const string UID_FLOAT_ISWEIGHT = "QCTTFIW";
        protected const string UID_FLOAT_MINENTRY = "QCTTFME";
        protected const string UID_FLOAT_MINFAILURE = "QCTTFMF";
        protected const string UID_FLOAT_MINTOLERANCE = "QCTTFMT";
        protected const string UID_FLOAT_NOMINALVALUE = "QCTTFNV";
        protected const string UID_FLOAT_MAXTOLERANCE = "QCTTFXT";
        protected const string UID_FLOAT_MAXFAILURE = "QCTTFXF";
        protected const string UID_FLOAT_MAXENTRY = "QCTTFXE";
        protected const string UID_FLOAT_FREQUENCY = "QCTTFFR";

        protected const string UID_BOOL_DEFAULTVALUE = "QCTTBDF";
        protected const string UID_BOOL_FREQUENCY = "QCTTBFR";

        protected const string UID_VV_DEFAULTVALUE = "QCTTVVDF";
        protected const string UID_VV_FREQUENCY = "QCTTVVFR";

        protected const string UID_STRING_DEFAULTVALUE = "QCTTSDF";
        protected const string UID_STRING_FREQUENCY = "QCTTSFR";

        protected const string UID_DATETIME_FREQUENCY = "QCTTDTFR";

        /// <summary>
        /// 1-based matrix row currently shown in the panes; 0 means no row. Set by row selection,
        /// SelectPane and LoadDataForDataRow, and reset to 0 on add mode, find mode, add and
        /// duplicate.
        /// </summary>
        protected int mySelectedRow;
        /// <summary>
        /// Row that was selected before a click or focus change; its pane values are written back
        /// before the selection moves on.
        /// </summary>
        protected int myPrevRow;
        /// <summary>
        /// Template code to look up as soon as the form has loaded; null means open in find mode
        /// with nothing looked up.
        /// </summary>
        protected string myTestTemplateCodeToFindAndDisplay;

        /// <summary>
        /// Typed view of the base record row. The getter casts, so it throws if the base holds a
        /// row of another type; null passes through and is read by CurrentDataRowPKValue as no
        /// record.
        /// </summary>
        protected SoldaRen.TestTemplateRow CurrentDataRow
        {
            get { return (SoldaRen.TestTemplateRow)myCurrentDataRow; }
            set { myCurrentDataRow = value; }
        }

        #endregion

        /// <summary>
        /// The header fields, each checkbox with its field, bound to the template table; the
        /// parameter matrix; one pane per parameter type with its fields, each bound to a user data
        /// source of its UID.
        /// </summary>
        public override void InitializeComponent()
        {
            SoldaRen.TestTemplateDataTable tt = SoldaRen.Me.TestTemplate;
            string table = BxCoreUtility.DBTableName(tt);

            //left pane
            BxItemBox itemBox = new BxItemBox(App, this, new BxLayoutConditions(1, true, 5, false));
            myCodeField = itemBox.AddLabeledItemForDataTableColumn(tt.CodeSBOColumn, 0, BxLinkedObject.lf_None, L.Code, false, false, true, tt.CodeSBOColumn.ColumnName, table, true);
            myNameField = itemBox.AddLabeledItemForDataTableColumn(tt.NameSBOColumn, 0, BxLinkedObject.lf_None, L.Name, false, false, true, tt.NameSBOColumn.ColumnName, table, true);
            myItemCodeChb = AddCheckBox(itemBox, L.ItemCode, UID_FRM_TT_ITEMCODE_CHB, tt.IncludeItemsColumn);
            myItemCodeField = AddItemFKFieldSet(itemBox, UID_FRM_TT_ITEMCODE_FIELD, "", false, false, true, tt.ItemCodeColumn.ColumnName, table);
            myItemGroupChb = AddCheckBox(itemBox, L.ItemGroup, UID_FRM_TT_ITEMGROUP_CHB, tt.IncludeItemGroupsColumn);
            myItemGroupField = AddCombo(itemBox, "", UID_FRM_TT_ITEMGROUP_FIELD, tt.ItemGroupCodeColumn, App.BusinessTransactions.ItemGroup_GetItemGroupAsValidValues(App.DBConnectionParams));
            myBatchNumberChb = AddCheckBox(itemBox, L.BatchNumber, UID_FRM_TT_BATCHNUMBER_CHB, tt.IncludeBatchNumbersColumn);
            mySupplierCodeChb = AddCheckBox(itemBox, L.Supplier, UID_FRM_TT_SUPPLIER_CHB, tt.IncludeSuppliersColumn);
            mySupplierCodeField = AddSupplierFKFieldSet(itemBox, UID_FRM_TT_SUPPLIER_FIELD, "", false, false, true, tt.BPCodeColumn.ColumnName, table);
            mySupplierGroupChb = AddCheckBox(itemBox, L.SupplierGroup, UID_FRM_TT_SUPPLIERGROUP_CHB, tt.IncludeSupplierGroupsColumn);
            mySupplierGroupField = AddCombo(itemBox, "", BxCoreUtility.GetNormalizedColumnName(tt.BPGroupColumn), tt.BPGroupColumn, App.BusinessTransactions.SupplierGroup_GetSupplierGroupAsValidValues(App.DBConnectionParams));

            //right pane
            itemBox = new BxItemBox(App, this, new BxLayoutConditions(1, false, 0, false));
            myResourceCodeChb = AddCheckBox(itemBox, L.Resource, UID_FRM_TT_RESOURCE_CHB, tt.IncludeResourcesColumn);
            myResourceCodeField = AddResourceFKFieldSet(itemBox, UID_FRM_TT_RESOURCE_FIELD, "", false, false, true, tt.ResourceCodeColumn.ColumnName, table);
            myResourceGroupChb = AddCheckBox(itemBox, L.ResourceGroup, UID_FRM_TT_RESOURCEGROUP_CHB, tt.IncludeResourceGroupsColumn);
            myResourceGroupField = AddCombo(itemBox, "", BxCoreUtility.GetNormalizedColumnName(tt.ResourceGroupCodeColumn), tt.ResourceGroupCodeColumn, App.BusinessTransactions.ResourceGroups_GetResourceGroupsAsValidValues(App.DBConnectionParams));
            myDocumentTypeField = AddCombo(itemBox, L.DocumentType, BxCoreUtility.GetNormalizedColumnName(tt.SAPDocTypeColumn), tt.SAPDocTypeColumn, null);
            myWMSWorkflowEventField = AddCombo(itemBox, L.WMSWorkflowEvent, BxCoreUtility.GetNormalizedColumnName(tt.WMSWorkflowEventColumn), tt.WMSWorkflowEventColumn, BxCoreUtility.ValidValues(tt.WMSWorkflowEventColumn));
            myQualityStatusField = AddCombo(itemBox, L.QualityStatus, BxCoreUtility.GetNormalizedColumnName(tt.QualityStatusCodeColumn), tt.QualityStatusCodeColumn, null);
            myRemarkField = itemBox.AddLabeledEditText(L.Remark, UID_FRM_TT_REMARK_FIELD, 0, BxLinkedObject.lf_None, tt.RemarkColumn.ColumnName, table, BxDataType.dt_SHORT_TEXT, tt.RemarkColumn.MaxLength);

            myTTParameterMatrix = new Mtx_QCTestTemplateParameter(App, this, new BxLayoutConditions(2, true, 5, false), Mtx_QCTestTemplateParameter.QCTTP_MATRIX, 1);
            myTTParameterMatrix.SelectionMode = BoMatrixSelect.ms_Auto;

            myDetailTabStrip = new BxTabStrip(App, this, new BxLayoutConditions(3, true, 5, false));
            myIntegerPane = myDetailTabStrip.AddFolder(L.IntegerPane, UID_INTEGER_PANE, 1);
            myFloatPane = myDetailTabStrip.AddFolder(L.FloatPane, UID_FLOAT_PANE, 1);
            myBooleanPane = myDetailTabStrip.AddFolder(L.BooleanPane, UID_BOOLEANPANE, 1);
            myValidValuePane = myDetailTabStrip.AddFolder(L.ValidValuePane, UID_VVPANE, 1);
            myStringPane = myDetailTabStrip.AddFolder(L.StringPane, UID_STRINGPANE, 1);
            myDateTimePane = myDetailTabStrip.AddFolder(L.DateTimePane, UID_DATETIMEPANE, 1);

            itemBox = new BxItemBox(App, myIntegerPane, new BxLayoutConditions(1, true, 5, false));
            myIntParDefaultValue = AddPaneEdit(itemBox, L.DefaultValue, UID_INT_DEFAULTVALUE, BxDataType.dt_SHORT_TEXT);
            myIntParMinEntry = AddPaneEdit(itemBox, L.MinEntry, UID_INT_MINENTRY, BxDataType.dt_SHORT_TEXT);
            myIntParMinFailure = AddPaneEdit(itemBox, L.MinFailure, UID_INT_MINFAILURE, BxDataType.dt_SHORT_TEXT);
            myIntParMinTolerance = AddPaneEdit(itemBox, L.MinTolerance, UID_INT_MINTOLERANCE, BxDataType.dt_SHORT_TEXT);
            myIntParNominalValue = AddPaneEdit(itemBox, L.NominalValue, UID_INT_NOMINALVALUE, BxDataType.dt_SHORT_TEXT);
            myIntParMaxTolerance = AddPaneEdit(itemBox, L.MaxTolerance, UID_INT_MAXTOLERANCE, BxDataType.dt_SHORT_TEXT);
            myIntParMaxFailure = AddPaneEdit(itemBox, L.MaxFailure, UID_INT_MAXFAILURE, BxDataType.dt_SHORT_TEXT);
            myIntParMaxEntry = AddPaneEdit(itemBox, L.MaxEntry, UID_INT_MAXENTRY, BxDataType.dt_SHORT_TEXT);
            myIntParFrequency = AddPaneEdit(itemBox, L.Frequency, UID_INT_FREQUENCY, BxDataType.dt_SHORT_TEXT);

            itemBox = new BxItemBox(App, myFloatPane, new BxLayoutConditions(1, true, 5, false));
            myFloatParDefaultValue = AddPaneEdit(itemBox, L.DefaultValue, UID_FLOAT_DEFAULTVALUE, BxDataType.dt_QUANTITY);
            myFloatParDecimals = AddPaneEdit(itemBox, L.Decimals, UID_FLOAT_DECIMALS, BxDataType.dt_SHORT_TEXT);
            myFloatParIsWeight = itemBox.AddLabeledCheckbox(L.IsWeight, UID_FLOAT_ISWEIGHT, UID_FLOAT_ISWEIGHT);
            myFloatParMinEntry = AddPaneEdit(itemBox, L.MinEntry, UID_FLOAT_MINENTRY, BxDataType.dt_QUANTITY);
            myFloatParMinFailure = AddPaneEdit(itemBox, L.MinFailure, UID_FLOAT_MINFAILURE, BxDataType.dt_QUANTITY);
            myFloatParMinTolerance = AddPaneEdit(itemBox, L.MinTolerance, UID_FLOAT_MINTOLERANCE, BxDataType.dt_QUANTITY);
            myFloatParNominalValue = AddPaneEdit(itemBox, L.NominalValue, UID_FLOAT_NOMINALVALUE, BxDataType.dt_QUANTITY);
            myFloatParMaxTolerance = AddPaneEdit(itemBox, L.MaxTolerance, UID_FLOAT_MAXTOLERANCE, BxDataType.dt_QUANTITY);
            myFloatParMaxFailure = AddPaneEdit(itemBox, L.MaxFailure, UID_FLOAT_MAXFAILURE, BxDataType.dt_QUANTITY);
            myFloatParMaxEntry = AddPaneEdit(itemBox, L.MaxEntry, UID_FLOAT_MAXENTRY, BxDataType.dt_QUANTITY);
            myFloatParFrequency = AddPaneEdit(itemBox, L.Frequency, UID_FLOAT_FREQUENCY, BxDataType.dt_SHORT_TEXT);

            itemBox = new BxItemBox(App, myBooleanPane, new BxLayoutConditions(1, true, 5, false));
            myBoolParDefaultValue = itemBox.AddLabeledComboBox(L.DefaultValue, UID_BOOL_DEFAULTVALUE, 0, BxLinkedObject.lf_None, UID_BOOL_DEFAULTVALUE, null, BxDataType.dt_SHORT_TEXT, 1);
            myBoolParDefaultValue.SetValidValues(BxCoreUtility.ValidValues(SoldaRen.Me.TestTemplateParameter.DefaultBooleanValueColumn), false);
            myBoolParFrequency = AddPaneEdit(itemBox, L.Frequency, UID_BOOL_FREQUENCY, BxDataType.dt_SHORT_TEXT);

            itemBox = new BxItemBox(App, myValidValuePane, new BxLayoutConditions(1, true, 5, false));
            myVVParDefaultValue = itemBox.AddLabeledComboBox(L.DefaultValue, UID_VV_DEFAULTVALUE, 0, BxLinkedObject.lf_None, UID_VV_DEFAULTVALUE, null, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.TestTemplateParameter.DefaultStrValueColumn.MaxLength);
            myVVParFrequency = AddPaneEdit(itemBox, L.Frequency, UID_VV_FREQUENCY, BxDataType.dt_SHORT_TEXT);

            itemBox = new BxItemBox(App, myStringPane, new BxLayoutConditions(1, true, 5, false));
            myStringParDefaultValue = AddPaneEdit(itemBox, L.DefaultValue, UID_STRING_DEFAULTVALUE, BxDataType.dt_SHORT_TEXT);
            myStringParFrequency = AddPaneEdit(itemBox, L.Frequency, UID_STRING_FREQUENCY, BxDataType.dt_SHORT_TEXT);

            itemBox = new BxItemBox(App, myDateTimePane, new BxLayoutConditions(1, true, 5, false));
            myDateTimeParFrequency = AddPaneEdit(itemBox, L.Frequency, UID_DATETIME_FREQUENCY, BxDataType.dt_SHORT_TEXT);

            AddOKButton();
            AddCancelButton();

            base.InitializeComponent();
        }

        /// <summary>
        /// Checkbox bound to a column of the test template table as one-character short text, so
        /// the checked state is stored in that column of the record.
        /// </summary>
        private BxLabeledItem AddCheckBox(BxItemBox box, string caption, string uid, System.Data.DataColumn col)
        {
            return new BxLabeledItem(App, box, 0, caption, uid, BxFormItemTypes.it_CHECK_BOX, 0, BxLinkedObject.lf_None,
                col.ColumnName, BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplate), BxDataType.dt_SHORT_TEXT, 1, null);
        }

        /// <summary>
        /// Combo bound to a column of the test template table, taking its data type and length from
        /// that column; with a null list the combo is created empty.
        /// </summary>
        private BxLabeledItem AddCombo(BxItemBox box, string caption, string uid, System.Data.DataColumn col, BxValidValues validValues)
        {
            BxLabeledItem combo = box.AddLabeledComboBox(caption, uid, 0, BxLinkedObject.lf_None,
                col.ColumnName, BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplate), TxUtility.GetBxDataTypeForDataColumn(col), BxCoreUtility.GetDataColumnMaxLength(col));
            // Only a supplied list is attached; the document type and quality status combos come
            // through here with null and keep no values.
            if (validValues != null)
            {
                // values read from the company (not the column's own) are shown as read, untranslated
                combo.ComboNoTranslation = BxCoreUtility.ValidValues(col) == null;
                // The list replaces the combo's values on the created item.
                combo.SetValidValues(validValues, false);
            }
            return combo;
        }

        /// <summary>
        /// Every pane field is an edit of length 20 bound to a user data source named by its own
        /// UID, with no table, so pane values never reach the database directly; they are saved
        /// only after SetMatrixRowValueFromPanes copies them into the bound matrix columns.
        /// </summary>
        private static BxLabeledItem AddPaneEdit(BxItemBox box, string caption, string uid, BxDataType dataType)
        {
            return box.AddLabeledEditText(caption, uid, 0, BxLinkedObject.lf_None, uid, null, dataType, 20);
        }

        /// <summary>
        /// Receives the instance parameter before the form is built and keeps it as the template
        /// code to find.
        /// </summary>
        protected override void PreInitialize(object instanceParam)
        {
            // A non-string parameter throws InvalidCastException here; null is kept and means
            // nothing is looked up in OnLoadCompleted.
            myTestTemplateCodeToFindAndDisplay = (string)instanceParam;

            // Base runs after the field is set, so anything it triggers can already see the code.
            base.PreInitialize(instanceParam);
        }

        /// <summary>
        /// Fetches the next, previous, first or last template for the navigation buttons through
        /// the business transaction, passing the current key and returning how the move ended in
        /// resultType.
        /// </summary>
        protected override System.Data.DataRow NavigateRecord(object pkValue,
            BxNavigationType type, out BxNavigationResultType resultType)
        {
            // Preset to row 1 so that LoadDataForDataRow, which keeps this value across the load,
            // shows the first parameter of the newly reached record; a record with no parameters
            // resets it to 0 there.
            mySelectedRow = 1;
            return App.BusinessTransactions.TestTemplate_Navigate(App.DBConnectionParams, type, pkValue, out resultType);
        }

        /// <summary>
        /// Primary key used for navigation: the code of the current row, or null when no record is
        /// loaded.
        /// </summary>
        protected override object CurrentDataRowPKValue
        {
            get
            {
                if (CurrentDataRow == null)
                {
                    return null;
                }
                else
                {
                    return CurrentDataRow.Code;
                }
            }
        }

        /// <summary>
        /// Finishes setup after the form exists: menus, user data sources, the neutral pane, and an
        /// optional lookup of a given template.
        /// </summary>
        protected override void OnLoadCompleted()
        {
            // Base first, since the form items and data sources used below are only there after
            // it.
            base.OnLoadCompleted();


            // A form built in code, not loaded from a form definition, gets its menus and starts
            // in find mode; adding, finding, navigation, cancel, remove, restore and record
            // duplicate are enabled, matrix row add and delete are enabled, matrix row duplicate
            // is disabled.
            if (!this.LoadedFromSRF)
            {
                this.EnableAddModeMenu = true;
                this.EnableFindModeMenu = true;
                this.EnableNavigationButtons = true;
                this.EnableCancelMenu = true;
                this.EnableRemoveMenu = true;
                this.EnableRestoreMenu = true;
                this.EnableMatrixAddRowMenu = true;
                this.EnableMatrixDeleteRowMenu = true;
                this.EnableMatrixDuplicateRowMenu = false;
                this.EnableDuplicateMenu = true;
                this.FormMode = BxFormMode.fm_FIND_MODE;
            }

            // The matrix column UIDs are reused as names of form user data sources, and each is
            // fetched here once the form has them.
            paramNameDS = SBOFormUserDataSources.Item("PQCTTPPNM");
            typeDS = SBOFormUserDataSources.Item("PQCTTPPTY");
            uomDS = SBOFormUserDataSources.Item("PQCTTPUO");
            commentDS = SBOFormUserDataSources.Item("PQCTTPCM");
            dispTransDS = SBOFormUserDataSources.Item("PQCTTPDTR");
            // Starts on the date/time pane, the pane used when no row is selected.
            myDateTimePane.Folder.Select();
            
            // No row is selected before the optional lookup below.
            mySelectedRow = 0;

            // With a code given, it is typed into the code field, whose item UID is the code
            // column name, and the OK button is clicked, which in find mode searches for that
            // template and loads it.
            if (this.myTestTemplateCodeToFindAndDisplay != null)
            {
                ((EditText)this.FindItem(SoldaRen.Me.TestTemplate.CodeSBOColumn.ColumnName).Specific).Value = myTestTemplateCodeToFindAndDisplay;
                this.ClickOKButton();
            }

            // Afterwards the first row is marked selected if the lookup brought parameter rows,
            // otherwise none.
            if (myTTParameterMatrix.RowCount > 0)
            {
                mySelectedRow = 1;
            }
            else
            {
                mySelectedRow = 0;
            }


        }

        /// <summary>
        /// Turns every header field, the parameter code column of the matrix and every pane field
        /// on or off together. The other matrix columns are set not editable in the matrix setup
        /// and are filled from the panes or the parameter master, so they are not touched here.
        /// </summary>
        protected override void SetFieldsEditable(bool editable)
        {
            base.SetFieldsEditable(editable);

            myItemCodeChb.Enable = editable;
            myItemCodeField.Enable = editable;
            
            myItemGroupChb.Enable = editable;
            myItemGroupField.Enable = editable;

            myBatchNumberChb.Enable = editable;

            mySupplierCodeChb.Enable = editable;
            mySupplierCodeField.Enable = editable;
            mySupplierGroupChb.Enable = editable;
            mySupplierGroupField.Enable = editable;

            myResourceCodeChb.Enable = editable;
            myResourceCodeField.Enable = editable;
            myResourceGroupChb.Enable = editable;
            myResourceGroupField.Enable = editable;
            
            myDocumentTypeField.Enable=editable;
            myWMSWorkflowEventField.Enable=editable;
            myQualityStatusField.Enable=editable;

            myRemarkField.Enable=editable;

            // Only the parameter code column follows the editable flag; choosing a parameter there
            // drives the rest of the row.
            myTTParameterMatrix.Column(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERCODE).Editable = editable;

            myIntParDefaultValue.Enable=editable;
            myIntParMinEntry.Enable=editable;
            myIntParMaxEntry.Enable = editable;
            myIntParMinFailure.Enable=editable;
            myIntParMinTolerance.Enable=editable;
            myIntParNominalValue.Enable=editable;
            myIntParMaxFailure.Enable=editable;
            myIntParMaxTolerance.Enable=editable;
            myIntParFrequency.Enable=editable;

            myFloatParDefaultValue.Enable=editable;
            myFloatParDecimals.Enable=editable;
            myFloatParIsWeight.Enable=editable;
            myFloatParMinEntry.Enable=editable;
            myFloatParMaxEntry.Enable = editable;
            myFloatParIsWeight.Enable=editable;
            myFloatParMinFailure.Enable=editable;
            myFloatParMinTolerance.Enable=editable;
            myFloatParNominalValue.Enable=editable;
            myFloatParMaxFailure.Enable=editable;
            myFloatParMaxTolerance.Enable=editable;
            myFloatParFrequency.Enable=editable;

            myBoolParDefaultValue.Enable=editable;
            myBoolParFrequency.Enable=editable;

            myStringParDefaultValue.Enable=editable;
            myStringParFrequency.Enable=editable;

            myVVParDefaultValue.Enable=editable;
            myVVParFrequency.Enable=editable;

            myDateTimeParFrequency.Enable=editable;
        }

        /// <summary>
        /// Prepares find mode from a record by putting its code into the code field, so a search
        /// finds that record again; with a null row only the base runs.
        /// </summary>
        protected override void SetFieldsForFind(System.Data.DataRow row)
        {
            base.SetFieldsForFind(row);

            if (row != null)
            {
                SoldaRen.TestTemplateRow rowAsTestTemplateRow = (SoldaRen.TestTemplateRow)row;
                // The code is taken from the typed row; a row of another type throws on the cast
                // above.
                myCodeField.ValueAsString = rowAsTestTemplateRow.CodeSBO;   
            }
        }


        /// <summary>
        /// Asks the business transaction whether the template is referenced, using the text now in
        /// the code field rather than CurrentDataRow.
        /// </summary>
        protected override bool IsCurrentDataReferenced()
        {
            return App.BusinessTransactions.TestTemplates_IsReferenced(App.DBConnectionParams, myCodeField.ValueAsString);
        }

        /// <summary>
        /// The item code of the first picked row is written to the item code field. A null or
        /// empty result leaves the field unchanged.
        /// </summary>
        public override void OnCFLElementsPicked(DataTable result,
            BxCFLContextBase context)
        {
            // The base handler runs first for every result, including a null or empty one.
            base.OnCFLElementsPicked(result, context);
            if (result == null || result.Rows.Count == 0)
            {
                return;
            }
            // Only the first picked row is used, and its ItemCode column must exist in the result
            // table or the lookup throws.
            myItemCodeField.ValueAsString = result.Rows[0]["ItemCode"].ToString();
        }

        /// <summary>
        /// Handles choose-from-list events of the header item code field; the matrix has its own
        /// handler for parameter codes.
        /// </summary>
        public override void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ChooseFromList(eventData, bubbleEvent);
            // Only the before-action event is handled here; the base has already run for both
            // phases.
            if (eventData.BeforeAction)
            {
                // The event can come from the entry field or from its list button, so both UIDs
                // are checked.
                if (eventData.ItemUID == myItemCodeField.DataEntryItemUniqueID
                   || eventData.ItemUID == myItemCodeField.ChooseFromListButtonUniqueID)
                {
                    myItemCodeField.SBOFormChooseFromLists.Item(UID_FRM_TT_ITEMCODE_FIELD).GetConditions();
                }
            }

        }


        /// <summary>
        /// Intercepts the platform's new-row menu so that the form's own row append runs instead.
        /// </summary>
        public override void MenuEventHandler(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.MenuEventHandler(eventData, bubbleEvent);

            switch (eventData.MenuUID)
            {
                // tab new row
                case "1292":
                    // Acts before the platform handles the menu, so it can still be cancelled.
                    if (eventData.BeforeAction)
                    {
                        // In find mode the default action goes ahead and no parameter row is
                        // appended.
                        if (this.FormMode != BxFormMode.fm_FIND_MODE)
                        {
                            this.AppendRowToMatrix();
                            // Cancels the platform's own row add, so exactly one row is appended,
                            // by AppendRowToMatrix, which first writes back and validates the
                            // current row.
                            bubbleEvent.Value = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Keeps panes and matrix in step. Before a click it vetoes opening a pane that does not
        /// match the selected row's type, and writes the previously selected row back, vetoing the
        /// click if the pane values are invalid. After a click or focus change in the matrix it
        /// selects the new row and shows its pane.
        /// </summary>
        public override void ItemEventHandler(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEventHandler(eventData, bubbleEvent);

            BxEventTypes eventTypeValue;
            if (eventData.BeforeAction)
            {
                eventTypeValue = eventData.EventType;
              

                switch (eventTypeValue)
                {

                    case BxEventTypes.et_CLICK:
                        // A click on any of the six pane tabs is checked against the value type of
                        // the selected row.
                        if (eventData.ItemUID == UID_INTEGER_PANE || eventData.ItemUID == UID_FLOAT_PANE || eventData.ItemUID == UID_BOOLEANPANE || eventData.ItemUID == UID_STRINGPANE
                        || eventData.ItemUID == UID_VVPANE || eventData.ItemUID == UID_DATETIMEPANE)
                        {
                            // Cancelling the click keeps the current pane open; for example, with
                            // a Float row selected, clicking the Integer tab is stopped.
                            if (!CanFolderPaneBeSelected(eventData.ItemUID))
                            {
                                bubbleEvent.Value = false;
                                return;
                            }
                        }
                        // Matrix click with a column UID equal to the matrix UID: the previous row
                        // is saved before the selection changes.
                        if (eventData.ItemUID == Mtx_QCTestTemplateParameter.QCTTP_MATRIX && eventData.ColUID == Mtx_QCTestTemplateParameter.QCTTP_MATRIX)
                        {
                            myPrevRow = myTTParameterMatrix.FirstSelectedRow;
                            // With no row selected, FirstSelectedRow is not positive and there is
                            // nothing to write back.
                            if (myPrevRow > 0)
                            {
                                // Invalid pane values stop the click, so the selection stays on
                                // the row that still needs fixing, with the error already shown by
                                // the validation.
                                if (!SetMatrixRowValueFromPanes(myPrevRow))
                                {
                                    bubbleEvent.Value = false;
                                    return;
                                }
                            }
                        }
                    break;
                }
            }
            else
            {
                // After-action phase: the selection has changed and the panes are refreshed from
                // the new row.
                eventTypeValue = eventData.EventType;

                switch (eventTypeValue)
                {
                    case BxEventTypes.et_CLICK:
                        if (eventData.ItemUID == Mtx_QCTestTemplateParameter.QCTTP_MATRIX && eventData.ColUID == Mtx_QCTestTemplateParameter.QCTTP_MATRIX)
                        {
                            // Reads the row the click selected; a non-positive value means nothing
                            // is selected and the panes are left as they are.
                            mySelectedRow = myTTParameterMatrix.FirstSelectedRow;
                            if (mySelectedRow > 0)
                            {
                                SelectPane(mySelectedRow);
                            }
                        }
                        break;
                    case BxEventTypes.et_GOT_FOCUS:
                        // Focus on a parameter code cell also moves the pane selection to the
                        // focused row.
                        if (eventData.ItemUID == Mtx_QCTestTemplateParameter.QCTTP_MATRIX && eventData.ColUID == Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERCODE)
                        {
                            myPrevRow = myTTParameterMatrix.FirstSelectedRow;
                            if (myPrevRow > 0)
                            {
                                // Unlike the click path, a failed write-back here does not stop
                                // the row below from being selected and shown.
                                if (!SetMatrixRowValueFromPanes(myPrevRow))
                                {
                                    bubbleEvent.Value = false;
                                }
                            }

                            // The focused row comes from the event, not from the matrix selection,
                            // and is then marked selected without adding to the selection.
                            mySelectedRow = eventData.Row;
                            if (mySelectedRow > 0)
                            {
                                myTTParameterMatrix.SetRowSelected(mySelectedRow, true, false);
                                SelectPane(mySelectedRow);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Decides whether a pane tab may be opened: only the pane of the selected row's value type
        /// returns true, with Date and Time both mapped to the date/time pane. With no selected row
        /// the type reads as Date, so only the date/time pane can be opened.
        /// </summary>
        private bool CanFolderPaneBeSelected(String folderPaneUID)
        {
            SoldaRen.QCParameterValueTypesEnum paramType = this.GetTypeCodeOfSelectedParameterRow(myTTParameterMatrix.FirstSelectedRow);
            // Starts false, so any type outside the switch allows no pane.
            bool ret = false;

            switch (paramType)
            {
                case SoldaRen.QCParameterValueTypesEnum.Float:
                    if (folderPaneUID == UID_FLOAT_PANE)
                    {
                        ret = true;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.Integer:
                    if (folderPaneUID == UID_INTEGER_PANE)
                    {
                        ret = true;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.Boolean:
                    if (folderPaneUID == UID_BOOLEANPANE)
                    {
                        ret = true;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.String:
                    if (folderPaneUID == UID_STRINGPANE)
                    {
                        ret = true;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.ValidValues:
                    if (folderPaneUID == UID_VVPANE)
                    {
                        ret = true;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.Date:
                case SoldaRen.QCParameterValueTypesEnum.Time:
                    if (folderPaneUID == UID_DATETIMEPANE)
                    {
                        ret = true;
                    }
                    break;

            }

            return ret;
        }

        /// <summary>
        /// Clears the valid-value default combo by removing index 0 until the list is empty;
        /// removing by index shifts the rest down, so index 0 is always the next remaining entry.
        /// </summary>
        protected void EmptyValidValueCombo()
        {
            while (myVVParDefaultValue.ComboBox.ValidValues.Count > 0)
                myVVParDefaultValue.ComboBox.ValidValues.Remove(0,BoSearchKey.psk_Index);
        }
        /// <summary>
        /// Same clearing loop for any combo item passed in.
        /// </summary>
        protected void EmptyCombo(BxLabeledItem comboBox)
        {
            while (comboBox.ComboBox.ValidValues.Count > 0)
                comboBox.ComboBox.ValidValues.Remove(0, BoSearchKey.psk_Index);
        }
    
        

        /// <summary>
        /// Reads the value type text that the matrix row holds in its user data source values and
        /// maps it to the enum. A null matrix, a row below 1, or text that matches none of the
        /// seven names all give Date; for example "Float" gives Float, and "" gives Date.
        /// </summary>
        private SoldaRen.QCParameterValueTypesEnum GetTypeCodeOfSelectedParameterRow(int selectedRow)
        {
            if (myTTParameterMatrix == null 
                || selectedRow < 1)
            {
                return SoldaRen.QCParameterValueTypesEnum.Date;
            }

            // The text compared below must match what the rows receive: the enum name written when
            // a parameter is picked, or the value type written by FillRowDetails.
            string parameterTypeString = myTTParameterMatrix.GetRowValuesUDS(selectedRow,
                Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERTYPE);

            // Date is also the fallback here, so an unknown type is handled like a date parameter
            // everywhere this method is used.
            SoldaRen.QCParameterValueTypesEnum paramValueTypeEnumElem = SoldaRen.QCParameterValueTypesEnum.Date;

            switch (parameterTypeString)
            {
                case "Boolean":
                    paramValueTypeEnumElem = SoldaRen.QCParameterValueTypesEnum.Boolean;
                    break;
                case "Date":
                    paramValueTypeEnumElem = SoldaRen.QCParameterValueTypesEnum.Date;
                    break;
                case "Float":
                    paramValueTypeEnumElem = SoldaRen.QCParameterValueTypesEnum.Float;
                    break;
                case "Integer":
                    paramValueTypeEnumElem = SoldaRen.QCParameterValueTypesEnum.Integer;
                    break;
                case "String":
                    paramValueTypeEnumElem = SoldaRen.QCParameterValueTypesEnum.String;
                    break;
                case "Time":
                    paramValueTypeEnumElem = SoldaRen.QCParameterValueTypesEnum.Time;
                    break;
                case "ValidValues":
                    paramValueTypeEnumElem = SoldaRen.QCParameterValueTypesEnum.ValidValues;
                    break;
            }

            return paramValueTypeEnumElem;
        }

        /// <summary>
        /// Selects a panel regarding its type.
        /// </summary>
        /// <param name="selectedRow"></param>
        protected virtual void SelectPane(int selectedRow)
        {
            // The whole switch of panes runs frozen, so the user does not see each field change.
            try
            {
                this.Freeze();

                SoldaRen.QCParameterValueTypesEnum paramValueTypeEnumElem = this.GetTypeCodeOfSelectedParameterRow(selectedRow);
                BxFolderPane folderPane = myDateTimePane; // there is nothing to do with Date and Time parameter so default is to select
                // Form mode and code are saved because filling the pane data sources and selecting
                // a folder run through the form, and both are put back at the end so that merely
                // showing a row leaves the record as it was.
                BxFormMode origFormMode = this.FormMode;
                string origCode = this.myCodeField.ValueAsString;

                switch (paramValueTypeEnumElem)
                {
                    case SoldaRen.QCParameterValueTypesEnum.Boolean:
                        folderPane = this.myBooleanPane;
                        break;
                    case SoldaRen.QCParameterValueTypesEnum.Date:
                        folderPane = this.myDateTimePane;
                        break;
                    case SoldaRen.QCParameterValueTypesEnum.Float:
                        folderPane = this.myFloatPane;
                        break;
                    case SoldaRen.QCParameterValueTypesEnum.Integer:
                        folderPane = this.myIntegerPane;
                        break;
                    case SoldaRen.QCParameterValueTypesEnum.String:
                        folderPane = this.myStringPane;
                        break;
                    case SoldaRen.QCParameterValueTypesEnum.Time:
                        folderPane = this.myDateTimePane;
                        break;
                    case SoldaRen.QCParameterValueTypesEnum.ValidValues:
                        folderPane = this.myValidValuePane;
                        break;
                }

                // The pane fields are filled before the pane is shown, so it never appears with
                // the previous row's values.
                this.SetPaneFieldsFromMatrixRow(selectedRow);
                folderPane.Folder.Select();

                // Restores the mode only when it changed, so an unchanged form is not touched.
                if (this.FormMode!=origFormMode)
                {
                    this.FormMode=origFormMode;
                }
                this.myCodeField.ValueAsString = origCode;
                // Recorded last, so mySelectedRow names this row only once its values are in the
                // panes.
                this.mySelectedRow = selectedRow;
            }
            finally
            {

                // Unfreezes in finally, so an exception while loading a row cannot leave the form
                // frozen.
                this.UnFreeze();
            }
        }

        //always append 1 new row at the end of the parameter matrix
        protected void AppendRowToMatrix()
        {
            if (myTTParameterMatrix.RowCount > 0)
            {
                // Flushing first keeps typed but unflushed cell values from being lost when the
                // data source is reloaded by the append.
                myTTParameterMatrix.FlushToDataSource();
            }

            if (mySelectedRow > 0)
            {
                
                // An invalid pane stops the append, so the user must correct the current row
                // before a new one is added.
                if (!SetMatrixRowValueFromPanes(mySelectedRow))
                {
                    return;
                }

                // The row is unmarked and the neutral pane selected, since the new row has no
                // parameter, and therefore no type, yet.
                myTTParameterMatrix.SetRowSelected(mySelectedRow, false, false);
                myDateTimePane.Folder.Select();
            }

            myTTParameterMatrix.AppendRowDS();
        }

        /// <summary>
        /// Loads a record and re-selects a parameter row. The selected row index is kept across the
        /// load and clamped: for example, row 5 selected before and a record with 3 rows gives row
        /// 1, while 0 rows gives 0 and the neutral pane.
        /// </summary>
        protected override void LoadDataForDataRow(System.Data.DataRow row)
        {
            // Saved first, as the base load and FillRowDetails can run code that changes
            // mySelectedRow.
            int origSelectedRow=this.mySelectedRow;
            base.LoadDataForDataRow(row);
            // The base load fills only the bound columns; name, type, unit, translation key and
            // comment come from the parameter master here.
            myTTParameterMatrix.FillRowDetails();

            this.mySelectedRow = origSelectedRow;

            if (myTTParameterMatrix.RowCount > 0)
            {
                // Both no previous selection and an index past the last row fall back to the first
                // row.
                if (mySelectedRow == 0 || mySelectedRow > (myTTParameterMatrix.RowCount))
                {
                    mySelectedRow = 1;
                }
                myTTParameterMatrix.SetRowSelected(mySelectedRow, true, false);
                this.SelectPane(mySelectedRow);
            }
            else
            {
                mySelectedRow = 0;
                myDateTimePane.Folder.Select();
            }

            // Kept last so CurrentDataRow follows the row that was loaded; a row of another type
            // throws on the cast.
            CurrentDataRow = (SoldaRen.TestTemplateRow)row;
        }

        /// <summary>
        /// After a record has been loaded by the platform, re-reads the template by the code now in
        /// the code field, fills the row details and selects the first parameter row or the neutral
        /// pane. The base handler runs last, in both phases.
        /// </summary>
        public override void FormDataEvent_Load(BxBusinessObjectInfo eventData,
            BxBubbleEvent bubbleEvent)
        {
            if (!eventData.BeforeAction)
            {
                string templateCode=this.myCodeField.ValueAsString;

                SoldaRen.TestTemplateDataTable ttDT=this.App.BusinessTransactions.TestTemplate_GetTestTemplateByCode (this.App.DBConnectionParams
                    , templateCode);

                // Exactly one template must come back for the code; zero or several throw.
                if (ttDT.Count == 1)
                {
                    this.CurrentDataRow=ttDT[0];
                    myTTParameterMatrix.FillRowDetails();
                    if (myTTParameterMatrix.RowCount > 0)
                    {
                        // A fresh load always starts on the first parameter row, unlike
                        // LoadDataForDataRow, which keeps the previous index.
                        mySelectedRow = 1;
                        myTTParameterMatrix.SetRowSelected(mySelectedRow, true, false);
                        SelectPane(mySelectedRow);
                    }
                    else
                    {
                        mySelectedRow = 0;
                        myDateTimePane.Folder.Select();
                    }
                }
                else
                {
                    throw new Exception("It shouldn't be happened - not exactly one test template should be loaded " + templateCode);
                }
            }

            base.FormDataEvent_Load(eventData,bubbleEvent);
        }

        /// <summary>
        /// Validates the numeric pane of a Float or Integer row and shows the first problem found.
        /// The limits must rise in the order MinEntry, MinFailure, MinTolerance, NominalValue,
        /// MaxTolerance, MaxFailure, MaxEntry, with equal neighbours allowed; for example 0, 1, 2,
        /// 5, 8, 9, 10 passes, while MinTolerance 0.5 with MinFailure 1 fails with the MinTolerance
        /// message. Other types return true.
        /// </summary>
        private bool IsAllNumericValueValid(SoldaRen.QCParameterValueTypesEnum paramType)
        {
            bool ret = true;
            if (paramType == SoldaRen.QCParameterValueTypesEnum.Float)
            {
                // Five limits are mandatory in this order; MinEntry and MaxEntry are not tested
                // for emptiness here.
                if (myFloatParMinFailure.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.MinFailure));
                    ret = false;
                }
                else if (myFloatParMinTolerance.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.MinTolerance));
                    ret = false;
                }
                else if (myFloatParNominalValue.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.NominalValue));
                    ret = false;
                }
                else if (myFloatParMaxTolerance.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.MaxTolerance));
                    ret = false;
                }
                else if (myFloatParMaxFailure.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.MaxFailure));
                    ret = false;
                }
                else if (myFloatParMinFailure.ValueAsDecimal < myFloatParMinEntry.ValueAsDecimal)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MinFailure, L.MinEntry));
                    ret = false;
                }
                else if (myFloatParMinTolerance.ValueAsDecimal < myFloatParMinFailure.ValueAsDecimal)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MinTolerance, L.MinFailure));
                    ret = false;
                }
                else if (myFloatParNominalValue.ValueAsDecimal < myFloatParMinTolerance.ValueAsDecimal)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.NominalValue, L.MinTolerance));
                    ret = false;
                }
                else if (myFloatParMaxTolerance.ValueAsDecimal < myFloatParNominalValue.ValueAsDecimal)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MaxTolerance, L.NominalValue));
                    ret = false;
                }
                else if (myFloatParMaxFailure.ValueAsDecimal < myFloatParMaxTolerance.ValueAsDecimal)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MaxFailure, L.MaxTolerance));
                    ret = false;
                }
                else if (myFloatParMaxEntry.ValueAsDecimal < myFloatParMaxFailure.ValueAsDecimal)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MaxEntry, L.MaxFailure));
                    ret = false;
                }
                else
                {
                    // An optional default must lie within MinEntry and MaxEntry inclusive; for
                    // example 4 with entries 0 and 10 passes, 11 fails.
                    if (!myFloatParDefaultValue.IsEmpty())
                    {
                        if (!(myFloatParMinEntry.ValueAsDecimal <= myFloatParDefaultValue.ValueAsDecimal
                          && myFloatParDefaultValue.ValueAsDecimal <= myFloatParMaxEntry.ValueAsDecimal))
                        {
                            App.ShowErrorText(L.DefaultValueMustBeInIntervalFormat(myFloatParMinEntry.ValueAsDouble,
                                                                                    myFloatParMaxEntry.ValueAsDouble));
                            ret = false;
                            // Returns at once, so the frequency and decimals checks are skipped
                            // when the default is out of range.
                            return ret;
                        }
                    }
                    // A given frequency must not be negative; an empty frequency is allowed.
                    if (!myFloatParFrequency.IsEmpty()
                        && myFloatParFrequency.ValueAsInt < 0)
                    {
                        App.ShowErrorText(L.CanNotBeLessFormat(L.Frequency, "0"));
                        ret = false;
                    }
                    else if (myFloatParDecimals.ValueAsString.IsEmpty())
                    {
                        App.ShowErrorText(L.FieldIsMandatoryFormat(L.Decimals));
                        ret = false;
                    }
                    else if (!myFloatParDecimals.IsEmpty()
                        && myFloatParDecimals.ValueAsInt < 0)
                    {
                        App.ShowErrorText(L.CanNotBeLessFormat(L.Decimals, "0"));
                        ret = false;
                    }
                }
            }
            else if (paramType == SoldaRen.QCParameterValueTypesEnum.Integer)
            {
                // Integer rows use the same mandatory list and order as float rows, but with
                // integer comparisons.
                if (myIntParMinFailure.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.MinFailure));
                    ret = false;
                }
                else if (myIntParMinTolerance.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.MinTolerance));
                    ret = false;
                }
                else if (myIntParNominalValue.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.NominalValue));
                    ret = false;
                }
                else if (myIntParMaxTolerance.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.MaxTolerance));
                    ret = false;
                }
                else if (myIntParMaxFailure.ValueAsString.IsEmpty())
                {
                    App.ShowErrorText(L.FieldIsMandatoryFormat(L.MaxFailure));
                    ret = false;
                }
                else if (!myIntParMinEntry.ValueAsString.IntParseable()
                        || !myIntParMinFailure.ValueAsString.IntParseable()
                        || !myIntParMinTolerance.ValueAsString.IntParseable()
                        || !myIntParNominalValue.ValueAsString.IntParseable()
                        || !myIntParMaxTolerance.ValueAsString.IntParseable()
                        || !myIntParMaxFailure.ValueAsString.IntParseable()
                        || !myIntParMaxEntry.ValueAsString.IntParseable())
                {
                    App.ShowErrorText(L.OnlyInteger);
                    ret = false;
                }
                else if (myIntParMinFailure.ValueAsInt < myIntParMinEntry.ValueAsInt)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MinFailure, L.MinEntry));
                    ret = false;
                }
                else if (myIntParMinTolerance.ValueAsInt < myIntParMinFailure.ValueAsInt)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MinTolerance, L.MinFailure));
                    ret = false;
                }
                else if (myIntParNominalValue.ValueAsInt < myIntParMinTolerance.ValueAsInt)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.NominalValue, L.MinTolerance));
                    ret = false;
                }
                else if (myIntParMaxTolerance.ValueAsInt < myIntParNominalValue.ValueAsInt)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MaxTolerance, L.NominalValue));
                    ret = false;
                }
                else if (myIntParMaxFailure.ValueAsInt < myIntParMaxTolerance.ValueAsInt)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MaxFailure, L.MaxTolerance));
                    ret = false;
                }
                else if (myIntParMaxEntry.ValueAsInt < myIntParMaxFailure.ValueAsInt)
                {
                    App.ShowErrorText(L.CanNotBeLessFormat(L.MaxEntry, L.MaxFailure));
                    ret = false;
                }
                else
                {
                    // Same inclusive range rule for the default as for floats; Integer rows have
                    // no decimals check.
                    if (!myIntParDefaultValue.IsEmpty())
                    {
                        if (myIntParMinEntry.ValueAsInt > myIntParDefaultValue.ValueAsInt
                            || myIntParDefaultValue.ValueAsInt > myIntParMaxEntry.ValueAsInt)
                        {
                            App.ShowErrorText(L.DefaultValueMustBeInIntervalFormat(myIntParMinEntry.ValueAsDouble,
                                                                                    myIntParMaxEntry.ValueAsDouble));
                            ret = false;
                            return ret;
                        }
                    }
                    if (!myIntParFrequency.IsEmpty()
                        && myIntParFrequency.ValueAsInt < 0)
                    {
                        App.ShowErrorText(L.CanNotBeLessFormat(L.Frequency, "0"));
                        ret = false;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Validates the pane of the given type and shows the first error. Boolean requires a
        /// default and a non-negative frequency; Integer and Float defer to IsAllNumericValueValid;
        /// String and valid values check only the frequency; Date, Time and any other type pass.
        /// </summary>
        private bool IsValuesFromPaneValid(SoldaRen.QCParameterValueTypesEnum typeCode, string paramName)
        {
            bool ret = true;

            switch (typeCode)
            {
                case SoldaRen.QCParameterValueTypesEnum.Boolean:
                    if (myBoolParDefaultValue.IsEmpty())
                    {
                        // The parameter name is used only in this message, to say which boolean
                        // parameter lacks a default.
                        App.ShowErrorText(L.DefaultValueisMandatoryFormat(Fensanix.Quality.Localization.L.BooleanParameterType, paramName));
                        ret = false;
                    }
                    else if (!myBoolParFrequency.IsEmpty()
                             && myBoolParFrequency.ValueAsInt < 0)
                    {
                        App.ShowErrorText(L.CanNotBeLessFormat(L.Frequency, "0"));
                        ret = false;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.Integer:
                    ret = ret && IsAllNumericValueValid(typeCode);
                    break;
                case SoldaRen.QCParameterValueTypesEnum.Float:
                    ret = ret && IsAllNumericValueValid(typeCode);
                    break;
                case SoldaRen.QCParameterValueTypesEnum.String:
                    if (!myStringParFrequency.IsEmpty()
                             && myStringParFrequency.ValueAsInt < 0)
                    {
                        App.ShowErrorText(L.CanNotBeLessFormat(L.Frequency, "0"));
                        ret = false;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.ValidValues:
                    if (!myVVParFrequency.IsEmpty()
                             && myVVParFrequency.ValueAsInt < 0)
                    {
                        App.ShowErrorText(L.CanNotBeLessFormat(L.Frequency, "0"));
                        ret = false;
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Copies one matrix row into the pane of its value type, using user data sources for edits
        /// and the combo selection for the boolean and valid-value defaults. Frequency, and most
        /// string and boolean values, are copied only when the cell is not empty, so an empty cell
        /// leaves the pane showing what it held before.
        /// </summary>
        protected virtual void SetPaneFieldsFromMatrixRow(int row)
        {
            String value;
            SoldaRen.QCParameterValueTypesEnum typeCode = this.GetTypeCodeOfSelectedParameterRow(row);

            switch (typeCode)
            {
                case SoldaRen.QCParameterValueTypesEnum.Boolean:

                    // An empty boolean cell leaves the combo on its previous selection.
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_BOOL_DEFAULTVALUE, row);
                    if (!value.IsEmpty())
                    {
                        myBoolParDefaultValue.SetSelectedComboBoxValue(value);
                    }
                    // The literal column UID equals QCTTP_MATRIX_FREQUENCY.
                    value = myTTParameterMatrix.GetEditTextCellValue("PQCTTPFR", row);
                    if (!value.IsEmpty())
                    {
                        FindUserDataSource(UID_BOOL_FREQUENCY).ValueEx = value;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.Float:

                    // The float default and limits are copied even when empty, so an empty cell
                    // clears the pane field.
                    FindUserDataSource(UID_FLOAT_DEFAULTVALUE).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DEFAULTVALUE, row);
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DECIMALS, row);
                    if (!value.IsEmpty())
                    {
                        FindUserDataSource(UID_FLOAT_DECIMALS).ValueEx = value;
                    }
                    else
                    {
                        // With no stored decimals the pane shows 3, the same value AppendRowDS
                        // puts into a new row.
                        FindUserDataSource(UID_FLOAT_DECIMALS).ValueEx = "3";
                    }
                    FindUserDataSource(UID_FLOAT_ISWEIGHT).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_ISWEIGHT, row);
                    FindUserDataSource(UID_FLOAT_MINENTRY).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINENTRY, row);
                    FindUserDataSource(UID_FLOAT_MINFAILURE).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINFAILURE, row);
                    FindUserDataSource(UID_FLOAT_MINTOLERANCE).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINTOLERANCE, row);
                    FindUserDataSource(UID_FLOAT_NOMINALVALUE).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_NOMINALVALUE, row);
                    FindUserDataSource(UID_FLOAT_MAXENTRY).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXENTRY, row);
                    FindUserDataSource(UID_FLOAT_MAXFAILURE).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXFAILURE, row);
                    FindUserDataSource(UID_FLOAT_MAXTOLERANCE).ValueEx = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXTOLERANCE, row);
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row);
                    if (!value.IsEmpty())
                    {
                        FindUserDataSource(UID_FLOAT_FREQUENCY).ValueEx = value;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.Integer:

                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DEFAULTVALUE, row);
                    // Each integer value goes through BxCoreUtility.ToInt and IntToString before
                    // being shown, so the pane gets the value in integer form.
                    FindUserDataSource(UID_INT_DEFAULTVALUE).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINENTRY, row);
                    FindUserDataSource(UID_INT_MINENTRY).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINFAILURE, row);
                    FindUserDataSource(UID_INT_MINFAILURE).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINTOLERANCE, row);
                    FindUserDataSource(UID_INT_MINTOLERANCE).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_NOMINALVALUE, row);
                    FindUserDataSource(UID_INT_NOMINALVALUE).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXENTRY, row);
                    FindUserDataSource(UID_INT_MAXENTRY).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXFAILURE, row);
                    FindUserDataSource(UID_INT_MAXFAILURE).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXTOLERANCE, row);
                    FindUserDataSource(UID_INT_MAXTOLERANCE).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row);
                    if (!value.IsEmpty())
                    {
                        FindUserDataSource(UID_INT_FREQUENCY).ValueEx = BxCoreUtility.IntToString(BxCoreUtility.ToInt(value));
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.String:

                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_STRING_DEFAULTVALUE, row);
                    if (!value.IsEmpty())
                    {
                        FindUserDataSource(UID_STRING_DEFAULTVALUE).ValueEx = value;
                    }
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row);
                    if (!value.IsEmpty())
                    {
                        FindUserDataSource(UID_STRING_FREQUENCY).ValueEx = value;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.ValidValues:
                    // The combo is emptied first, so the list always belongs to this row's
                    // parameter and not to the row shown before.
                    EmptyValidValueCombo();
                    string parameterCode=myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERCODE, row);

                    // The valid values of this parameter are read from the database for every
                    // selection of the row.
                    SoldaRen.ParamValidValuesDataTable paramValuesDT=App.BusinessTransactions.QCParameterValidValues_GetByParamCode(App.DBConnectionParams,
                        parameterCode);

                    String defaultValidValue = "";
                    // Each valid value becomes a combo entry of its code and translated name; when
                    // several are flagged default, the last one read wins.
                    foreach (SoldaRen.ParamValidValuesRow paramValuesElem in paramValuesDT)
                    {
                        
                        this.myVVParDefaultValue.ComboBox.ValidValues.Add(paramValuesElem.ValidValueCode,
                            paramValuesElem.ValueNameTransTrans);
                        if (paramValuesElem.IsDefaultValue)
                        {
                            defaultValidValue=paramValuesElem.ValidValueCode;
                        }
                    }

                    // The row's own stored value takes precedence; the master default is used only
                    // when the row has none. For example, a stored value B shows B even when A is
                    // flagged default.
                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_STRING_DEFAULTVALUE, row);
                    if (!value.IsEmpty())
                    {
                        myVVParDefaultValue.SetSelectedComboBoxValue(value);
                    }
                    else if (!defaultValidValue.IsEmpty())
                    {
                        myVVParDefaultValue.SetSelectedComboBoxValue(defaultValidValue);
                    }

                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row);
                    if (!value.IsEmpty())
                    {
                        FindUserDataSource(UID_VV_FREQUENCY).ValueEx = value;
                    }
                    break;
                case SoldaRen.QCParameterValueTypesEnum.Date:
                // Date and Time rows carry only a frequency in the pane.
                case SoldaRen.QCParameterValueTypesEnum.Time:

                    value = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row);
                    if (!value.IsEmpty())
                    {
                        FindUserDataSource(UID_DATETIME_FREQUENCY).ValueEx = value;
                    }
                    break;
            }
        }

        /// <summary>
        /// Validates the pane of the row's type and writes it into that row's cells; returns false
        /// if validation fails. A row outside 1 to both the data source size and the matrix row
        /// count is skipped and returns true, so with no rows (row 0) saving goes on to
        /// IsFormValidated, which reports the empty parameter list.
        /// </summary>
        protected virtual bool SetMatrixRowValueFromPanes(int row)
        {
            //row value is zero if there is no matrix row at the moment
            bool ret = true;

            try
            {
                
                // Mode and code are saved before writing, since setting cell values marks the form
                // changed, and are put back afterwards.
                BxFormMode origFormMode = this.FormMode;
                string origCode = this.myCodeField.ValueAsString;
            	this.Freeze();

            // Both counts are checked because the data source and the visible matrix can differ in
            // size until the matrix is flushed or reloaded.
            if (row > 0
                && row <= myTTParameterMatrix.MatrixDataSourceRowCount
                && row <= myTTParameterMatrix.RowCount)
            {

                // The name is read only for the boolean error message.
                string paramName = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERNAMETRANS, row);
                SoldaRen.QCParameterValueTypesEnum typeCode
                    = this.GetTypeCodeOfSelectedParameterRow(row);

                if (IsValuesFromPaneValid(typeCode,  paramName))
                {
                    switch (typeCode)
                    {
                        case SoldaRen.QCParameterValueTypesEnum.Boolean:
                            // With no selection the boolean cell keeps its old value instead of
                            // being cleared.
                            if (this.myBoolParDefaultValue.ComboBox.Selected != null)
                            {
                                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_BOOL_DEFAULTVALUE, row,
                                    myBoolParDefaultValue.ComboBox.Selected.Value);
                            }
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row,
                                    myBoolParFrequency.ValueAsString);

                            break;

                        case SoldaRen.QCParameterValueTypesEnum.Float:
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DEFAULTVALUE, row,
                                myFloatParDefaultValue.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DECIMALS, row,
                                myFloatParDecimals.ValueAsString);
                            // The weight checkbox is stored as text through
                            // BxCoreUtility.BoolToString.
                            string value = BxCoreUtility.BoolToString(myFloatParIsWeight.CheckBox.Checked);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_ISWEIGHT, row, value);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINENTRY, row,
                                myFloatParMinEntry.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINFAILURE, row,
                                myFloatParMinFailure.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINTOLERANCE, row,
                                myFloatParMinTolerance.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_NOMINALVALUE, row,
                                myFloatParNominalValue.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXFAILURE, row,
                                myFloatParMaxFailure.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXTOLERANCE, row,
                                myFloatParMaxTolerance.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXENTRY, row,
                                myFloatParMaxEntry.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row,
                                myFloatParFrequency.ValueAsString);
                            break;

                        case SoldaRen.QCParameterValueTypesEnum.Integer:
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DEFAULTVALUE, row,
                                myIntParDefaultValue.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINENTRY, row,
                                myIntParMinEntry.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINFAILURE, row,
                                myIntParMinFailure.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINTOLERANCE, row,
                                myIntParMinTolerance.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_NOMINALVALUE, row,
                                myIntParNominalValue.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXFAILURE, row,
                                myIntParMaxFailure.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXTOLERANCE, row,
                                myIntParMaxTolerance.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXENTRY, row,
                                myIntParMaxEntry.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row,
                                myIntParFrequency.ValueAsString);
                            break;

                        case SoldaRen.QCParameterValueTypesEnum.String:
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_STRING_DEFAULTVALUE, row,
                                myStringParDefaultValue.ValueAsString);
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row,
                                myStringParFrequency.ValueAsString);
                            break;

                        case SoldaRen.QCParameterValueTypesEnum.ValidValues:
                            // As with booleans, no selected valid value leaves the stored default
                            // untouched.
                            if (this.myVVParDefaultValue.ComboBox.Selected != null)
                            {
                                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_STRING_DEFAULTVALUE, row,
                                    myVVParDefaultValue.ComboBox.Selected.Value);
                            }
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row,
                                myVVParFrequency.ValueAsString);
                            break;

                        case SoldaRen.QCParameterValueTypesEnum.Date:
                        case SoldaRen.QCParameterValueTypesEnum.Time:
                            myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row,
                                myDateTimeParFrequency.ValueAsString);
                            break;
                    }
                }
                else
                {
                    // No cell is written when validation fails, so the row keeps its last valid
                    // values.
                    ret = false;
                }
            }

            // Runs for every row value, valid or not, so the form mode and code are always put
            // back.
            if (this.FormMode != origFormMode)
            {
                this.FormMode=origFormMode;
            }
            this.myCodeField.ValueAsString = origCode;
            }
            finally
            {
                // Unfreezes in finally; an exception during the write-back leaves the form usable.
                this.UnFreeze();
            }

            return ret;
        }

        /// <summary>
        /// Before the update, writes the shown row back and validates the whole form, cancelling on
        /// any failure. After the update, reloads the record so the matrix shows the saved state,
        /// keeping the selected row where it still exists.
        /// </summary>
        public override void OnUpdateButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            try
            {
                this.Freeze();
                if (eventData.BeforeAction)
                {
                    // The order matters: the pane values must be in the matrix before
                    // IsFormValidated reads the rows, and a failed write-back skips header
                    // validation.
                    if (this.SetMatrixRowValueFromPanes(this.mySelectedRow) && this.IsFormValidated())
                    {
                        // update before press - save
                        base.OnUpdateButtonPressed(eventData, bubbleEvent);
                    }
                    else
                    {
                        bubbleEvent.Value = false;
                    }
                }
                else
                {
                    // update after press - reload
                    base.OnUpdateButtonPressed(eventData, bubbleEvent);
                    // LoadDataForDataRow keeps mySelectedRow and clamps it to the new row count,
                    // so the same parameter stays shown after saving.
                    this.LoadDataForDataRow(this.CurrentDataRow);
                }
            }
            finally
            {
                this.UnFreeze();
            }
        }

        /// <summary>
        /// Same before-action checks as update; after adding, the selection is cleared and the
        /// neutral pane shown.
        /// </summary>
        public override void OnAddButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            if (eventData.BeforeAction)
            {
                // Pane values are written to the matrix before the header and rows are validated.
                if (this.SetMatrixRowValueFromPanes(this.mySelectedRow) && this.IsFormValidated())
                {
                    // update before press - save
                    base.OnAddButtonPressed(eventData, bubbleEvent);
                }
                else
                {
                    bubbleEvent.Value = false;
                }
            }
            else
            {
                // update after press - reload
                base.OnAddButtonPressed(eventData, bubbleEvent);
                // Nothing is selected after the add, so the neutral pane is selected and the row
                // index reset.
                this.myDateTimePane.Folder.Select();
                this.mySelectedRow = 0;
            }
        }

        public override void FormEvent_FormClose(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.FormEvent_FormClose(eventData, bubbleEvent);
        }

        /// <summary>
        /// After add mode is entered the form has no parameter row selected, so the neutral pane is
        /// shown and the index reset.
        /// </summary>
        public override void MenuEvent_AddMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.MenuEvent_AddMode(eventData, bubbleEvent);
            if (!eventData.BeforeAction)
            {
                myDateTimePane.Folder.Select();
                mySelectedRow = 0;
            }
        }

        /// <summary>
        /// Find mode gets the same reset as add mode.
        /// </summary>
        public override void MenuEvent_FindMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.MenuEvent_FindMode(eventData, bubbleEvent);
            if (!eventData.BeforeAction)
            {
                myDateTimePane.Folder.Select();
                mySelectedRow = 0;
            }
        }

        /// <summary>
        /// Checks one checkbox and field pair: checked needs a value, unchecked needs an empty
        /// field. For example, Supplier checked with no supplier code fails, and an item group
        /// chosen while its box is unchecked fails too.
        /// </summary>
        private bool IsChbAndFieldPairValid(BxLabeledItem checkBox, BxLabeledItem field, string name)
        {
            if (checkBox.CheckBox.Checked
                  && field.ValueAsString.IsEmpty())
            {
                App.ShowErrorText(L.IfCheckedMustBeGivenFormat(name));
                return false;
            }
            else if (!checkBox.CheckBox.Checked
                && !field.ValueAsString.IsEmpty())
            {
                App.ShowErrorText(L.IfNotCheckedMustBeEmptyFormat(name));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the header and rows before saving and shows the first error. Code and group
        /// boxes exclude each other for items, suppliers and resources; a resource scope rejects
        /// item, item group and batch boxes; each box must agree with its field; the matrix must
        /// have rows; and each row needs a parameter code.
        /// </summary>
        private bool IsFormValidated ()
        {
            bool ret = true;

            // Item and item group cannot both be checked; the same rule follows for suppliers and
            // for resources.
            if (myItemCodeChb.CheckBox.Checked
                && myItemGroupChb.CheckBox.Checked)
            {
                App.ShowErrorText(L.CantBeCheckedTogetherFormat(L.ItemCode, L.ItemGroup));
                return ret=false;
            }
            if (mySupplierCodeChb.CheckBox.Checked
                && mySupplierGroupChb.CheckBox.Checked)
            {
                App.ShowErrorText(L.CantBeCheckedTogetherFormat(L.Supplier, L.SupplierGroup));
                return ret=false;
            }
            if (myResourceCodeChb.CheckBox.Checked
                && myResourceGroupChb.CheckBox.Checked)
            {
                App.ShowErrorText(L.CantBeCheckedTogetherFormat(L.Resource, L.ResourceGroup));
                return ret=false;
            }
            // A checked resource or resource group rejects any checked item, item group or batch
            // number box, among the other conditions of this test.
            if(myResourceCodeChb.CheckBox.Checked
                || myResourceGroupChb.CheckBox.Checked)
            {
                if(myItemCodeChb.CheckBox.Checked
                    || myItemGroupChb.CheckBox.Checked
                    || (mySupplierCodeChb.CheckBox.Checked && mySupplierGroupChb.CheckBox.Checked)
                    || myBatchNumberChb.CheckBox.Checked)
                {
                    App.ShowErrorText(L.NoOtherOptionWithResource);
                    return ret=false;
                }
            }

            // Pair checks run only after the combination rules pass, so only one error is shown
            // per save attempt.
            if (!IsChbAndFieldPairValid(myItemCodeChb, myItemCodeField, L.ItemCode))
            {
                return false;
            }
            if (!IsChbAndFieldPairValid(myItemGroupChb, myItemGroupField, L.ItemGroup))
            {
                return false;
            }

            if (!IsChbAndFieldPairValid(mySupplierCodeChb, mySupplierCodeField, L.Supplier))
            {
                return false;
            }
            if (!IsChbAndFieldPairValid(mySupplierGroupChb, mySupplierGroupField, L.SupplierGroup))
            {
                return false;
            }

            if (!IsChbAndFieldPairValid(myResourceCodeChb, myResourceCodeField, L.Resource))
            {
                return false;
            }
            if (!IsChbAndFieldPairValid(myResourceGroupChb, myResourceGroupField, L.ResourceGroup))
            {
                return false;
            }

            // Either an empty data source or an empty matrix counts as no parameters.
            if (myTTParameterMatrix.MatrixDataSourceRowCount == 0 
                || myTTParameterMatrix.RowCount == 0)
            {
                App.ShowErrorText(L.TTValidationErrorParameterListIsEmpty);
                return false;
            }
            // The matrix is validated before its cells are read.
            myTTParameterMatrix.Validate();
            // Rows are read up to the smaller of the two counts; the first empty parameter code is
            // reported with its 1-based line number.
            for (int i = 1; i <= myTTParameterMatrix.MatrixDataSourceRowCount && i <= myTTParameterMatrix.RowCount; i++)
            {
                if (myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERCODE, i).IsEmpty())
                {
                    App.ShowErrorText(L.TTValidationErrorParameterCodeIsMissingInLineFormat(i));
                    return false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Snapshots the header and every data source row as text so that OnDuplicate can put the
        /// same values back after the form changes mode. Combos store the selected value, or ""
        /// with no selection.
        /// </summary>
        private Frm_QCTestTemplate.TTFormData SaveFormData()
        {
            Frm_QCTestTemplate.TTFormData ret = new TTFormData();
            ret.TemplateCode = this.myCodeField.ValueAsString;

            ret.ItemChb = myItemCodeChb.CheckBox.Checked;
            ret.ItemCode = myItemCodeField.ValueAsString;

            ret.ItemGroupChb = myItemGroupChb.CheckBox.Checked; 
            ret.ItemGroup = myItemGroupField.ComboBox.Selected != null ? myItemGroupField.ComboBox.Selected.Value : "";

            ret.BatchNumberChb = myBatchNumberChb.CheckBox.Checked;

            ret.SupplierChb = mySupplierCodeChb.CheckBox.Checked;
            ret.SupplierCode = mySupplierCodeField.ValueAsString;

            ret.SupplierGroupChb = mySupplierGroupChb.CheckBox.Checked;
            ret.SupplierGroup = mySupplierGroupField.ComboBox.Selected != null ? mySupplierGroupField.ComboBox.Selected.Value : "";

            ret.ResourceChb = myResourceCodeChb.CheckBox.Checked;
            ret.ResourceCode = myResourceCodeField.ValueAsString;

            ret.ResourceGroupChb = myResourceGroupChb.CheckBox.Checked; 
            ret.ResourceGroup = myResourceGroupField.ComboBox.Selected != null ? myResourceGroupField.ComboBox.Selected.Value : "";

            ret.SAPDocType = this.myDocumentTypeField.ComboBox.Selected != null ? this.myDocumentTypeField.ComboBox.Selected.Value : "";
            ret.WMSWorkflowEvent = this.myWMSWorkflowEventField.ValueAsString;
            ret.FailedQualityStatusCode = this.myQualityStatusField.ValueAsString;

            ret.Remark = this.myRemarkField.ValueAsString;

            ret.Parameters = new List<TTFormMatrixRow>();
            // Every cell is read as text, whatever its type, and restored as text by LoadFormData.
            for (int rowNum = 1; rowNum <= myTTParameterMatrix.MatrixDataSourceRowCount; rowNum++)
            {
                TTFormMatrixRow matrixRow=new TTFormMatrixRow();


                matrixRow.ParamCode = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERCODE, rowNum);

                matrixRow.Frequency = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, rowNum);

                matrixRow.booleanDefaultValue = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_BOOL_DEFAULTVALUE, rowNum);
                matrixRow.stringDefaultValue = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_STRING_DEFAULTVALUE, rowNum);

                matrixRow.NumericDefaultValue = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DEFAULTVALUE, rowNum);
                matrixRow.Decimals = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DECIMALS, rowNum);
                matrixRow.IsWeight = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_ISWEIGHT, rowNum);
                matrixRow.MinEntry = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINENTRY, rowNum);
                matrixRow.MinFailure = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINFAILURE, rowNum);
                matrixRow.MinTolerance = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINTOLERANCE, rowNum);
                matrixRow.NominalValue = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_NOMINALVALUE, rowNum);
                matrixRow.MaxTolerance = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXTOLERANCE, rowNum);
                matrixRow.MaxFailure = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXFAILURE, rowNum);
                matrixRow.MaxEntry = myTTParameterMatrix.GetEditTextCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXENTRY, rowNum);

                ret.Parameters.Add(matrixRow);
            }

            return ret;
        }

        /// <summary>
        /// Text copy of one parameter row, one field per stored matrix column; name, type, unit and
        /// comment are not kept, as FillRowDetails rebuilds them from the code.
        /// </summary>
        protected class TTFormMatrixRow
        {
            public String ParamCode;
            public String Frequency;
            public String booleanDefaultValue;
            public String stringDefaultValue;
            public string NumericDefaultValue;
            public string Decimals;
            public string IsWeight;
            public string MinEntry;
            public string MinFailure;
            public string MinTolerance;
            public string NominalValue;
            public string MaxTolerance;
            public string MaxFailure;
            public string MaxEntry;
        }
        /// <summary>
        /// Text copy of the header used for duplicating; the code is kept but OnDuplicate clears it
        /// after reloading.
        /// </summary>
        protected class TTFormData
        {
            public String TemplateCode;

            public bool ItemChb;
            public string ItemCode;

            public bool ItemGroupChb;
            public string ItemGroup;

            public bool BatchNumberChb;

            public bool SupplierChb;
            public string SupplierCode;

            public bool SupplierGroupChb;
            public string SupplierGroup;

            public bool ResourceChb;
            public string ResourceCode;

            public bool ResourceGroupChb;
            public string ResourceGroup;

            public string SAPDocType;
            public string WMSWorkflowEvent;
            public string FailedQualityStatusCode;

            public string Remark;

            public List<TTFormMatrixRow> Parameters;
        }

        /// <summary>
        /// Puts a snapshot back: checkboxes, fields and remark are always set, combos only when the
        /// snapshot has a value, and each parameter becomes a new matrix row appended at the end.
        /// </summary>
        private void LoadFormData(TTFormData formData)
        {
            myItemCodeChb.CheckBox.Checked=formData.ItemChb;
            myItemCodeField.ValueAsString=formData.ItemCode;

            myItemGroupChb.CheckBox.Checked=formData.ItemGroupChb;
            
            // An empty group keeps the combo as it is rather than trying to select an empty value.
            if (!formData.ItemGroup.IsEmpty())
            {
                myItemGroupField.SetSelectedComboBoxValue(formData.ItemGroup);
            }

            myBatchNumberChb.CheckBox.Checked=formData.BatchNumberChb;

            mySupplierCodeChb.CheckBox.Checked=formData.SupplierChb;
            mySupplierCodeField.ValueAsString=formData.SupplierCode;

            mySupplierGroupChb.CheckBox.Checked=formData.SupplierGroupChb;
            if (!formData.SupplierGroup.IsEmpty())
            {
                mySupplierGroupField.SetSelectedComboBoxValue(formData.SupplierGroup);
            }

            myResourceCodeChb.CheckBox.Checked=formData.ResourceChb;
            myResourceCodeField.ValueAsString=formData.ResourceCode;

            myResourceGroupChb.CheckBox.Checked=formData.ResourceGroupChb;
            if (!formData.ResourceGroup.IsEmpty())
            {
                myResourceGroupField.SetSelectedComboBoxValue(formData.ResourceGroup);
            }

            if (!formData.SAPDocType.IsEmpty())
            {
                myDocumentTypeField.SetSelectedComboBoxValue(formData.SAPDocType);
            }
            if (!formData.WMSWorkflowEvent.IsEmpty())
            {
                myWMSWorkflowEventField.SetSelectedComboBoxValue(formData.WMSWorkflowEvent);
            }
            if (!formData.FailedQualityStatusCode.IsEmpty())
            {
                myQualityStatusField.SetSelectedComboBoxValue(formData.FailedQualityStatusCode);
            }
            
            myRemarkField.ValueAsString=formData.Remark;

            foreach (TTFormMatrixRow elem in formData.Parameters)
            {
                // The new row is the last one, so RowCount gives its index for the cells below.
                this.myTTParameterMatrix.SBOMatrix.AddRow(1, -1);
                int row=myTTParameterMatrix.RowCount;
                // The parameter code is set with SetParamcode rather than SetCellValue like the
                // other cells.
                myTTParameterMatrix.SetParamcode(elem.ParamCode, row );

                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY, row , elem.Frequency);

                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_BOOL_DEFAULTVALUE, row , elem.booleanDefaultValue);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_STRING_DEFAULTVALUE, row, elem.stringDefaultValue);

                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DEFAULTVALUE, row, elem.NumericDefaultValue);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DECIMALS, row , elem.Decimals);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_ISWEIGHT, row , elem.IsWeight);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINENTRY, row , elem.MinEntry);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINFAILURE, row , elem.MinFailure);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINTOLERANCE, row , elem.MinTolerance);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_NOMINALVALUE, row , elem.NominalValue);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXTOLERANCE, row , elem.MaxTolerance);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXFAILURE, row , elem.MaxFailure);
                myTTParameterMatrix.SetCellValue(Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXENTRY, row , elem.MaxEntry);

            }
        }

        /// <summary>
        /// Turns the shown record into a new unsaved copy: the form is snapshotted, switched to add
        /// mode, refilled from the snapshot, and its code and name cleared so the copy needs its
        /// own key.
        /// </summary>
        protected override void OnDuplicate()
        {
            base.OnDuplicate();
            try
            {
                this.Freeze();
                // Fields are enabled first so the reloaded values can be edited in the copy.
                this.SetFieldsEditable(true);

                // The snapshot is taken before FormMode changes and loaded after it, so the values
                // outlive the mode switch.
                TTFormData oldForm=this.SaveFormData();
                this.FormMode = BxFormMode.fm_ADD_MODE;
                this.LoadFormData(oldForm);

                // Rebuilds each row's name, type, unit and comment, which the snapshot did not
                // keep.
                myTTParameterMatrix.FillRowDetails();
                mySelectedRow=0;
                // Row 1 is unmarked and no row is shown in the panes until the user selects one.
                myTTParameterMatrix.SetRowSelected(1, false, false);
                myDateTimePane.Folder.Select();

                // Code and name are the only header values left empty.
                this.myCodeField.ValueAsString = "";
                myNameField.ValueAsString = "";


            }

            finally
            {
                this.UnFreeze();
            }

        }
        #region matrix

        /// <summary>
        /// Matrix for the parameters of a test template.
        /// </summary>
        public class Mtx_QCTestTemplateParameter : TordeniaQCMatrix, BxIChooseFromListClient
        {
            /// <summary>
            /// Matrix UID: "PQCTTPMTXV".
            /// </summary>
            public const string QCTTP_MATRIX = "PQCTTPMTXV";

            /// <summary>
            /// Matrix row column uid: "PQCTTPCODE".
            /// </summary>
            public const string QCTTP_MATRIX_CODE = "PQCTTPCODE";

            /// <summary>
            /// Matrix row column uid: "PQCTTPLNID".
            /// </summary>
            public const string QCTTP_MATRIX_LINEID = "PQCTTPLNID";
            
            /// <summary>
            /// Matrix row column uid: "PQCTTPPCD".
            /// </summary>
            public const string QCTTP_MATRIX_PARAMETERCODE = "PQCTTPPCD";

            /// <summary>
            /// Matrix row column uid: "PQCTTPPNM". Used for displaying translated parameter value names in the matrix.
            /// </summary>
            public const string QCTTP_MATRIX_PARAMETERNAMETRANS = "PQCTTPPNM";

            /// <summary>
            /// Matrix row column uid: "PQCTTPPTY".
            /// </summary>
            public const string QCTTP_MATRIX_PARAMETERTYPE = "PQCTTPPTY";

            /// <summary>
            /// Matrix row column uid: "PQCTTPUO".
            /// </summary>
            public const string QCTTP_MATRIX_UOM = "PQCTTPUO";

            /// <summary>
            /// Matrix row column uid: "PQCTTPCM".
            /// </summary>
            public const string QCTTP_MATRIX_COMMENT = "PQCTTPCM";

            /// <summary>
            /// Matrix row column uid: "PQCTTPDTR".
            /// </summary>
            public const string QCTTP_MATRIX_DISPLAYTRANSLATION = "PQCTTPDTR";



            /// <summary>
            /// Matrix row column uid: "PQCTTPDF"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_DEFAULTVALUE = "PQCTTPDF";

            /// <summary>
            /// Matrix row column uid: "PQCTTPDC"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_DECIMALS = "PQCTTPDC";

            /// <summary>
            /// Matrix row column uid: "U_TTPIW"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_ISWEIGHT = "U_TTPIW";

            /// <summary>
            /// Matrix row column uid: "PQCTTPME"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_MINENTRY = "PQCTTPME";

            /// <summary>
            /// Matrix row column uid: "PQCTTPMF"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_MINFAILURE = "PQCTTPMF";

            /// <summary>
            /// Matrix row column uid: "PQCTTPMT"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_MINTOLERANCE = "PQCTTPMT";

            /// <summary>
            /// Matrix row column uid: "PQCTTPNV"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_NOMINALVALUE = "PQCTTPNV";

            /// <summary>
            /// Matrix row column uid: "PQCTTPXT"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_MAXTOLERANCE = "PQCTTPXT";

            /// <summary>
            /// Matrix row column uid: "PQCTTPXF"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_MAXFAILURE = "PQCTTPXF";

            /// <summary>
            /// Matrix row column uid: "PQCTTPXE"
            /// </summary>
            public const string QCTTP_MATRIX_NUM_MAXENTRY = "PQCTTPXE";

            /// <summary>
            /// Matrix row column uid: "PQCTTPFR"
            /// </summary>
            public const string QCTTP_MATRIX_FREQUENCY = "PQCTTPFR";

            /// <summary>
            /// Matrix row column uid:"U_TTPBD" 
            /// </summary>
            public const string QCTTP_MATRIX_BOOL_DEFAULTVALUE = "U_TTPBD";

            /// <summary>
            /// Matrix row column uid:"PQCTTPSD" 
            /// </summary>
            public const string QCTTP_MATRIX_STRING_DEFAULTVALUE = "PQCTTPSD";

            /// <summary>
            /// The column index of the QCCode. Value is 3.
            /// </summary>
            public const int QCTTP_MATRIX_PARAMCODE_COLUMN = 3;

            /// <summary>
            /// Column wrappers, kept so InitializeComponent can bind them and set their editability
            /// and visibility.
            /// </summary>
            protected BxUIColumn myCodeColumn;
            protected BxUIColumn myLineIdColumn;
            protected BxUIColumn myParameterCodeColumn;
            protected BxUIColumn myParameterNameTransColumn;
            protected BxUIColumn myParameterTypeColumn;
            protected BxUIColumn myParameterUOMColumn;
            protected BxUIColumn myDisplayTranslationTransColumn;
            protected BxUIColumn myCommentColumn;
            protected BxUIColumn myNumDefaultValueColumn;
            protected BxUIColumn myNumDecimalsColumn;
            protected BxUIColumn myNumIsWeightColumn;
            protected BxUIColumn myNumMinEntryColumn;
            protected BxUIColumn myNumMinFailureColumn;
            protected BxUIColumn myNumMinToleranceColumn;
            protected BxUIColumn myNumNominalValueColumn;
            protected BxUIColumn myNumMaxToleranceColumn;
            protected BxUIColumn myNumMaxFailureColumn;
            protected BxUIColumn myNumMaxEntryColumn;
            protected BxUIColumn myFrequencyColumn;
            protected BxUIColumn myBoolDefaultValueColumn;
            protected BxUIColumn myStringDefaultValueColumn;

            /// <summary>
            /// Record count of the bound database data source. It can differ from RowCount until
            /// the matrix is flushed or reloaded, so callers check row indexes against both.
            /// </summary>
            public int MatrixDataSourceRowCount
            {
                get
                {
                    return myMatrixDataSource.Size;
                }
            }

            public Mtx_QCTestTemplateParameter(
            BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int rows)
                : base(app, parent, layoutConditions, uid, rows)
            {
            }

            /// <summary>
            /// Bound columns store to the template parameter table; name, type, unit, translation
            /// and comment are not bound and are filled by FillRowDetails. Only the parameter code
            /// is editable, and the code and line id columns are hidden.
            /// </summary>
            public override void InitializeComponent()
            {
                myCodeColumn = this.AddColumnNoTranslate(L.Code, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_CODE,
                BxFormItemTypes.it_EDIT, BxLinkedObject.lf_None);
                myCodeColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.CodeSBOColumn.ColumnName);

                myLineIdColumn = this.AddColumnNoTranslate(L.LineID, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_LINEID,
                BxFormItemTypes.it_EDIT, BxLinkedObject.lf_None);
                myLineIdColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.LineIdSBOColumn.ColumnName);

                myParameterCodeColumn = this.AddColumnForUDTFieldUID(L.Code, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERCODE,
                false, false, BxDataType.dt_SHORT_TEXT,
                 SoldaRen.Me.Parameters.CodeSBOColumn.MaxLength, null, BxLinkedObject.lf_Items, "ItemCode", new BxFormUI.CFLCondition[0]);
                myParameterCodeColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.ParamCodeColumn.ColumnName);

                myParameterNameTransColumn = this.AddColumnForUDTFieldUID(L.Name, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERNAMETRANS,
                false, false, BxDataType.dt_SHORT_TEXT,
                SoldaRen.Me.Parameters.NameSBOColumn.MaxLength, null, BxLinkedObject.lf_None);

                myParameterTypeColumn = this.AddColumnForUDTFieldUID(L.ValueType, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMETERTYPE,
                false, false, BxDataType.dt_SHORT_TEXT,
                SoldaRen.Me.Parameters.ValueTypeColumn.MaxLength, null, BxLinkedObject.lf_None);

                myParameterUOMColumn = this.AddColumnForUDTFieldUID(L.UoM, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_UOM,
                false, false, BxDataType.dt_SHORT_TEXT,
                SoldaRen.Me.Parameters.UoMColumn.MaxLength, null, BxLinkedObject.lf_None);

                myDisplayTranslationTransColumn = this.AddColumnForUDTFieldUID("Display Translation",
                    Mtx_QCTestTemplateParameter.QCTTP_MATRIX_DISPLAYTRANSLATION,
                    false, false, BxDataType.dt_SHORT_TEXT,
                SoldaRen.Me.Parameters.ParamNameTransKeyColumn.MaxLength, null, BxLinkedObject.lf_None);

                myCommentColumn = this.AddColumnForUDTFieldUID(L.Comment, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_COMMENT,
                false, false, BxDataType.dt_SHORT_TEXT,
                SoldaRen.Me.Parameters.ValueTypeColumn.MaxLength, null, BxLinkedObject.lf_None);

                myFrequencyColumn = this.AddColumnForUDTFieldUID(L.Frequency, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_FREQUENCY,
                false, false, BxDataType.dt_QUANTITY,
                10, null, BxLinkedObject.lf_None);
                myFrequencyColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.FrequencyColumn.ColumnName);

                myBoolDefaultValueColumn = this.AddColumnForUDTFieldUID("Boolean " + L.DefaultValue,
                    Mtx_QCTestTemplateParameter.QCTTP_MATRIX_BOOL_DEFAULTVALUE,
               false, false, BxDataType.dt_SHORT_TEXT,
                   SoldaRen.Me.TestTemplateParameter.DefaultBooleanValueColumn.MaxLength,
                   null, BxLinkedObject.lf_None);
                myBoolDefaultValueColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.DefaultBooleanValueColumn.ColumnName);

                myStringDefaultValueColumn = this.AddColumnForUDTFieldUID("String" + L.DefaultValue,
                    Mtx_QCTestTemplateParameter.QCTTP_MATRIX_STRING_DEFAULTVALUE,
               false, false, BxDataType.dt_SHORT_TEXT,
                    SoldaRen.Me.TestTemplateParameter.DefaultStrValueColumn.MaxLength,
                    null, BxLinkedObject.lf_None);
                myStringDefaultValueColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.DefaultStrValueColumn.ColumnName);

                myNumDefaultValueColumn = this.AddColumnForUDTFieldUID("Numeric " + L.DefaultValue,
                    Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DEFAULTVALUE,
               false, false, BxDataType.dt_QUANTITY,
                    10, null, BxLinkedObject.lf_None);
                myNumDefaultValueColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.DefaultNumericValueColumn.ColumnName);

                myNumDecimalsColumn = this.AddColumnForUDTFieldUID(L.Decimals, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_DECIMALS,
                false, false, BxDataType.dt_QUANTITY,
                2, null, BxLinkedObject.lf_None);
                myNumDecimalsColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.DecimalPlacesColumn.ColumnName);

                myNumIsWeightColumn = this.AddColumnForUDTFieldUID(L.IsWeight, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_ISWEIGHT,
                false, false, BxDataType.dt_SHORT_TEXT,
                1, null, BxLinkedObject.lf_None);
                myNumIsWeightColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.IsWeightColumn.ColumnName);

                myNumMinEntryColumn = this.AddColumnForUDTFieldUID(L.MinEntry, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINENTRY,
                false, false, BxDataType.dt_QUANTITY,
                10, null, BxLinkedObject.lf_None);
                myNumMinEntryColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.MinEntryValueColumn.ColumnName);

                myNumMinFailureColumn = this.AddColumnForUDTFieldUID(L.MinFailure, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINFAILURE,
                false, false, BxDataType.dt_QUANTITY,
                10, null, BxLinkedObject.lf_None);
                myNumMinFailureColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.MinFailValueColumn.ColumnName);

                myNumMinToleranceColumn = this.AddColumnForUDTFieldUID(L.MinTolerance, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MINTOLERANCE,
                false, false, BxDataType.dt_QUANTITY,
                10, null, BxLinkedObject.lf_None);
                myNumMinToleranceColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.MinOKValueColumn.ColumnName);

                myNumNominalValueColumn = this.AddColumnForUDTFieldUID(L.NominalValue, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_NOMINALVALUE,
                false, false, BxDataType.dt_QUANTITY,
                10, null, BxLinkedObject.lf_None);
                myNumNominalValueColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.NominalValueColumn.ColumnName);

                myNumMaxToleranceColumn = this.AddColumnForUDTFieldUID(L.MaxTolerance, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXTOLERANCE,
                false, false, BxDataType.dt_QUANTITY,
                10, null, BxLinkedObject.lf_None);
                myNumMaxToleranceColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.MaxOKValueColumn.ColumnName);

                myNumMaxFailureColumn = this.AddColumnForUDTFieldUID(L.MaxFailure, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXFAILURE,
                false, false, BxDataType.dt_QUANTITY,
                10, null, BxLinkedObject.lf_None);
                myNumMaxFailureColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.MaxFailValueColumn.ColumnName);

                myNumMaxEntryColumn = this.AddColumnForUDTFieldUID(L.MaxEntry, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_NUM_MAXENTRY,
                false, false, BxDataType.dt_QUANTITY,
                10, null, BxLinkedObject.lf_None);
                myNumMaxEntryColumn.Column.DataBind.SetBound(true, SoldaRen.Me.TestTemplateParameter.DBTableName(),
                    SoldaRen.Me.TestTemplateParameter.MaxEntryValueColumn.ColumnName);


                myCodeColumn.Editable = false;
                myLineIdColumn.Editable = false;
                myParameterNameTransColumn.Editable = false;
                myParameterTypeColumn.Editable = false;
                myParameterUOMColumn.Editable = false;
                myDisplayTranslationTransColumn.Editable = false;
                myCommentColumn.Editable = false;
                myFrequencyColumn.Editable = false;
                myBoolDefaultValueColumn.Editable = false;
                myStringDefaultValueColumn.Editable = false;
                myNumDefaultValueColumn.Editable = false;
                myNumDecimalsColumn.Editable = false;
                myNumIsWeightColumn.Editable = false;
                myNumMinEntryColumn.Editable = false;
                myNumMinFailureColumn.Editable = false;
                myNumMinToleranceColumn.Editable = false;
                myNumNominalValueColumn.Editable = false;
                myNumMaxToleranceColumn.Editable = false;
                myNumMaxFailureColumn.Editable = false;
                myNumMaxEntryColumn.Editable = false;

                myCodeColumn.Visible = false;
                myLineIdColumn.Visible = false;

                base.InitializeComponent();
                this.DefaultHeight = 200;
                this.AutoResizeColumns();
            }

            /// <summary>
            /// The database data source can only be fetched after the form has loaded;
            /// MatrixDataSourceRowCount, AppendRowDS and the flush rely on it.
            /// </summary>
            public override void OnLoadCompleted(BxFormUI form)
            {
                base.OnLoadCompleted(form);
                // The source is looked up by the parameter table name, the same table the columns
                // are bound to.
                myMatrixDataSource = this.ParentForm.SBOFormDBDataSources.Item(SoldaRen.Me.TestTemplateParameter.DBTableName());
            }

            /// <summary>
            /// Replaces the default list for the parameter code column with the add-on's own
            /// parameter list, seeded with the cell's current text, and cancels the default.
            /// </summary>
            public override void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
            {
                if (eventData.BeforeAction)
                {
                    if (eventData.ColUID == QCTTP_MATRIX_PARAMETERCODE)
                    {
                        string matrixCellValue = this.GetEditTextCellValue(eventData.ColUID, eventData.Row);
                        ((TordeniaQualityAddOnPlugin)this.App).ServiceManager.UIFactory.NewCFL_QCParameters(this, UniqueID, eventData.ColUID, eventData.Row, matrixCellValue);
                        // Cancelling keeps the platform from opening its own list as well.
                        bubbleEvent.Value = false;
                    }
                }
            }

            /// <summary>
            /// On the parameter code link, the code is passed through the post office property
            /// before the parameter display form is opened, so that form can show it; the default
            /// link action is cancelled.
            /// </summary>
            public override void ItemEvent_MatrixLinkPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
            {
                base.ItemEvent_MatrixLinkPressed(eventData, bubbleEvent);

                if (eventData.BeforeAction)
                {
                    if (eventData.ColUID == QCTTP_MATRIX_PARAMETERCODE)
                    {
                        string matrixCellValue = this.GetEditTextCellValue(eventData.ColUID, eventData.Row);
                        ((TordeniaQualityAddOnPlugin)this.App).ServiceManager.PostOffice.MDParameters_ItemToDisplayWhenQCParametersFormOpened = matrixCellValue;
                        ((TordeniaQualityAddOnPlugin)this.App).ServiceManager.UIFactory.NewFrm_QCParametersDisplay();
                        bubbleEvent.Value = false;
                    }
                }
            }

            /// <summary>
            /// Adds nothing to the base handling.
            /// </summary>
            public override void ItemEventHandler(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
            {
                base.ItemEventHandler(eventData, bubbleEvent);
             }


            /// <summary>
            /// Fills a row from a picked parameter: code, name, type, unit, comment and translation
            /// key, then selects the row and shows its pane. Results for another matrix are
            /// ignored, and only the first picked row is used.
            /// </summary>
            public virtual void OnCFLElementsPicked(DataTable result, BxCFLContextBase context)
            {
                if (context.MatrixID != this.UniqueID)
                {
                    return;
                }
                if (result != null 
                    && result.Rows.Count > 0)
                {
                    DataRow row = result.Rows[0];
                    // The code is written without cell validation, unlike the other cells set
                    // through SetCellValue.
                    this.Matrix.SetCellWithoutValidation(context.MatrixRow, QCTTP_MATRIX_PARAMETERCODE, row[SoldaRen.Me.Parameters.CodeSBOColumn.ColumnName].ToString());

                    this.SetCellValue(QCTTP_MATRIX_PARAMETERNAMETRANS, context.MatrixRow, row[SoldaRen.Me.Parameters.NameSBOColumn.ColumnName].ToString());

                    // The stored value type is turned into the enum and back to its name, so the
                    // cell holds exactly the text GetTypeCodeOfSelectedParameterRow compares
                    // against.
                    SoldaRen.QCParameterValueTypesEnum typeEnum =
                     SoldaRen.QCParameterValueTypes.ToEnum(row[SoldaRen.Me.Parameters.ValueTypeColumn.ColumnName].ToString());

                    this.SetCellValue(QCTTP_MATRIX_PARAMETERTYPE, context.MatrixRow,
                    typeEnum.ToString());

                    this.SetCellValue(QCTTP_MATRIX_UOM, context.MatrixRow,  row[SoldaRen.Me.Parameters.UoMColumn.ColumnName].ToString());
                    this.SetCellValue(QCTTP_MATRIX_COMMENT, context.MatrixRow, row[SoldaRen.Me.Parameters.CommentColumn.ColumnName].ToString());
                    this.SetCellValue(QCTTP_MATRIX_DISPLAYTRANSLATION, context.MatrixRow, row[SoldaRen.Me.Parameters.ParamNameTransKeyColumn.ColumnName].ToString());
                    // Selecting the row and calling SelectPane shows the new parameter's pane at
                    // once.
                    this.SetRowSelected(context.MatrixRow, true, false);
                    ((Frm_QCTestTemplate)(this.ContainerForm)).SelectPane(context.MatrixRow);
                    // A pick in OK mode moves the form to update mode so that the change gets
                    // saved.
                    if (this.ContainerForm.SBOForm.Mode.Equals(BoFormMode.fm_OK_MODE))
                    {
                        this.ContainerForm.SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
                    }

                    

                }


            }

            /// <summary>
            /// Writes a parameter code into a row without cell validation; used by LoadFormData
            /// when rows are refilled.
            /// </summary>
            public virtual void SetParamcode(string paramCode, int row)
            {
                this.Matrix.SetCellWithoutValidation(row, QCTTP_MATRIX_PARAMETERCODE, paramCode);

            }


            /// <summary>
            /// Appends a record to the data source and reloads the matrix, then clears the new last
            /// row's cells, with 3 for decimals, fills details and focuses its parameter code.
            /// Starting from an empty source, two records are inserted and focus goes to row 1;
            /// otherwise one record and focus on the last row.
            /// </summary>
            public override void AppendRowDS()
            {
                try
                {
                    bool autoFocus = false;
                    this.ParentForm.Freeze();
                    // Pending edits are flushed before LoadFromDataSource reloads the matrix and
                    // would overwrite them.
                    if (this.RowCount > 0)
                    {
                        this.FlushToDataSource();
                    }
                    // Inserting at index Size puts the record after the last one.
                    this.myMatrixDataSource.InsertRecord(this.myMatrixDataSource.Size);
                    if (this.myMatrixDataSource.Size ==1)
                    {
                        this.myMatrixDataSource.InsertRecord(this.myMatrixDataSource.Size);                        
                        autoFocus = true;
                    }

                    // The matrix is reloaded from the data source, so RowCount now includes the
                    // new rows.
                    Matrix.LoadFromDataSource();

                    this.SetCellValue(QCTTP_MATRIX_PARAMETERCODE, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_PARAMETERNAMETRANS, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_PARAMETERTYPE, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_UOM, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_COMMENT, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_DISPLAYTRANSLATION, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_FREQUENCY, this.RowCount, "");

                    this.SetCellValue(QCTTP_MATRIX_NUM_DEFAULTVALUE, this.RowCount, "");
                    // Decimals starts at 3, the same default the float pane shows for an empty
                    // cell.
                    this.SetCellValue(QCTTP_MATRIX_NUM_DECIMALS, this.RowCount, "3");
                    this.SetCellValue(QCTTP_MATRIX_NUM_ISWEIGHT, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_NUM_MINENTRY, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_NUM_MINFAILURE, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_NUM_MINTOLERANCE, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_NUM_NOMINALVALUE, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_NUM_MAXFAILURE, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_NUM_MAXTOLERANCE, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_NUM_MAXENTRY, this.RowCount, "");

                    this.SetCellValue(QCTTP_MATRIX_BOOL_DEFAULTVALUE, this.RowCount, "");
                    this.SetCellValue(QCTTP_MATRIX_STRING_DEFAULTVALUE, this.RowCount, "");
                    
                    // Refreshes the descriptive columns of every row, so the cleared last row gets
                    // empty descriptive values.
                    FillRowDetails();
                    // Column index 3 is the parameter code column, per
                    // QCTTP_MATRIX_PARAMCODE_COLUMN.
                    if (autoFocus)
                    {
                        this.SBOMatrix.SetCellFocus(1, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMCODE_COLUMN);
                    }
                    else
                    {
                        this.SBOMatrix.SetCellFocus(this.RowCount, Mtx_QCTestTemplateParameter.QCTTP_MATRIX_PARAMCODE_COLUMN);
                    }
                }
                finally
                {
                    // The parent form is unfrozen in finally, so an exception during the append
                    // does not leave it frozen.
                    this.ParentForm.UnFreeze();
                }
            }

            /// <summary>
            /// Rebuilds the descriptive columns of every row from the parameter master: collects
            /// the non-empty codes, reads all their parameters in one call, indexes them by code,
            /// then writes name, type, unit, translation key and comment to each row's user data
            /// source values. Rows with no code get empty values, so nothing is left over from an
            /// earlier parameter.
            /// </summary>
            public override void FillRowDetails()
            {
                if (this.RowCount > 0)
                {
                    List<String> paramCodes = new List<string>();

                    // Rows with an empty code are skipped when collecting, so a new blank row adds
                    // nothing to the lookup.
                    for (int rowNum = 1; rowNum <= this.RowCount; rowNum++)
                    {
                        string paramCode = this.GetEditTextCellValue(QCTTP_MATRIX_PARAMETERCODE, rowNum);
                        if (!paramCode.IsEmpty())
                        {
                            paramCodes.Add(paramCode);
                        }
                    }

                    BxDictionary<string,SoldaRen.ParametersRow> paramNameTransDictionary = 
                        new BxDictionary<string,SoldaRen.ParametersRow>();

                    // One database call covers all rows, instead of one call per row.
                    foreach (SoldaRen.ParametersRow paramRow in ((TordeniaQualityAddOnPlugin)this.App).BusinessTransactions
                        .Parameters_GetParametersByCodes(this.App.DBConnectionParams, paramCodes))
                    {
                        paramNameTransDictionary.Add(paramRow.CodeSBO, paramRow);
                    }

                    for (int rowNum = 1; rowNum <= this.RowCount; rowNum++)
                    {
                        string paramCode = this.GetEditTextCellValue(QCTTP_MATRIX_PARAMETERCODE, rowNum);
                        NamedStringArray values = new NamedStringArray();
                        if (!paramCode.IsEmpty())
                        {
                            SoldaRen.ParametersRow paramRow = paramNameTransDictionary[paramCode];
                            // Empty master values are written as "", so every row gets all five
                            // columns set.
                            values.Add(QCTTP_MATRIX_PARAMETERNAMETRANS, !paramRow.NameSBO.IsEmpty() ? paramRow.NameSBO : "");
                            values.Add(QCTTP_MATRIX_PARAMETERTYPE, !paramRow.ValueType.IsEmpty() ? paramRow.ValueType.ToString() : "");
                            values.Add(QCTTP_MATRIX_UOM, !paramRow.UoM.IsEmpty() ? paramRow.UoM : "");
                            values.Add(QCTTP_MATRIX_DISPLAYTRANSLATION, !paramRow.ParamNameTransKey.IsEmpty() ? paramRow.ParamNameTransKey : "");
                            values.Add(QCTTP_MATRIX_COMMENT, !paramRow.Comment.IsEmpty() ? paramRow.Comment : "");
                        }
                        else
                        {
                            values.Add(QCTTP_MATRIX_PARAMETERNAMETRANS, "");
                            values.Add(QCTTP_MATRIX_PARAMETERTYPE, "");
                            values.Add(QCTTP_MATRIX_UOM, "");
                            values.Add(QCTTP_MATRIX_DISPLAYTRANSLATION, "");
                            values.Add(QCTTP_MATRIX_COMMENT, "");
                        }

                        // The values go to the row's user data sources, not to the bound database
                        // columns, so they are never saved with the template.
                        this.SetRowValuesUDS(rowNum,values);
                    }

                }

            }
        }
        #endregion

    }
}

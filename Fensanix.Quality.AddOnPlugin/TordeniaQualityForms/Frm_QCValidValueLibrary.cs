/*
 * A form for browsing and editing valid value library records, built on a navigable UDO form base.
 * Each constructor passes the base one of nothing, a code to display, or a CFL caller form.
 * PreInitialize keeps a string parameter. OnLoadCompleted then writes that code into the Code
 * item, locks the fields and clicks OK to run the lookup. Navigation and reference checks go
 * through App.BusinessTransactions with App.DBConnectionParams. After each record load,
 * FormDataEvent_Load re-reads the row by the displayed code, so CurrentDataRow and
 * CurrentDataRowPKValue follow the record on screen.
 */
using AlbeTix;
using BelvoTor;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using Fensanix.Quality.Localization;
using RennoVo;
using SAPbouiCOM;
using System;
using System.Data;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQualityForms
{
	public class Frm_QCValidValueLibrary : TordeniaQCFormUDONavigable
    {
        #region constants

        public const string FORM_TYPE_CODE = "PMXQCVVL";

        public const string FRM_VVL_REMARK_FIELD = "PMXQCVVREM";

        #endregion constants

        protected BxLabeledItem myNameTransKeyField;
        protected BxLabeledItem myRemarkField;
        protected String myValidValueCodeToFindAndDisplay;

        /// <summary>
        /// Narrows the base App to the plugin type so BusinessTransactions and DBConnectionParams
        /// can be reached.
        /// </summary>
        protected new TordeniaQualityAddOnPlugin App
        {
            get { return (TordeniaQualityAddOnPlugin)base.App; }
        }

        public Frm_QCValidValueLibrary(BxApplication app) 
            : base(app, FORM_TYPE_CODE, L.ValidValueLibrary, 400, 200, 2, "PMXUVAVL", null)
        { }

        public Frm_QCValidValueLibrary(BxApplication app, String itemToFind)
            : base(app, FORM_TYPE_CODE, L.ValidValueLibrary, 400, 200, 2, "PMXUVAVL", itemToFind)
        { }

        public Frm_QCValidValueLibrary(BxApplication app, CFL_QCValidValueLibrary cflCallerForm)
            : base(app, FORM_TYPE_CODE, L.ValidValueLibrary, 400, 200, 2, "PMXUVAVL", cflCallerForm)
        { }


        /// <summary>
        /// Typed view over the base's myCurrentDataRow; the getter's cast throws if the stored row
        /// is not a ValidValueLibraryRow.
        /// </summary>
        protected SoldaRen.ValidValueLibraryRow CurrentDataRow
        {
            get { return (SoldaRen.ValidValueLibraryRow)myCurrentDataRow; }
            set { myCurrentDataRow = value; }
        }

        protected override object CurrentDataRowPKValue
        {
            get
            {
                // Null until FormDataEvent_Load has set a row, so callers get no key before the
                // first record load.
                if (CurrentDataRow == null)
                    return null;
                return CurrentDataRow.Code;
            }
        }

        protected override DataRow NavigateRecord(object pkValue, BxNavigationType type, out BxNavigationResultType resultType)
        {
            // The base supplies the direction and key; resultType reports how the move turned out.
            return App.BusinessTransactions.ValidValueLibrary_Navigate(App.DBConnectionParams, type, pkValue, out resultType);
        }


        public override void InitializeComponent()
        {
            BxItemBox itemBox = new BxItemBox(App, this, 
                new BxLayoutConditions(2, true, 5, false ));

            myCodeField = itemBox.AddLabeledItemForDataTableColumn(
                SoldaRen.Me.ValidValueLibrary.CodeSBOColumn, 0, default(BxLinkedObject),
                L.Code, false, false, true, 
                SoldaRen.Me.ValidValueLibrary.CodeSBOColumn.ColumnName, BxCoreUtility.DBTableName(SoldaRen.Me.ValidValueLibrary), true);

            myNameField = itemBox.AddLabeledItemForDataTableColumn(
                SoldaRen.Me.ValidValueLibrary.NameSBOColumn, 0, default(BxLinkedObject),
                L.Name, false, false, true, 
                SoldaRen.Me.ValidValueLibrary.NameSBOColumn.ColumnName, BxCoreUtility.DBTableName(SoldaRen.Me.ValidValueLibrary), true);

            myNameTransKeyField = itemBox.AddLabeledItemForDataTableColumn(
                SoldaRen.Me.ValidValueLibrary.ValueNameTransKeyColumn, 0, default(BxLinkedObject),
                L.NameTransKey, false, false, true,
                SoldaRen.Me.ValidValueLibrary.ValueNameTransKeyColumn.ColumnName, BxCoreUtility.DBTableName(SoldaRen.Me.ValidValueLibrary), true);

            myRemarkField = itemBox.AddLabeledExtEdit(L.Remark,
                     FRM_VVL_REMARK_FIELD, 0, 3, default(BxLinkedObject),
                     SoldaRen.Me.ValidValueLibrary.RemarkColumn.ColumnName, BxCoreUtility.DBTableName(SoldaRen.Me.ValidValueLibrary),
                     BxDataType.dt_LONG_TEXT, 250);

            myCancelledChb = itemBox.AddLabeledItemForDataTableColumn(
                SoldaRen.Me.ValidValueLibrary.CanceledSBOColumn, 0, default(BxLinkedObject),
                L.Cancelled, false, false, true,
                SoldaRen.Me.ReasonCodes.CanceledSBOColumn.ColumnName, BxCoreUtility.DBTableName(SoldaRen.Me.ValidValueLibrary), true);

            AddOKButton();
            AddCancelButton();
            base.InitializeComponent();
        }

        protected override void SetFieldsForFind(DataRow row)
        {
            base.SetFieldsForFind(row);
            SoldaRen.ValidValueLibraryRow validValueLibRow = (SoldaRen.ValidValueLibraryRow)row;

            // The Code field is filled from CodeSBO after the base has set its own fields.
            myCodeField.ValueAsString = validValueLibRow.CodeSBO;
        }

        protected override void SetFieldsEditable(bool editable)
        {
            base.SetFieldsEditable(editable);
            // Only the name translation key and remark are toggled here, on top of whatever the
            // base enables or disables.
            this.myNameTransKeyField.Enable = editable;
            this.myRemarkField.Enable = editable;
        }

        protected override bool IsCurrentDataReferenced()
        {
            // Uses the code currently in the Code field, not CurrentDataRow, to decide whether the
            // record is referenced.
            return App.BusinessTransactions.ValidValueLibrary_IsReferenced(App.DBConnectionParams, myCodeField.ValueAsString);
        }

        protected override void PreInitialize(object instanceParam)
        {
            // Only a string parameter is kept; a CFL caller form or null goes to the base without
            // setting the code to display.
            if (instanceParam is String)
            {
                myValidValueCodeToFindAndDisplay = (String)instanceParam;
            }

            base.PreInitialize(instanceParam);
        }

        protected override void OnLoadCompleted()
        {
            base.OnLoadCompleted();

            if (myValidValueCodeToFindAndDisplay != null)
            {
                ((EditText)this.FindItem("Code").Specific).Value = myValidValueCodeToFindAndDisplay;
                // The fields are locked before OK is clicked, so the record found by this code
                // opens read-only.
                SetFieldsEditable(false);
                ClickOKButton();
            }
        }

        public override void FormDataEvent_Load(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent)
        {
            base.FormDataEvent_Load(eventData, bubbleEvent);

            // With BeforeAction false the record is already on the form, so the Code field holds
            // the loaded code.
            if (!eventData.BeforeAction)//we have to be called after the record has been loaded
            {
                String validValueCode = this.myCodeField.ValueAsString;
                SoldaRen.ValidValueLibraryDataTable validValueLibRows = App.BusinessTransactions.ValidValueLibrary_GetValidValueByCode(App.DBConnectionParams, validValueCode);

                // Zero or several matching rows throw, and CurrentDataRow keeps its previous
                // value.
                if (validValueLibRows.Count == 1)
                {
                    CurrentDataRow = validValueLibRows[0];
                }
                else
                {
                    throw new Exception("It shouldn't be happened - not exactly one valid value should be loaded " + validValueCode);
                }
            }
        }
    }
}

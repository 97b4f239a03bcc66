/*
 * A form for viewing and maintaining reason code records, built on a navigable base form.
 * InitializeComponent binds the code, name, name translation key, remark and cancelled fields to
 * ReasonCodes table columns. Navigation goes through ReasonCodes_Navigate, keyed by the current
 * row's Code. The base class's edit and find handling is extended here for the two fields this
 * class declares. The referenced check queries by the code field's value.
 */
using System.Data;
using AlbeTix;
using BelvoTor;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using Fensanix.Quality.Localization;
using RennoVo;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQualityForms
{
	/// <summary>
	/// View and maintain reason codes.
	/// </summary>
	public class Frm_QCReasonCodes : TordeniaQCFormUDONavigable
	{
        #region Constants
        /// <summary>
		/// Form type code.
		/// </summary>
		public const string FORM_TYPE_CODE = "PMXQCRSN";
        /// <summary>
        /// Remark field.
        /// </summary>
        public const string FRM_REASONCODE_REMARK_FIELD = "PMXQCRSNRM";
        #endregion

        /// <summary>
        /// Hides the base App with the plugin type so BusinessTransactions and DBConnectionParams
        /// can be reached; the cast throws if the base application is of another type.
        /// </summary>
        protected new TordeniaQualityAddOnPlugin App
		{
			get { return (TordeniaQualityAddOnPlugin)base.App; }
		}

        #region Controls
        /// <summary>
        /// Name translation key.
        /// </summary>
        protected BxLabeledItem myNameTransKeyField;
        /// <summary>
        /// Remark.
        /// </summary>
        protected BxLabeledItem myRemarkField;
        #endregion


        /// <summary>
        /// Create a reason codes view and maintenance form.
        /// </summary>
        /// <param name="app">Application reference.</param>
        public Frm_QCReasonCodes(BxApplication app)
            : base(app, FORM_TYPE_CODE, L.ReasonCodes, 400, 200, 2, "PMXURECO", null)
		{
		}


        /// <summary>
        /// Typed view of the base myCurrentDataRow; a null row passes through the cast, while a row
        /// of another type throws InvalidCastException.
        /// </summary>
        protected SoldaRen.ReasonCodesRow CurrentDataRow
        {
            get
            {
                return (SoldaRen.ReasonCodesRow)this.myCurrentDataRow;
            }
            set
            {
                this.myCurrentDataRow = value;
            }
        }


        protected override DataRow NavigateRecord(object pkValue, BxNavigationType type, out BxNavigationResultType resultType)
        {
            // The business layer picks the record from the navigation type and the current key and
            // reports the outcome through resultType.
            return App.BusinessTransactions.ReasonCodes_Navigate(this.App.DBConnectionParams, type, pkValue, out resultType);
        }


        protected override object CurrentDataRowPKValue
        {
            get
            {
                // Uses the Code column, not CodeSBO, as the navigation key, and null when no row
                // is loaded.
                return this.CurrentDataRow == null ? null : this.CurrentDataRow.Code;
            }
        }


        /// <summary>
        /// Initialize components within a form.
        /// </summary>
        public override void InitializeComponent()
		{
            BxItemBox iItemBox = new BxItemBox(this.App, this, new BxLayoutConditions(2, true, 5, false));
            myCodeField = iItemBox.AddLabeledItemForDataTableColumn(
                SoldaRen.Me.ReasonCodes.CodeSBOColumn, 
                0, 
                default(BxLinkedObject),
                L.Code,
                false,
                false,
                true,
                SoldaRen.Me.ReasonCodes.CodeSBOColumn.ColumnName,
                BxCoreUtility.DBTableName(SoldaRen.Me.ReasonCodes),
                true);
            myNameField = iItemBox.AddLabeledItemForDataTableColumn(
                SoldaRen.Me.ReasonCodes.NameSBOColumn,
                0,
                default(BxLinkedObject),
                L.Name,
                false,
                false,
                true,
                SoldaRen.Me.ReasonCodes.NameSBOColumn.ColumnName,
                BxCoreUtility.DBTableName(SoldaRen.Me.ReasonCodes),
                true);
            myNameTransKeyField = iItemBox.AddLabeledItemForDataTableColumn(
                SoldaRen.Me.ReasonCodes.ReasonNameTransKeyColumn,
                0,
                default(BxLinkedObject),
                L.NameTransKey,
                false,
                false,
                true,
                SoldaRen.Me.ReasonCodes.ReasonNameTransKeyColumn.ColumnName,
                BxCoreUtility.DBTableName(SoldaRen.Me.ReasonCodes),
                true);
            this.myRemarkField = iItemBox.AddLabeledExtEdit(
                L.Remark,
                FRM_REASONCODE_REMARK_FIELD,
                0,
                3,
                default(BxLinkedObject),
                SoldaRen.Me.ReasonCodes.RemarkColumn.ColumnName,
                BxCoreUtility.DBTableName(SoldaRen.Me.ReasonCodes),
                BxDataType.dt_LONG_TEXT,
                250);
            myCancelledChb = iItemBox.AddLabeledItemForDataTableColumn(
                SoldaRen.Me.ReasonCodes.CanceledSBOColumn,
                0,
                default(BxLinkedObject),
                L.Cancelled,
                false,
                false,
                true,
                SoldaRen.Me.ReasonCodes.CanceledSBOColumn.ColumnName,
                BxCoreUtility.DBTableName(SoldaRen.Me.ReasonCodes),
                true);
            AddOKButton();
            AddCancelButton();
            base.InitializeComponent();
		}


        protected override void SetFieldsEditable(bool editable)
        {
            base.SetFieldsEditable(editable);
            // The base call runs first; only the two fields declared in this class are toggled
            // here.
            this.myNameTransKeyField.Enable = editable;
            this.myRemarkField.Enable = editable;
        }

        protected override void SetFieldsForFind(DataRow row)
        {
            base.SetFieldsForFind(row);
            SoldaRen.ReasonCodesRow iRow = (SoldaRen.ReasonCodesRow)row;
            // Find mode shows the CodeSBO value in the code field once the base has filled in the
            // row.
            myCodeField.ValueAsString = iRow.CodeSBO;
        }


        protected override bool IsCurrentDataReferenced()
        {
            // Checks by the value shown in the code field, not by CurrentDataRowPKValue.
            return App.BusinessTransactions.ReasonCodes_IsReferenced(this.App.DBConnectionParams, this.myCodeField.ValueAsString);
        }

    }
}

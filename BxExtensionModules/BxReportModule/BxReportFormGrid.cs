/*
 * Lists report layouts in a single-selection, read-only grid. FillGrid copies each layout row's
 * code, name, file and printer into the grid. It also fills a display column that adds a suffix to
 * the default layout's name, then selects the requested row. GetSelectedLayout reads the hidden
 * Code of the selected grid row and fetches the full layout again through the report module's
 * BOTransactions.
 */
namespace BxExtensionModules.BxReportModule {
	using System;

	using TxLocalization;
	using AlbeTix;
	using BelvoTor;
	using TxDataSets;

	internal partial class BxReportFormGrid : BxGridDA {
		/// <summary>
		/// This suffix marks the default layout in the display column, and its length is added to
		/// that column's width in InitializeComponent.
		/// </summary>
		private string DEFAULTLAYOUTSTRING
		{
			get
			{
				return F.DefaultXSuffix;
			}
		}
		
		public BxReportModule ReportModule {
			get {
				return myReportModule;
			}
		}
		
		public override void InitializeComponent() {
			myCodeColumn = AddColumnForDataColumn(TxDataSet.Me.ReportModule.CodeColumn, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			myCodeColumn.Editable = false;
			myCodeColumn.Visible = false;
			myNameColumn = AddColumnForDataColumn(TxDataSet.Me.ReportModule.NameColumn, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			myNameColumn.Editable = false;
			myNameColumn.Visible = false;
			myCNameColumn = AddColumn(F.ReportLayout, UID_DefaultColumn, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, BxCoreUtility.GetDataColumnMaxLength(TxDataSet.Me.ReportModule.NameColumn) + DEFAULTLAYOUTSTRING.Length + 5, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			myCNameColumn.Editable = false;
			myFileColumn = AddColumnForDataColumn(TxDataSet.Me.ReportModule.FileColumn, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			myFileColumn.Editable = false;
			myPrinterColumn = AddColumnForDataColumn(TxDataSet.Me.ReportModule.PrinterNameColumn, SAPbouiCOM.BoLinkedObject.lf_UserDefinedObject);
			myPrinterColumn.Editable = false;
			SelectionMode = SAPbouiCOM.BoMatrixSelect.ms_Single;
			base.InitializeComponent();
		}
		
		protected virtual int GetSelectedRow() {
			if (this.AsGrid.Rows == null || this.AsGrid.Rows.SelectedRows == null || this.AsGrid.Rows.SelectedRows.Count == 0)
				return -1;
			else
				return this.AsGrid.Rows.SelectedRows.Item(0, SAPbouiCOM.BoOrderType.ot_RowOrder);
		}

		public TxDataSet.ReportModuleRow GetSelectedLayout() {
			int curRow = GetSelectedRow();
			// With no selection curRow is -1 and there is no layout to return.
			if (curRow < 0)
				return null;
			// The Code column is hidden but still filled, so the layout can be looked up by its
			// key instead of being rebuilt from grid text.
			string code = GetValueString(TxDataSet.Me.ReportModule.CodeColumn, curRow);
			return myReportModule.BOTransactions.ReportModule_GetByCode(App.DBConnectionParams, code);
		}
		
		public virtual void FillGrid(TxDataSet.ReportModuleDataTable table, string defaultCode, string codeToSelect) {
			// If no row's code equals codeToSelect, curRow stays 0 and the first row is selected.
			int curRow = 0;
			myDefaultLayoutCode = defaultCode;
			
			Empty();

			AppendRows(table.Count);

			var da = GetDataTableData();
			int i = 0;
			foreach (TxDataSet.ReportModuleRow modRow in table) {
				da.SetValueString(i, TxDataSet.Me.ReportModule.CodeColumn, modRow.Code);
				da.SetValueString(i, TxDataSet.Me.ReportModule.NameColumn, modRow.Name);
				da.SetValueString(i, TxDataSet.Me.ReportModule.FileColumn, modRow.File);
				da.SetValueString(i, TxDataSet.Me.ReportModule.PrinterNameColumn, modRow.PrinterName);
				// Only the row whose code equals defaultCode shows the name with the suffix; all
				// other rows show the plain name.
				da.SetValueString(i, UID_DefaultColumn, (modRow.Code == myDefaultLayoutCode ? modRow.Name + DEFAULTLAYOUTSTRING : modRow.Name));
				if (modRow.Code == codeToSelect) curRow = i;
				i++;
			}
			SetDataTableData(da);
			AutoResizeColumnsAndSetRowHeadersWidth();
			
			// An empty table has no row 0, so nothing is selected then.
			if (table.Count > 0)
				AsGrid.Rows.SelectedRows.Add(curRow);
		}
		
	}
}

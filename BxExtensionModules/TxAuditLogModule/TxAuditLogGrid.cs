/*
 * Read-only, single-selection grid of audit rows. Load keeps the table and fills the grid. A
 * message link or a double-click records the row and opens a new detail form through
 * Navigate(New). Navigate moves the current row, clamps it to the grid, selects it and pushes the
 * matching audit row into the detail form. That form's navigation buttons return here through the
 * viewer form.
 */
namespace BxExtensionModules.TxAuditLogModule {
	using System;
	
	using TxLocalization;
	using AlbeTix;
	using TxDataSets;

	public partial class TxAuditLogGrid : BxGridDA {
		public TxAuditLogGrid(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int rows) : base(app, parent, layoutConditions, uid, rows, false, null) {
		}
		
		public override void InitializeComponent() {
			TxDataSet.AuditDataTable auditTable = TxDataSet.Me.Audit;
			
			AddColumnForDataColumn(auditTable.CodeColumn, SAPbouiCOM.BoLinkedObject.lf_None).Visible = false;
			AddColumnForDataColumn(auditTable.DateColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.TimeColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			myMessageColumn = AddColumnForDataColumn(auditTable.MessageColumn, SAPbouiCOM.BoLinkedObject.lf_Items);
			AddColumnForDataColumn(auditTable.TransactionTypeColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.TransactionNameColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.TransactionIDColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.TransactionInputColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.MessageTypeColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.MessageTableColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.RowTypeColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.SequenceNumberColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.AddOnNameColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.AddOnVersionColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.UserNameColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(auditTable.SourceMachineColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			
			myCurrentRow = -1;
			SetEditable(false);
			
			base.InitializeComponent();
		}
		
		public override void OnLoadCompleted(BxFormUI form) {
			base.OnLoadCompleted(form);
			CalculateDataColumnMappings(TxDataSet.Me.Audit);
			SelectionMode = SAPbouiCOM.BoMatrixSelect.ms_Single;
		}
		
		internal void Load(TxDataSet.AuditDataTable auditTable) {
			// Navigate indexes this table with the grid row number, so grid rows and table rows
			// must stay in the same order.
			myAuditTable = auditTable;
			LoadFromDataTable(auditTable, true);
		}
		
		public override void ItemEvent_MatrixLinkPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
			if (eventData.ColUID == myMessageColumn.UniqueID && eventData.Row >= 0) {
				OnDetailLinkPressed(eventData.Row);
				// Setting bubbleEvent to false keeps the base link handling from running as well.
				bubbleEvent.Value = false;
			}
			
			if (bubbleEvent.Value)
				base.ItemEvent_MatrixLinkPressed(eventData, bubbleEvent);
		}
		
		public override void ItemEvent_DoubleClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
			if (eventData.Row >= 0) {
				OnDetailLinkPressed(eventData.Row);
				bubbleEvent.Value = false;
			}
			
			if (bubbleEvent.Value) {
				base.ItemEvent_DoubleClick(eventData, bubbleEvent);
			}
		}

		protected void OnDetailLinkPressed(int row) {
			if (row < 0)
				return;
			myCurrentRow = row;
			Navigate(BxFormUI.NavigationType.New);
		}
		
		public void Navigate(BxFormUI.NavigationType navType) {
			switch (navType) {
				case BxFormUI.NavigationType.New:
					// Each New call opens a fresh detail form and keeps the row set by
					// OnDetailLinkPressed.
					myLogViewerDetailForm = new TxAuditLogViewerDetailForm(App, (TxAuditLogViewerForm)ParentForm);
					break;
				case BxFormUI.NavigationType.First:
					myCurrentRow = 0;
					break;
				case BxFormUI.NavigationType.Last:
					myCurrentRow = AsGrid.Rows.Count - 1;
					break;
				case BxFormUI.NavigationType.Previous:
					myCurrentRow--;
					break;
				case BxFormUI.NavigationType.Next:
					myCurrentRow++;
					break;
			}
			
			// Example with 10 rows: Next on row 9 gives 10, clamped to 9; Previous on row 0 gives
			// -1, clamped to 0.
			if (myCurrentRow < 0)
				myCurrentRow = 0;
			if (myCurrentRow >= AsGrid.Rows.Count)
				myCurrentRow = AsGrid.Rows.Count - 1;
			
			AsGrid.Rows.SelectedRows.Clear();
			AsGrid.Rows.SelectedRows.Add(myCurrentRow);
			
			TxDataSet.AuditRow ar = myAuditTable[myCurrentRow];
			
			// First, Last, Previous and Next reuse the form created by an earlier New call.
			myLogViewerDetailForm.LoadRow(ar);

		}
	}
}

/*
 * Read-only form showing one audit row. The fields sit in two side boxes, and message and stack
 * trace appear in wide extended edits. Its navigation buttons are forwarded to the viewer form's
 * Navigate; the grid then picks the row and calls LoadRow back on this form.
 */
namespace BxExtensionModules.TxAuditLogModule {
	using TxLocalization;
	using AlbeTix;
	using BelvoTor;
	using TxDataSets;

	public partial class TxAuditLogViewerDetailForm : BxFormUI {
		public TxAuditLogViewerDetailForm(BxApplication app, TxAuditLogViewerForm parentAuditForm) : base(app, 0, "BXPADDF", F.AuditLogViewer, 700, 370, 2, null, parentAuditForm) {
 		}
		protected override void PreInitialize(object instanceParam) {
			base.PreInitialize(instanceParam);
			if (instanceParam is TxAuditLogViewerForm)
				myParentAuditForm = (TxAuditLogViewerForm)instanceParam;
		}
		
		public override void InitializeComponent() {
			TxDataSet.AuditDataTable auditTable = TxDataSet.Me.Audit;
			
			BxItemBox itemBox0 = new BxItemBox(App, this, new BxLayoutConditions(1, false, 5, false));
			itemBox0.AddLabeledItemForDataTableColumn(auditTable.DateColumn);
			itemBox0.AddLabeledItemForDataTableColumn(auditTable.TimeColumn);
			itemBox0.AddLabeledItemForDataTableColumn(auditTable.TransactionNameColumn);
			itemBox0.AddLabeledItemForDataTableColumn(auditTable.TransactionTypeColumn);
			itemBox0.AddLabeledItemForDataTableColumn(auditTable.MessageTableColumn);
			itemBox0.AddLabeledItemForDataTableColumn(auditTable.MessageTypeColumn);
			itemBox0.AddLabeledItemForDataTableColumn(auditTable.RowTypeColumn);
			
			BxItemBox itemBox1 = new BxItemBox(App, this, new BxLayoutConditions(1, false, 5, true));
			itemBox1.AddLabeledItemForDataTableColumn(auditTable.AddOnNameColumn);
			itemBox1.AddLabeledItemForDataTableColumn(auditTable.AddOnVersionColumn);
			itemBox1.AddLabeledItemForDataTableColumn(auditTable.TransactionIDColumn);
			itemBox1.AddLabeledItemForDataTableColumn(auditTable.TransactionInputColumn);
			itemBox1.AddLabeledItemForDataTableColumn(auditTable.SequenceNumberColumn);
			itemBox1.AddLabeledItemForDataTableColumn(auditTable.SourceMachineColumn);
			itemBox1.AddLabeledItemForDataTableColumn(auditTable.UserNameColumn);

			BxItemBox itemBox2 = new BxItemBox(App, this, false, false, 0.8, new BxLayoutConditions(2, true, 5, true));
			itemBox2.AddLabeledExtEdit(BxResourceManagerSet.Me.GetDataColumnCaption(auditTable.MessageColumn, false), BxCoreUtility.GetNormalizedColumnName(auditTable.MessageColumn));
			itemBox2.AddLabeledExtEdit(BxResourceManagerSet.Me.GetDataColumnCaption(auditTable.StackTraceColumn, false), BxCoreUtility.GetNormalizedColumnName(auditTable.StackTraceColumn), lines: 5);
			
			this.EnableNavigationButtons = true;
			SetAllItemsEditable(SAPbouiCOM.BoAutoFormMode.afm_All, false);
			AddButton(F.Close, CancelButtonID);
			
			myParentAuditForm.DisableForServerForm(this);
			
			base.InitializeComponent();
		}
		
		protected override void OnNavigate(BxFormUI.NavigationType navigationType, BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
			// This form keeps no row index of its own; the viewer's grid decides the target row
			// and reloads this form.
			myParentAuditForm.Navigate(navigationType);
			base.OnNavigate(navigationType, eventData, bubbleEvent);
		}
		
		protected override void OnLoadCompleted() {
			base.OnLoadCompleted();
			// Column mappings are worked out after load, so LoadFromDataRow can put each audit
			// column into its matching item.
			CalculateDataColumnMappings(TxDataSet.Me.Audit);
			SetButtonEnabled(CancelButtonID, true);
		}
		
		public void LoadRow(TxDataSet.AuditRow auditRow) {
			myAuditRow = auditRow;
			LoadFromDataRow(myAuditRow);
		}
		

	}
}

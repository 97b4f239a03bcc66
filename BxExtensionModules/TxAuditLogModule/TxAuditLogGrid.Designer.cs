namespace BxExtensionModules.TxAuditLogModule {
	using AlbeTix;
	using TxDataSets;

	public partial class TxAuditLogGrid {
		private BxGridColumn myMessageColumn;
		private TxDataSet.AuditDataTable myAuditTable;
		private int myCurrentRow;
		private TxAuditLogViewerDetailForm myLogViewerDetailForm;
	}
}

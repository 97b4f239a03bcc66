namespace BxExtensionModules.TxAuditLogModule {
	using TxDataSets;

	public partial class TxAuditLogViewerDetailForm {
		private TxAuditLogViewerForm myParentAuditForm;
		private TxDataSet.AuditRow myAuditRow;
	}
}

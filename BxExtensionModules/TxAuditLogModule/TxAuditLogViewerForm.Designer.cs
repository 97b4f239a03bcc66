namespace BxExtensionModules.TxAuditLogModule {
	using AlbeTix;
	using TxDataSets;

	public partial class TxAuditLogViewerForm {
		/// <summary>
		/// The most rows one load brings back; more are reported as too many.
		/// </summary>
		private const int MAXROWSTOLOAD = 1000;

		public const string UID_AddOnName = "AddOnName";
		public const string UID_DateFrom = "DateFrom";
		public const string UID_DateTo = "DateTo";
		public const string UID_LOAD = "Load";
		public const string UID_Export = "Export";
		public const string UID_Clear = "Clear";

		private string myAddOnNameDefault;
		private BxLabeledItem myAddOnName;
		private BxLabeledItem myFromDate;
		private BxLabeledItem myToDate;
		private BxLabeledItem myTransactionType;
		private BxLabeledItem myMessage;
		private BxLabeledItem myMessageType;
		private BxLabeledItem myMessageTable;
		private BxLabeledItem myUsername;
		private BxLabeledItem mySourceMachine;
		private TxAuditLogGrid myLogGrid;
		private TxDataSet.AuditDataTable myAuditTable;
		private TxAuditLogBOImplementations.TxAuditLogBOTransactions myBOTransactionsCached;
	}
}

namespace BxExtensionModules.TxAuditLogModule {
	using AlbeTix;

	public partial class TxAuditLogClearForm {
		public const string UID_SText1 = "SText1";
		public const string UID_KEEPL = "KeepL";
		public const string UID_ClearButton = "ClearBtn";

		private TxAuditLogViewerForm myParentAuditForm;
		private BxLabeledItem myKeepDays;
	}
}

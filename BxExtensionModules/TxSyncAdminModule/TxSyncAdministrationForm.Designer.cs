using AlbeTix;

namespace BxExtensionModules.TxSyncAdminModule
{
	public partial class TxSyncAdministrationForm
	{
		public const string UID_SyncOpen = "SyncOpen";
		public const string UID_SyncError = "SyncErr";
		public const string UID_SyncDone = "SyncDone";
		public const string UID_SyncRun = "SyncRun";
		public const string UID_Refresh = "Refresh";
		public const string UID_SyncNow = "SyncNow";

		private TxSyncAdminModule mySyncAdminModule;
		private BxLabeledItem mySyncOpenItem;
		private BxLabeledItem mySyncErrorItem;
		private BxLabeledItem mySyncDoneItem;
		private BxLabeledItem myLastSyncRunItem;
	}
}

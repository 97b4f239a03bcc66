/*
 * Shows sync queue counts for open, failed and done entries and the time of the last sync run.
 * Each count has a linked button that opens the log list filtered to that state. The module is
 * taken from the instance parameter before the form is built, and BOTransactions relies on it.
 */
using AlbeTix;
using BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations;

namespace BxExtensionModules.TxSyncAdminModule
{
	public partial class TxSyncAdministrationForm : BxForm
	{
		protected override void PreInitialize(object instanceParam)
		{
			// Any other parameter type leaves the module unset, and later BOTransactions calls
			// would then fail.
			if ( instanceParam is TxSyncAdminModule ) mySyncAdminModule=( (TxSyncAdminModule)instanceParam );
			base.PreInitialize(instanceParam);
		}

		protected BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations.TxSyncAdminBOTransactions BOTransactions { get { return mySyncAdminModule.BOTransactions; } }

		public TxSyncAdministrationForm(BxApplication app,TxSyncAdminModule admMod)
			: base(app, BxFormBorderStyle.fbs_Fixed, "TXSYNCADM", TxLocalization.F.SynchronizationAdmin, 300, 180, BxFormRestoreMode.DontRestore, null, admMod)
		{
		}

		public override void InitializeComponent()
		{
			BxItemBox ibox = new BxItemBox(App, this, new BxLayoutConditions(2, true, 1, false));
			mySyncOpenItem = ibox.AddLabeledEditText(TxLocalization.F.SyncNumOpen, UID_SyncOpen, 2);
			mySyncOpenItem.Enable = false;
			mySyncErrorItem = ibox.AddLabeledEditText(TxLocalization.F.SyncNumError, UID_SyncError, 2);
			mySyncErrorItem.Enable = false;
			mySyncDoneItem = ibox.AddLabeledEditText(TxLocalization.F.SyncNumDone, UID_SyncDone, 2);
			mySyncDoneItem.Enable = false;
			myLastSyncRunItem = ibox.AddLabeledEditText(TxLocalization.F.LastSyncRun, UID_SyncRun, 0);
			myLastSyncRunItem.Enable = false;

			AddButton(TxLocalization.F.Refresh, UID_Refresh);
			AddButton(TxLocalization.F.SyncNow, UID_SyncNow);
			AddCancelButton();

			base.InitializeComponent();
		}

		protected override void AfterLoadCompleted()
		{
			base.AfterLoadCompleted();
			// Sync Now is disabled on load, and the counters are filled right after.
			SetButtonEnabled(UID_SyncNow, false);
			Refresh();
		}

		public void OnYellowPressed(BoSync.LogQueryStates qstate)
		{
			TxSyncLogListForm logForm = new TxSyncLogListForm(App, mySyncAdminModule, qstate);
			DisableForServerForm(logForm);
		}

		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			base.ItemEvent_ItemPressed(eventData, bubbleEvent);

			if ( eventData.BeforeAction==false )
			{
				if ( eventData.ItemUID==UID_Refresh ) Refresh();
				// Each linked button beside a counter opens the log list filtered to that
				// counter's state.
				if ( eventData.ItemUID==mySyncErrorItem.LinkedButtonUniqueID ) { OnYellowPressed(BoSync.LogQueryStates.SyncErrors); }
				if ( eventData.ItemUID==mySyncDoneItem.LinkedButtonUniqueID ) { OnYellowPressed(BoSync.LogQueryStates.Successful); }
				if ( eventData.ItemUID==mySyncOpenItem.LinkedButtonUniqueID ) { OnYellowPressed(BoSync.LogQueryStates.ToBeSynced); }
			}
		}

		protected void Refresh()
		{
			// One stats query fills all four read-only fields, so they come from the same
			// snapshot.
			var stats=BOTransactions.Sync_QueueStats(App.DBConnectionParams);

			mySyncOpenItem.ValueAsInt=stats.NumOpen;
			mySyncDoneItem.ValueAsInt=stats.NumDone;
			mySyncErrorItem.ValueAsInt=stats.NumError;
			myLastSyncRunItem.ValueAsDateTime=stats.LastRun;

		}
	}
}

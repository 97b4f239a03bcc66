/*
 * Lists sync log entries for one queue state within a date range, capped at DISPLAYLIMIT rows. The
 * range starts at the last seven days, ending today by database time, and Refresh re-runs the
 * query with the current dates.
 */
using System;
using AlbeTix;

namespace BxExtensionModules.TxSyncAdminModule
{
	public partial class TxSyncLogListForm : BxForm
	{
		protected override void PreInitialize(object instanceParam)
		{
			// The cast has no type check, so the parameter must be the module-and-state array that
			// the constructor builds.
			var args=(Object[])instanceParam;
			mySyncAdminModule=(TxSyncAdminModule)args[0];
			myQState=(BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations.BoSync.LogQueryStates)args[1];
			base.PreInitialize(instanceParam);
		}

		protected BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations.TxSyncAdminBOTransactions BOTransactions { get { return mySyncAdminModule.BOTransactions; } }

		public TxSyncLogListForm(BxApplication app,TxSyncAdminModule admMod, BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations.BoSync.LogQueryStates qstate)
			: base(app, BxFormBorderStyle.fbs_Fixed, "TXSYNCLOG", TxLocalization.F.SynchronizationLog, 650, 450, BxFormRestoreMode.DontRestore, null, new Object[] { admMod, qstate})
		{
		}

		public override void InitializeComponent()
		{
			BxItemBox ibox = new BxItemBox(App, this, new BxLayoutConditions(2, true, 1, false));
			myDateFromItem=ibox.AddLabeledEditText(TxLocalization.F.FromDate, UID_DATEFROM, 64, linkedButtonUid: UID_DATEFROM, dataType: BxDataType.dt_DATE, sboApiItemType: SAPbouiCOM.BoFormItemTypes.it_EDIT);
			myDateToItem=ibox.AddLabeledEditText(TxLocalization.F.ToDate, UID_DATETO, 64, linkedButtonUid: UID_DATETO, dataType: BxDataType.dt_DATE, sboApiItemType: SAPbouiCOM.BoFormItemTypes.it_EDIT);
			myGrid = new TxSyncLogGrid(App, this, new BxLayoutConditions(2, true, 1, false), UID_Grid, 22);
			AddOKButton();
			AddButton(TxLocalization.F.Refresh, UID_ButtonRefresh);
			base.InitializeComponent();
		}

		protected override void AfterLoadCompleted()
		{
			base.AfterLoadCompleted();
			// Only the date part of the database's current time is used, so the range covers seven
			// whole days up to today.
			var now=App.DBConnectionParams.GetDateTimeNow().Date;
			myDateFromItem.ValueAsDateTime=now.AddDays(-7);
			myDateToItem.ValueAsDateTime=now;
			Refresh();
		}

		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			base.ItemEvent_ItemPressed(eventData, bubbleEvent);

			if (eventData.BeforeAction == false)
			{
				if ( eventData.ItemUID==UID_ButtonRefresh ) Refresh();
			}
		}

		void Refresh()
		{
			var dt=BOTransactions.Sync_LogQuery(App.DBConnectionParams, myQState, DISPLAYLIMIT, myDateFromItem.ValueAsDateTime, myDateToItem.ValueAsDateTime);

			myGrid.Fill(dt);
			// Reaching the limit means more rows may exist than are shown, so the user is told.
			if ( dt.Count>=DISPLAYLIMIT ) App.ShowBlueText(TxLocalization.F.MoreThanXNumberOfRowsInResultFormat(dt.Count));

		}
	}
}

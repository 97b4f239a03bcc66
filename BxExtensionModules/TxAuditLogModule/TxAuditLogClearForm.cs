/*
 * Dialog opened from the audit log viewer to delete audit entries while keeping a number of recent
 * days. After the Clear button is pressed, it checks for a super user and clamps the day count. It
 * asks for confirmation, then runs the delete through the parent viewer's BOTransactions under a
 * progress bar and closes.
 */
namespace BxExtensionModules.TxAuditLogModule {
	using TxLocalization;
	using AlbeTix;
	using TxDataSets;

	public partial class TxAuditLogClearForm : BxFormUI {
		public TxAuditLogClearForm(BxApplication app, TxAuditLogViewerForm parentAuditForm) : base(app, 0, "BXPADCC", F.ClearAuditLog, 300, 90, 2, null, parentAuditForm) {
 		}
		protected override void PreInitialize(object instanceParam) {
			base.PreInitialize(instanceParam);
			// InitializeComponent calls myParentAuditForm without a check, so the parameter has to
			// be the viewer form.
			if (instanceParam is TxAuditLogViewerForm)
				myParentAuditForm = (TxAuditLogViewerForm)instanceParam;
		}
		
		public override void InitializeComponent() {
			TxDataSet.AuditDataTable auditTable = TxDataSet.Me.Audit;
			
			BxItemBox itemBox0 = new BxItemBox(App, this, new BxLayoutConditions(2, false, 5, false));
			itemBox0.AddLabel(F.ClearAuditLog, UID_SText1);
			this.myKeepDays = itemBox0.AddLabeledEditText(F.KeepLastDays, UID_KEEPL, dt: BxDataType.dt_LONG_NUMBER);
			
			AddButton(F.Clear, UID_ClearButton);
			AddCancelButton();
			
			myParentAuditForm.DisableForServerForm(this);
			
			base.InitializeComponent();
		}
		
		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
			base.ItemEvent_ItemPressed(eventData, bubbleEvent);
			if (!eventData.BeforeAction) {
				if (eventData.ItemUID == UID_ClearButton)
					OnClearButtonPressed();
			}
		}
		
		private void OnClearButtonPressed() {
			if (!App.IsCurrentUserSuperUser()) {
				App.ShowErrorText(F.FunctionOnlyAvailableForSuperUsers);
				return;
			}
			int keepDays = myKeepDays.ValueAsInt;
			// A negative entry such as -5 becomes 0 days to keep.
			if (keepDays < 0)
				keepDays = 0;
			var result = App.MessageBox(F.AreYouSureYouWantToClearLogFormat(keepDays), 2, F.Yes, F.No);
			// 1 is the first button, Yes.
			if (result == 1) {
			
				try {
					App.StartProgressBar(F.ClearingLog, 2);
					myParentAuditForm.BOTransactions.AuditLog_ClearKeepingDays(App.DBConnectionParams, keepDays);
				} finally {
					App.StopProgressBar();
				}
				
				// If the delete throws, the finally block still stops the progress bar, but this
				// message and Close are skipped.
				App.ShowGreenText(F.LogHasBeenCleared);
				Close();
			}
		}
		
		protected override void OnLoadCompleted() {
			base.OnLoadCompleted();
		}
	}
}

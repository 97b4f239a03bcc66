/*
 * Main audit log viewer. Filter fields feed AuditLog_Query, which loads at most MAXROWSTOLOAD rows
 * into the grid. Export writes the loaded table to an XML file, and Clear opens the clear dialog
 * for super users only. BOTransactions is created lazily and also used by the clear dialog.
 * Navigate passes detail-form navigation through to the grid.
 */
namespace BxExtensionModules.TxAuditLogModule {
	using System;
	using System.Windows.Forms;
	
	using TxLocalization;

	using AlbeTix;
	using BelvoTor;
	using TxDataSets;
	using BxExtensionModules;
	using BxExtensionModules.TxAuditLogModule;
	using BxExtensionModules.TxAuditLogModule.TxAuditLogBOImplementations;
	using BxDALInterfaces;

	public partial class TxAuditLogViewerForm : BxFormUI {
		public TxAuditLogViewerForm(BxApplication app) : base(app, 0, "BXPADLF", F.AuditLogViewer, 850, 580, 2, null, null) {
		}
		
		public TxAuditLogViewerForm(BxApplication app, string addOnName) : base(app, 0, "BXPADLF", F.AuditLogViewer, 850, 580, 2, null, addOnName) {
 		}
		
		protected override void PreInitialize(object instanceParam) {
			base.PreInitialize(instanceParam);
			// A non-null parameter is cast to string, so any other type throws
			// InvalidCastException.
			if (instanceParam != null) {
				myAddOnNameDefault = (string)instanceParam;
			}
		}
		
		public override void InitializeComponent() {
			TxDataSet.AuditDataTable auditTable = TxDataSet.Me.Audit;
			
			BxItemBox itemBoxFilter1 = new BxItemBox(App, this, new BxLayoutConditions(1, false, 5, false));
			myAddOnName = itemBoxFilter1.AddLabeledEditText(BxResourceManagerSet.Me.GetDataColumnCaption(auditTable.AddOnNameColumn, false), UID_AddOnName, 0);
			myFromDate = itemBoxFilter1.AddLabeledEditText(F.FromDate, UID_DateFrom, dt: BxDataType.dt_DATE);
			myToDate = itemBoxFilter1.AddLabeledEditText(F.ToDate, UID_DateTo, dt: BxDataType.dt_DATE);
			myTransactionType = itemBoxFilter1.AddLabeledItemForDataTableColumn(auditTable.TransactionTypeColumn);
			myMessage = itemBoxFilter1.AddLabeledItemForDataTableColumn(auditTable.MessageColumn);
			new BxPushButtonGroup(App, itemBoxFilter1, 1, HorizontalAlignment.Left).Add(UID_LOAD, F.Load);
			
			BxItemBox itemBoxFilter2 = new BxItemBox(App, this, new BxLayoutConditions(1, false, 5, true));
			myMessageType = itemBoxFilter2.AddLabeledComboBoxForDataColumn(auditTable.MessageTypeColumn, 0);
			myMessageTable = itemBoxFilter2.AddLabeledItemForDataTableColumn(auditTable.MessageTableColumn);
			myUsername = itemBoxFilter2.AddLabeledItemForDataTableColumn(auditTable.UserNameColumn);
			mySourceMachine = itemBoxFilter2.AddLabeledItemForDataTableColumn(auditTable.SourceMachineColumn);
			
			this.myLogGrid = new TxAuditLogGrid(App, this, new BxLayoutConditions(2, true, 5, false), "TXALGG", 25);

			AddButton(F.Export, UID_Export);
			AddButton(F.ClearLog, UID_Clear);
			AddButton(F.Close, CancelButtonID);
			
			base.InitializeComponent();
		}
		
		protected override void OnLoadCompleted() {
			base.OnLoadCompleted();
			
			myMessageType.SetValidValues(TxDataSet.VVMessageType.Me, false);
			// The empty entry is added after the valid values so the message-type filter can be
			// left blank.
			myMessageType.DataEntryAsComboBox.ValidValues.Add("", "");
			
			// The default add-on name is filled in only once loading has completed.
			if (!BxCoreUtility.IsEmpty(myAddOnNameDefault))
				myAddOnName.ValueAsString = myAddOnNameDefault;
		}
		
		/// <summary>
		/// Gets the BO transactions object that is used to the interact to the database. This is a virtual property and can be overridden by a subclass to provide a subclass of TxAuditLogBOTransactions (to add further methods for instance.)
		/// </summary>
		/// <value>The bO transactions.</value>
		public virtual TxAuditLogBOImplementations.TxAuditLogBOTransactions BOTransactions {
			get {
				// One instance is created on first use and reused for the life of the form.
				if (myBOTransactionsCached == null)
					myBOTransactionsCached = new TxAuditLogBOImplementations.TxAuditLogBOTransactions();
				return myBOTransactionsCached;
			}
		}
		
		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
			// Actions run after the press; the base handler runs for every press afterwards.
			if (!eventData.BeforeAction) {
				if (eventData.ItemUID == UID_LOAD)
					OnLoadButtonPressed();
				if (eventData.ItemUID == UID_Export)
					OnExportButtonPressed();
				if (eventData.ItemUID == UID_Clear)
					OnClearButtonPressed();
			}
			base.ItemEvent_ItemPressed(eventData, bubbleEvent);
		}
		
		private void OnClearButtonPressed() {
			if (!App.IsCurrentUserSuperUser()) {
				App.ShowErrorText(F.FunctionOnlyAvailableForSuperUsers);
				return;
			}
			new TxAuditLogClearForm(App, this);
		}

		private void OnExportButtonPressed() {
			// Export works only on rows already loaded with Load.
			if (myAuditTable == null || myAuditTable.Count <= 0) {
				App.ShowErrorText(F.NoDataInGridPleaseLoad);
				return;
			}
			
			// The "s" format gives yyyy-MM-ddTHH:mm:ss; colons are removed because they are not
			// allowed in Windows file names. The name has no directory, so the file lands in the
			// current working directory.
			string fileName = "bxaudit-" + App.GetDateTimeNow().ToString("s").Replace(":","") + ".xml";
			
			try {
				
				App.StartProgressBar(F.SavingData, 2);
				App.IncrementProgressBar();
				myAuditTable.WriteXml(fileName);
				
			} catch (Exception ex) {
				// On failure, the message is shown and the method returns before the success text,
				// while the finally block still stops the progress bar.
				App.MessageBox(F.CannotWriteAuditDataToFileFormat(fileName, ex.Message));
				return;
			} finally {
				App.StopProgressBar();
			}
			
			App.ShowGreenText(F.WroteAuditDataToFileFormat(fileName));
		}
		
		private void OnLoadButtonPressed() {
			LoadData();
		}
		
		protected void LoadData() {
			try {
			
				App.StartProgressBar(F.LoadingDataDot, 2);
				App.IncrementProgressBar();
				
				bool resultTooLarge;
				int maxRows = MAXROWSTOLOAD;
				
				// Empty filter fields are passed as they are, and resultTooLarge reports whether
				// the query hit the maxRows cap.
				myAuditTable = BOTransactions.AuditLog_Query(App.DBConnectionParams, myAddOnName.ValueAsString, myFromDate.ValueAsDateTime, myToDate.ValueAsDateTime, myTransactionType.ValueAsString, myMessageType.ValueAsString, myMessageTable.ValueAsString, myUsername.ValueAsString, mySourceMachine.ValueAsString, myMessage.ValueAsString, maxRows, out resultTooLarge);
				
				myLogGrid.Load(myAuditTable);
				
				// The capped rows stay in the grid; the error text only warns that more exist.
				if (resultTooLarge)
					App.ShowErrorText(F.ThereAreMoreThanXResultRowsLoadedFormat(maxRows));
			} finally {
				// Runs even if the query or grid load throws, so the progress bar never stays
				// open.
				App.StopProgressBar();
			}
		}
		
		/// <summary>
		/// Called by the detail form's navigation buttons.
		/// </summary>
		public void Navigate(BxFormUI.NavigationType navType) {
			myLogGrid.Navigate(navType);
		}
		
	}
}

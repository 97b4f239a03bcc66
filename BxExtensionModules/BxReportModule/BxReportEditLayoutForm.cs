/*
 * Lets the user create or edit a report layout. For a new layout, it shows the source layout's
 * name and file read-only and edits a clone whose Code is cleared. For an existing layout, it
 * edits the passed row itself. The Add/Edit button writes the three fields back and hands the
 * original and edited rows to the caller's callback.
 */
namespace BxExtensionModules.BxReportModule {
	using System;

	using TxLocalization;
	using AlbeTix;
	using BelvoTor;
	using TxDataSets;

	internal partial class BxReportEditLayoutForm : BxForm {
		protected override void PreInitialize(object instanceParam) {
			myParams = (BxReportEditLayoutFormParameters)instanceParam;
			base.PreInitialize(instanceParam);
		}
		
		public override void InitializeComponent() {
			BxItemBox itemBoxLeft = new BxItemBox(App, this, new BxLayoutConditions(1, false, 1, false));
			
			if (myParams.IsNew) {
				myOldLayoutName = itemBoxLeft.AddLabeledEditText(F.BasedOnLayoutName, UID_OldName, 0);
				myOldLayoutName.DataEntryAsEditText.String = myParams.Layout.Name;
				myOldLayoutName.Enable = false;
				myOldFileName = itemBoxLeft.AddLabeledEditText(F.BasedOnFilename, UID_OldFileName, 0);
				myOldFileName.DataEntryAsEditText.String = myParams.Layout.File;
				myOldFileName.Enable = false;
				myCurrentLayout = TxDataSet.Me.NewReportModuleDataTable().NewReportModuleRow();
				BxCoreUtility.CloneRow(myParams.Layout, myCurrentLayout);
				myCurrentLayout.Code = null;
				myLayoutName = itemBoxLeft.AddLabeledEditText(F.LayoutName, UID_Name, 0);
				myFileName = itemBoxLeft.AddLabeledEditText(F.Filename, UID_FileName, 0);
				myPrinterName = itemBoxLeft.AddLabeledEditText(F.PrinterName, UID_PrinterName, 0);
			} else {
				myCurrentLayout = myParams.Layout;
				myLayoutName = itemBoxLeft.AddLabeledEditText(F.LayoutName, UID_Name, 0);
				myLayoutName.DataEntryAsEditText.String = myCurrentLayout.Name;
				myFileName = itemBoxLeft.AddLabeledEditText(F.Filename, UID_FileName, 0);
				myFileName.DataEntryAsEditText.String = myCurrentLayout.File;
				myPrinterName = itemBoxLeft.AddLabeledEditText(F.PrinterName, UID_PrinterName, 0);
				myPrinterName.DataEntryAsEditText.String = myCurrentLayout.PrinterName;
			}
			
			AddButton(myParams.IsNew ? F.Add : F.Edit, UID_AddButton);
			AddCancelButton();
			
			base.InitializeComponent();
		}
		
		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
			if (eventData.BeforeAction && eventData.ItemUID == UID_AddButton) {
				if (!BxUIComponentBase.IsEmpty(this.GetLayoutName()) && !BxUIComponentBase.IsEmpty(this.GetLayoutFilename())) {
					// When editing, myCurrentLayout is myParams.Layout itself, so these
					// assignments change that row in place and the callback gets the same row
					// twice.
					myCurrentLayout.Name = myLayoutName.DataEntryAsEditText.String;
					myCurrentLayout.File = myFileName.DataEntryAsEditText.String;
					myCurrentLayout.PrinterName = myPrinterName.DataEntryAsEditText.String;
					myParams.Callback(myParams.Layout, myCurrentLayout);
				}
				// Close runs even when name or file is empty, so in that case the edits are
				// dropped and the callback is never called.
				Close();
			} else {
				base.ItemEvent_ItemPressed(eventData, bubbleEvent);
			}
		}
		
		private string GetLayoutName() {
			return myLayoutName.DataEntryAsEditText.String;
		}

		private string GetLayoutFilename() {
			return myFileName.DataEntryAsEditText.String;
		}
	}
}

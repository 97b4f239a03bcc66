namespace BxExtensionModules.BxReportModule {
	using TxLocalization;
	using AlbeTix;
	using TxDataSets;

	internal partial class BxReportEditLayoutForm {
		public BxReportEditLayoutForm(BxApplication app, BxReportEditLayoutFormParameters parameters)
			: base(app, BxFormBorderStyle.fbs_Fixed, "BXRPTEL", F.EditReportLayouts, 400, 200, 1, null, parameters) {
		}

		public const string UID_OldName = "OldName";
		public const string UID_OldFileName = "OldFile";
		public const string UID_Name = "Name";
		public const string UID_FileName = "File";
		public const string UID_PrinterName = "Printer";
		public const string UID_AddButton = "AddBtn";

		private BxReportEditLayoutFormParameters myParams;
		private TxDataSet.ReportModuleRow myCurrentLayout;
		private BxLabeledItem myOldLayoutName;
		private BxLabeledItem myOldFileName;
		private BxLabeledItem myLayoutName;
		private BxLabeledItem myFileName;
		private BxLabeledItem myPrinterName;
	}
}

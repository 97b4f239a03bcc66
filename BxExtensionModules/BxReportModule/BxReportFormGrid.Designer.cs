namespace BxExtensionModules.BxReportModule {
	using AlbeTix;

	internal partial class BxReportFormGrid {
		public BxReportFormGrid(BxReportModule rm, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int rows)
			: base(rm.App, parent, layoutConditions, uid, rows, false, rm) {
		}

		protected override void PreInitialize(object instanceParam) {
			myReportModule = (BxReportModule)instanceParam;
			base.PreInitialize(instanceParam);
		}

		public const string UID_DefaultColumn = "CName";

		private BxReportModule myReportModule;
		private string myDefaultLayoutCode;
		private BxGridColumn myCodeColumn;
		private BxGridColumn myNameColumn;
		private BxGridColumn myCNameColumn;
		private BxGridColumn myFileColumn;
		private BxGridColumn myPrinterColumn;
	}
}

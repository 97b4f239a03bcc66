/*
 * Wraps SAP Business One UI API event data in read-only objects. BxEventBase holds the fields
 * common to item-level events: the before/after flag, form, item, column and row. These are set
 * once in its constructor and exposed only through getters. BxPrintEvent adds the print-specific
 * values, copied either from a SAPbouiCOM.PrintEventInfo or from another BxPrintEvent. Later reads
 * use the copied fields and never go back to the COM object.
 */
namespace AlbeTix
{
	public class BxEventBase
	{
		private bool myBeforeAction;
		private string myFormUID;
		private string myColUID;
		private string myItemUID;
		private int myRow;

		public bool BeforeAction
		{
			get { return this.myBeforeAction; }
		}

		public string FormUID
		{
			get { return this.myFormUID; }
		}

		public string ItemUID
		{
			get { return this.myItemUID; }
		}

		public string ColUID
		{
			get { return this.myColUID; }
		}

		public int Row
		{
			get { return this.myRow; }
		}

		public BxEventBase(bool beforeAction, string formUID, string itemUID, string colUID, int row)
		{
			this.myBeforeAction = beforeAction;
			this.myFormUID = formUID;
			this.myItemUID = itemUID;
			this.myColUID = colUID;
			this.myRow = row;
		}
	}


	public class BxPrintEvent : BxEventBase
	{
		private string myReportCode;
		private string myReportTemplate;
		private SAPbouiCOM.BoPrintEventTypes myPrintEventType;
		private bool myPrinted;
		private int myNumberOfCopies;
		private bool myDraftDoc;
		private bool myWithPrinterPreferences;
		private bool myActionSuccess;

		/// <summary>
		/// Reads every PrintEventInfo property once, so the wrapper keeps these values even if the
		/// COM object's properties change afterwards.
		/// </summary>
		public BxPrintEvent(SAPbouiCOM.PrintEventInfo ev)
			: base(ev.BeforeAction, ev.FormUID, ev.ItemUID, ev.ColUID, ev.Row)
		{
			this.myReportCode = ev.ReportCode;
			this.myReportTemplate = ev.ReportTemplate;
			this.myPrintEventType = ev.PrintEventType;
			this.myPrinted = ev.Printed;
			this.myNumberOfCopies = ev.NumberOfCopies;
			this.myDraftDoc = ev.DraftDoc;
			this.myWithPrinterPreferences = ev.WithPrinterPreferences;
			this.myActionSuccess = ev.ActionSuccess;
		}

		/// <summary>
		/// Copies all base and print fields of another BxPrintEvent through its getters, giving an
		/// equal but separate object.
		/// </summary>
		public BxPrintEvent(BxPrintEvent ev)
			: base(ev.BeforeAction, ev.FormUID, ev.ItemUID, ev.ColUID, ev.Row)
		{
			this.myReportCode = ev.ReportCode;
			this.myReportTemplate = ev.ReportTemplate;
			this.myPrintEventType = ev.PrintEventType;
			this.myPrinted = ev.Printed;
			this.myNumberOfCopies = ev.NumberOfCopies;
			this.myDraftDoc = ev.DraftDoc;
			this.myWithPrinterPreferences = ev.WithPrinterPreferences;
			this.myActionSuccess = ev.ActionSuccess;
		}

		public bool ActionSuccess
		{
			get { return this.myActionSuccess; }
		}

		public string ReportCode
		{
			get {
				return this.myReportCode; 
			}
		}

		public string ReportTemplate
		{
			get {
				return this.myReportTemplate; 
			}
		}

		public SAPbouiCOM.BoPrintEventTypes PrintEventType
		{
			get {
				return this.myPrintEventType; 
			}
		}

		public bool Printed
		{
			get {
				return this.myPrinted; 
			}
		}

		public int NumberOfCopies
		{
			get {
				return this.myNumberOfCopies; 
			}
		}

		public bool DraftDoc
		{
			get {
				return this.myDraftDoc; 
			}
		}

		public bool WithPrinterPreferences
		{
			get {
				return this.myWithPrinterPreferences; 
			}
		}

		/// <summary>
		/// Only BeforeAction, ReportCode, ReportTemplate, PrintEventType and ActionSuccess appear;
		/// the copy count, the printed flag, the draft flag and the printer-preference flag are
		/// left out.
		/// </summary>
		public override string ToString()
		{
			return "{" 
				+ "BeforeAction="
				+ this.BeforeAction 
				+ ",ReportCode="
				+ this.myReportCode
				+ ",ReportTemplate="
				+ this.myReportTemplate
				+ ",PrintEventType="
				+ this.myPrintEventType
				+ ",ActionSuccess="
				+ this.myActionSuccess
				+ "}"
				;
		}


	}
}

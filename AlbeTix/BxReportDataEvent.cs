/*
 * Carries the report code and template of a report data event on top of the position data
 * BxEventBase keeps. The values come either straight from the UI event object or are copied from
 * another BxReportDataEvent.
 */
namespace AlbeTix
{
	/// <summary>
	/// This class wraps the SAPbouiCOM.ReportDataInfo.
	/// </summary>
	public class BxReportDataEvent : BxEventBase
	{
		private string myReportCode;
		private string myReportTemplate;
		private SAPbouiCOM.ReportDataInfo myEv;

		public BxReportDataEvent(SAPbouiCOM.ReportDataInfo ev): base(ev.BeforeAction, ev.FormUID, ev.ItemUID, ev.ColUID, ev.Row) 
		{
			this.myEv = ev;
			this.myReportCode = ev.ReportCode;
			this.myReportTemplate = ev.ReportTemplate;
		}


		public BxReportDataEvent(BxReportDataEvent ev): base(ev.BeforeAction, ev.FormUID, ev.ItemUID, ev.ColUID, ev.Row) 
		{
			// A copy keeps no UI event object, so EventInfo returns null for it; only the report
			// code and template strings are carried over.
			this.myEv = null;
			this.myReportCode = ev.ReportCode;
			this.myReportTemplate = ev.ReportTemplate;
		}

		public string ReportCode
		{
			get { return myReportCode; } 
		}

		public string ReportTemplate
		{
			get { return myReportTemplate; }
		}

		public SAPbouiCOM.ReportDataInfo EventInfo
		{
			get { return myEv; } 
		}

		public override string ToString()
		{
			return "{BeforeAction=" + this.BeforeAction.ToString() +
				",ReportCode=" + this.myReportCode +
				",ReportTemplate=" + this.myReportTemplate + "}";
		}
	}
}

/*
 * Renders a Crystal Reports file against a DataSet that SetDataset must supply first. TestCrystal
 * loads the report, binds the dataset, exports it as PDF to testreport.pdf in the current working
 * directory and closes it. Any exception is written to the console, not rethrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace AlbeTix
{
	public class BxReport
	{
		private DataSet myDataset;

		public BxReport()
		{
		}

		public void SetDataset(DataSet dset)
		{
			this.myDataset = dset;
		}

		// just for testing!!!!!!!!!
		public void TestCrystal(string fname)
		{
			try
			{
				ReportDocument oRpt;
				oRpt = new ReportDocument();
				oRpt.Load(fname);
				oRpt.SetDataSource(this.myDataset);
				oRpt.ExportToDisk(ExportFormatType.PortableDocFormat, "testreport.pdf");
				oRpt.Close();
			}
			catch (Exception ex)
			{
				Console.WriteLine(
					"Exception: " + ex.Message + "\n" + ex.StackTrace);
			}
		}
	}
}

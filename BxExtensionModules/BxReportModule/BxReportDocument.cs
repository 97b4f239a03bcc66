/*
 * Forms the base for a printable report. A subclass names its report type, supplies the module and
 * builds the DataSet, and this class sends each print, preview and PDF request to the module's
 * static PrintWithLayout or PrintWithDefault routines or to its layout dialog. The overloads
 * differ only in which arguments they fill in. A missing preview flag comes from the configured
 * ReportPrintPreview setting, and a missing output file is passed as null.
 */
using System.Data;
using App = System.Windows.Forms.Application;
using Bx = BelvoTor.BxCoreUtility;
using AlbeTix;

using UI = AlbeTix.BxFormUI;

namespace BxExtensionModules.BxReportModule
{
	public abstract partial class BxReportDocument
	{
		protected abstract BxReportModule ReportModule {get;}
		public abstract string ReportType {get;}

		protected BxApplication Application
		{
			get
			{
				return myApplication;
			}
		}

		public BxReportDocument(BxApplication app)
		{
			myApplication = app;
		}

		/// <summary>
		/// The module calls this only after a layout has been resolved, just before generation. The
		/// returned DataSet may then be rewritten through an XML round trip.
		/// </summary>
		public abstract DataSet GetData();	
		
		public virtual void AfterFormClose()
		{
		}

		#region Print Settings - high level (proxy) methods

		public void ShowDialogAndPrint()
		{
			ShowDialogAndPrint(null);
		}

		public void ShowDialogAndPrint(UI parentForm){
			ShowDialogAndPrint(null, true, parentForm);
		}
		
		public void ShowDialogAndPrint(string outFile, bool show)
		{
			ShowDialogAndPrint(outFile, show, null);
		}
		
		public void ShowDialogAndPrint(string outFile, bool show, UI parentForm)
		{
			// Users with the select-layout permission get the layout dialog. Everyone else prints
			// one copy at once with the default layout in the application's current language, and
			// parentForm is not passed on.
			if (this.ReportModule.PermissionSelectLayout)
				BxReportModule.ShowDialog(this.ReportModule, this, outFile, show, parentForm);
			else
				this.PrintWithDefault(1, this.Application.Language.ToString(), outFile, show);
		}
		
		public void GeneratePDFWithDefault(string language, string outFile)
		{
			// With preview true and show false, the module writes the PDF to outFile without
			// opening it. This works only when a program is registered for .pdf; otherwise a
			// message is shown and nothing is written.
			BxReportModule.PrintWithDefault(this.ReportModule, this, language, 1, true, outFile, false);
		}

		public void GeneratePDFWithDefault(string language, string outFile, bool isPreview)
		{
			// Passing isPreview false takes the print branch, which writes the PDF to outFile and
			// then also sends the report to the printer. Show is true here, so a previewed PDF is
			// opened.
			BxReportModule.PrintWithDefault(this.ReportModule, this, language, 1, isPreview, outFile, true);
		}

		public void GeneratePDFWithLayout(string layoutCode, string language, string outFile)
		{
			BxReportModule.PrintWithLayout(this.ReportModule, this, layoutCode, language, 1, true, outFile, false);
		}
		
		public void PrintWithDefault(int numCopies, string language)
		{
			// The preview choice comes from configuration rather than from the caller, and show is
			// true.
			this.PrintWithDefault(numCopies, language, null, true, this.Application.ServiceManager.ConfigService.ReportPrintPreview);
		}
		
		public void PrintWithDefault(int numCopies, string language, bool isPreview)
		{
			this.PrintWithDefault(numCopies, language, null, true, isPreview);
		}

		public void PrintWithDefault(int numCopies, string language, string outFile, bool show)
		{
			BxReportModule.PrintWithDefault(this.ReportModule, this, language, numCopies, this.Application.ServiceManager.ConfigService.ReportPrintPreview, outFile, show);
		}

		public void PrintWithDefault(int numCopies, string language, string outFile, bool show, bool isPreview)
		{
			BxReportModule.PrintWithDefault(this.ReportModule, this, language, numCopies, isPreview, outFile, show);
		}

		public void PrintWithLayout(string layoutCode, string language, int numCopies)
		{
			this.PrintWithLayout(layoutCode, language, numCopies, null, true, this.Application.ServiceManager.ConfigService.ReportPrintPreview);
		}

		public void PrintWithLayout(string layoutCode, string language, int numCopies, bool isPreview)
		{
			this.PrintWithLayout(layoutCode, language, numCopies, null, true, isPreview);
		}

		public void PrintWithLayout(string layoutCode, string language, int numCopies, string outFile, bool show)
		{
			BxReportModule.PrintWithLayout(this.ReportModule, this, layoutCode, language, numCopies, this.Application.ServiceManager.ConfigService.ReportPrintPreview, outFile, show);
		}

		public void PrintWithLayout(string layoutCode, string language, int numCopies, string outFile, bool show, bool isPreview)
		{
			BxReportModule.PrintWithLayout(this.ReportModule, this, layoutCode, language, numCopies, isPreview, outFile, show);
		}

		#endregion

		/// <summary>
		/// The module's PrintWithLayout sets this to the requested language just before it calls
		/// GetData, so a subclass can read it while building its data.
		/// </summary>
		private string myReportLanguage;
		/// <summary>
		/// Report Language, as specified
		/// </summary>
		public string ReportLanguage
		{
			get
			{
				return myReportLanguage;
			}
			set
			{
				this.myReportLanguage = value;
			}
		}
	
		/// <summary>
		/// Returns ReportType unchanged.
		/// </summary>
		public string ReportID
		{
			get
			{
				return this.ReportType;
			}
		}
	}
}

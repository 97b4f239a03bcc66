/*
 * Registers report types and their layouts in the database, keeps per-user default layouts,
 * resolves layout names to template files on disk, and drives a report engine to produce PDFs or
 * printouts. Callers usually come in through the static PrintWithLayout or PrintWithDefault. These
 * pick a layout row, locate its template with GetLayoutFullFilename, fetch the document's data and
 * pass everything to GenerateReport. Database work goes through a lazily created BOTransactions
 * object. Printer defaults and permission flags are read once in the constructor, and Setup seeds
 * the report types and the permission tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using AlbeTix;
using BelvoTor;
using TxDataSets;
using BxExtensionModules.BxReportModule.BxReportBOImplementations;
using Bx = BelvoTor.BxCoreUtility;
using DT = System.DateTime;

namespace BxExtensionModules.BxReportModule
{
	public partial class BxReportModule
	{
		public const string TABLENAMEPREFIX		// naming convention: prefix for table names from this module
			= @"BXP";     

		public const string FIELDNAMEPREFIX		// naming convention: prefix for field names from this module
			= @"BXP";

		/// <summary>
		/// Both child nodes name the root's PermissionID as their parent. Static fields initialise
		/// in textual order, so the root already exists when they are built.
		/// </summary>
		public static BxPermissions.TreeNode PERM_ReportModule = new BxPermissions.TreeNode(
			"RM00", "Tordenia Report Module", null, false, BxPermissions.PermOptions.FullNone);
		public static BxPermissions.TreeNode PERM_EditLayouts = new BxPermissions.TreeNode(
			"RM01", "Edit Layouts", PERM_ReportModule.PermissionID, true, BxPermissions.PermOptions.FullNone);
		public static BxPermissions.TreeNode PERM_SelectLayout = new BxPermissions.TreeNode(
			"RM02", "Select Layout", PERM_ReportModule.PermissionID, true, BxPermissions.PermOptions.FullNone);

		/// <summary>
		/// Passed to SetupPermissions as one tree, with the parent listed first.
		/// </summary>
		protected static BxPermissions.TreeNode[] ReportPermissionTreeNodes = new BxPermissions.TreeNode[] {
			BxReportModule.PERM_ReportModule,
			BxReportModule.PERM_EditLayouts,
			BxReportModule.PERM_SelectLayout
		};

		private BxReportEngine myReportEngine;
		public BxDatabaseManager DatabaseManager
		{
			get
			{
				return App.ServiceManager.DatabaseManager;
			}
		}
		public BxApplication App
		{
			get
			{
				return myApp;
			}
		}

		#region Internal Lists

		/// <summary>
		/// Describes one report type and its built-in layouts as passed to Setup.
		/// InitializeReportType casts each Layouts item to ReportLayoutEntry, so any other object
		/// placed there throws.
		/// </summary>
		public class ReportTypeEntry
		{
			public ReportTypeEntry(string code, string name)
			{
				this.Code = code;
				this.Name = name;
			}
			public ReportTypeEntry(string code, string name, params ReportLayoutEntry[] layouts) : this(code, name)
			{
				this.Layouts.Clear();
				this.Layouts.AddRange(layouts);
			}

			public string Code;
			public string Name;
			public ArrayList Layouts = new ArrayList();
		}
		public class ReportLayoutEntry
		{
			public ReportLayoutEntry(string code, string name, string templateFilename)
			{
				this.Code = code;
				this.Name = name;
				this.TemplateFilename = templateFilename;
			}
			public string Code;
			public string Name;
			public string TemplateFilename;
		}
		private List<ReportTypeEntry> myReportTypes;

		#endregion

		public BxReportModule(BxApplication app)
		{
			myReportTypes = new List<ReportTypeEntry>();

			myApp = app;

			myReportEngine = new BxReportEngine_CrystalReports(this.App);

			// Printer options start as the default printer, one copy, portrait, A4. Each non-empty
			// config value below then overrides its default.
			myPrinterOpts = new BxReportEngine.PrinterOptions();
			myPrinterOpts.PrinterName = "";
			myPrinterOpts.Copies = 1;
			myPrinterOpts.PaperOrientation = "portrait";
			myPrinterOpts.PaperSize = "a4";

			if (!BxCoreUtility.IsEmpty(App.ServiceManager.ConfigService.ReportPrintPaperSize))
				myPrinterOpts.PaperSize = App.ServiceManager.ConfigService.ReportPrintPaperSize;

			if (!BxCoreUtility.IsEmpty(App.ServiceManager.ConfigService.ReportPaperOrientation))
				myPrinterOpts.PaperOrientation = App.ServiceManager.ConfigService.ReportPaperOrientation;

			if (!BxCoreUtility.IsEmpty(App.ServiceManager.ConfigService.ReportPrinterName))
				myPrinterOpts.PrinterName = App.ServiceManager.ConfigService.ReportPrinterName;

			// The sequence service is prepared before any insert can draw numbers. Both permission
			// flags are evaluated only here, so later permission changes are not seen by this
			// instance.
			this.BOTransactions.InitializeSequenceService(this.App.DBConnectionParams).SetUpSequence();

			// security settings
			this.myPermissionEdit = BxPermissions.IsFullAccess(BxPermissions.GetCurrentUserPermission(this.App, BxReportModule.PERM_EditLayouts));
			this.myPermissionSelect = BxPermissions.IsFullAccess(BxPermissions.GetCurrentUserPermission(this.App, BxReportModule.PERM_SelectLayout));
		}

		#region Report Types Settings

		private void InitializeReportTypes()
		{
			foreach (ReportTypeEntry rc in this.GetReportTypes())
				InitializeReportType(rc);
		}

		/// <summary>
		/// Returns the internal list itself, so a caller's changes alter what InitializeReportTypes
		/// walks.
		/// </summary>
		public List<ReportTypeEntry> GetReportTypes()
		{
			return myReportTypes;
		}

		/// <summary>
		/// Replaces the registered list with the given entries, writes any missing report type and
		/// layout rows, then registers the permission tree. Rows already in the database are left
		/// as they are.
		/// </summary>
		public void Setup(List<ReportTypeEntry> reportTypesWithLayouts)
		{
			this.myReportTypes.Clear();
			foreach (ReportTypeEntry rtWithLayouts in reportTypesWithLayouts)
				this.myReportTypes.Add(rtWithLayouts);
			InitializeReportTypes();
			SetupPermissions();
		}

		protected bool myPermissionEdit;
		public virtual bool PermissionSelectLayout
		{
			get
			{
				return this.myPermissionSelect;
			}
		}
		protected bool myPermissionSelect;
		public virtual bool PermissionEditLayout
		{
			get
			{
				return this.myPermissionEdit;
			}
		}

		public void SetupPermissions()
		{
			BxPermissions.SetupPermissionTree(this.App, BxReportModule.ReportPermissionTreeNodes);
		}
		#endregion

		#region File Name Properties

		/// <summary>
		/// GenerateXMLDataFilename gives up after this many names, trying suffixes 0 to 19.
		/// </summary>
		protected const int MaxXMLFileNumTries
			= 20;

		private const int MAXROWSTOLOAD = 100;

		protected string PDFOutputDirectory
		{
			get
			{
				return this.App.ServiceManager.ConfigService.ReportOutputFolder;
			}
		}

		protected string XMLReportDataOutputDirectory
		{
			get
			{
				return this.App.ServiceManager.ConfigService.ReportOutputFolder;
			}
		}

		/// <summary>
		/// Builds a name that does not exist on disk at call time from the layout's base name, a
		/// yyyyMMddHHmmss stamp and the try index. For example, layout C:\L\Invoice.rpt gives
		/// Invoice-&lt;stamp&gt;0-data.xml, then &lt;stamp&gt;1 if that file exists, and null once
		/// all 20 names exist. An empty configured folder falls back to the application's
		/// XMLReportData path.
		/// </summary>
		private string GenerateXMLDataFilename(string layout)
		{
			string outputDir;
			string fileNameBase = Path.GetFileNameWithoutExtension(layout);
			if (!Bx.IsEmpty(XMLReportDataOutputDirectory))
				outputDir = XMLReportDataOutputDirectory;
			else
				outputDir = this.App.GetBxApplicationPath("XMLReportData");

			for (int nTry = 0; nTry < BxReportModule.MaxXMLFileNumTries; nTry++)
			{
				string extra = App.GetDateTimeNow().ToString("yyyyMMddHHmmss") + nTry.ToString();
				string xmlOutputFilename = Path.Combine(outputDir, fileNameBase + "-" + extra + "-data.xml");
				if (!File.Exists(xmlOutputFilename))
					return xmlOutputFilename;
			}
			return null;
		}

		/// <summary>
		/// Names the PDF after the current time and the report type. The components are not
		/// zero-padded, so a month of 3 appears as 3. The folder falls back to the application's
		/// PDF path when none is configured.
		/// </summary>
		private string GeneratePDFFilename(string reportType)
		{
			string outputDir;
			
			if (!Bx.IsEmpty(PDFOutputDirectory))
				outputDir = PDFOutputDirectory;
			else
				outputDir = this.App.GetBxApplicationPath("PDF");

			DT n = App.GetDateTimeNow();
			string timeExtra = n.Year + "-" + n.Month + "-" + n.Day + "-" + n.Hour + "-" + n.Minute + "-" + n.Second;
			return string.Format(outputDir + @"\{0}-{1}.pdf", timeExtra, reportType);
		}
		#endregion

		private const string REPORTSUFFIX
			= @".rpt";

		#region Print Settings

		public BxReportEngine.PrinterOptions PrinterOptions
		{
			get	{ return this.myPrinterOpts; }
		}
		
		protected BxReportEngine.PrinterOptions myPrinterOpts;

		/// <summary>
		/// Every report type shares this one options object. The copy count and printer name that
		/// GenerateReport writes into it therefore stay in PrinterOptions for later reports.
		/// </summary>
		protected BxReportEngine.PrinterOptions GetPrintOptionsForReportType(string reportType)
		{
			return this.myPrinterOpts;
		}
		#endregion

		#region Report Generation / Edition

		internal void GenerateReport(string reportType, string layoutFilename, string language, DataSet dset, bool preview, int numCopies)
		{
			this.GenerateReport(reportType, layoutFilename, language, dset, null, preview, numCopies, null, true);
		}

		internal void GenerateReport(string reportType, string layoutFilename, string language, DataSet dset, Dictionary<string, Object> reportParameters, bool preview, int numCopies, string outFile, bool show)
		{
			this.GenerateReport(reportType, layoutFilename, language, dset, reportParameters, preview, numCopies, outFile, show, null);
		}

		internal void GenerateReport(string reportType, string layoutFilename, string language, DataSet dset, Dictionary<string, Object> reportParameters, bool preview, int numCopies, string outFile, bool show, string printerName)
		{
			// A null dataset skips all XML handling, as in the PrintWithLayout overload that
			// passes only parameters.
			if (dset != null)
			{
				// DebugLoadXML takes precedence over DumpXSDFiles, so only one of the two runs.
				if(BxReportModule.DebugLoadXML)
				{
					dset.ReadXml(this.GenerateXMLDataFilename(layoutFilename));
				}
				else if(BxReportModule.DumpXSDFiles)
				{
					dset.WriteXml(this.GenerateXMLDataFilename(layoutFilename));
				}

				// When customization is on, which is the default, the data is written to a new XML
				// file and read back after clearing. The engine therefore gets what XML
				// serialization keeps, and the temporary file stays in the output folder.
				if(BxReportModule.EnableReportCustomization)
				{
					// dumps to xml
					string tempfile = this.GenerateXMLDataFilename(layoutFilename);
					dset.WriteXml(tempfile);

					dset.Clear(); // deletar todo o dataset ; 
					dset.ReadXml(tempfile);
				}
			}

			if (preview)
			{
				// Preview means producing a PDF, which needs a program registered for .pdf.
				// Without one the user is told, and nothing is generated or printed.
				if (TxWinAPI.GetFileAssociations(".pdf") != "")
				{
					if (Bx.IsEmpty(outFile))
						outFile = this.GeneratePDFFilename(reportType);
					myReportEngine.GeneratePDF(layoutFilename, language, outFile, dset, reportParameters, preview);
					// Opens the PDF with its associated program. With show false the file is only
					// written.
					if (show)
						System.Diagnostics.Process.Start(outFile);
				}
				else
				{
					this.App.MessageBox(TxLocalization.F.NoPDFViewerInstalled);
					return;
				}
			}
			else
			{
				// A non-preview run still writes a PDF first when outFile is given, and then
				// always prints.
				if (!Bx.IsEmpty(outFile))
					myReportEngine.GeneratePDF(layoutFilename, language, outFile, dset, reportParameters, false);

				BxReportEngine.PrinterOptions opts = this.GetPrintOptionsForReportType(reportType);
				opts.Copies = numCopies;
				// A printer name from the layout row overrides the configured printer.
				if (!Bx.IsEmpty(printerName))
				{
					opts.PrinterName = printerName;
				}
				myReportEngine.Print(layoutFilename, language, dset, reportParameters, opts, preview);
			}
		}

		/// <summary>
		/// Opens the template with the shell's associated program. A launch failure becomes a
		/// user-facing exception carrying the OS message.
		/// </summary>
		internal void EditReportLayout(string reportType, string layoutFilename)
		{
			try
			{
				System.Diagnostics.Process.Start(layoutFilename);
			}
			catch (System.ComponentModel.Win32Exception Ex)
			{
				throw new BxUserException(Ex.Message);
			}
		}
		#endregion

		#region UI-related

		public static void ShowLayoutAdminDialog(BxReportModule rm, BxReportDocument reportDocument)
		{
			BxReportFormParams p = new BxReportFormParams();
			p.Title = TxLocalization.F.EditReportLayouts;
			p.CurrentReportType = null;
			p.UserID = rm.App.DIApplication.GetCurrentUserNew().InternalKeySBO;
			p.ReportDocument = reportDocument;

			new BxReportForm(rm, p);
		}
		
		/// <summary>
		/// Hands the output file, show flag and parent form on to the layout selection form. The
		/// current user's key identifies whose default layout applies.
		/// </summary>
		public static void ShowDialog(BxReportModule rm, BxReportDocument reportDocument, string outFile, bool show, BxFormUI parentForm)
		{
			BxReportFormParams p = new BxReportFormParams();
			p.Title = TxLocalization.F.SelectReportLayout;
			p.UserID = rm.App.DIApplication.GetCurrentUserNew().InternalKeySBO;
			p.ReportDocument = reportDocument;
			p.OutFile = outFile;
			p.Show = show;
			p.ParentForm = parentForm;

			new BxReportForm(rm, p);
		}

		public static void PrintWithLayout(BxReportModule rm, BxReportDocument reportDocument, string layoutCode, string language, int numCopies, bool isPreview)
		{
			PrintWithLayout (rm, reportDocument, layoutCode, language, numCopies, isPreview, null, true);
		}
		public static void PrintWithLayout(BxReportModule rm, BxReportDocument reportDocument, string layoutCode, string language, int numCopies, bool isPreview, string outFile, bool show)
		{
			string fileName = null;
			string printerName = null;

			// With no layout code, the user's default layout for the document's report type is
			// used if it is among the layouts; otherwise the first layout returned is used. For
			// example, layouts A then B with default B give B's file and printer, while an empty
			// or unknown default gives A's. No layouts at all throws.
			if ((layoutCode == null) || (layoutCode.Length == 0))
			{
				int userID = rm.App.DIApplication.GetCurrentUserNew().InternalKeySBO;
				string defLayoutCode = rm.GetDefaultLayout(reportDocument.ReportType, userID);

				TxDataSet.ReportModuleDataTable layouts = rm.GetLayouts(reportDocument.ReportType);
				string firstLayout = null;
				
				foreach (TxDataSet.ReportModuleRow r in layouts)
				{
					if (firstLayout == null)
					{
						firstLayout = r.File;
						printerName = r.PrinterName;
					}
					if (r.Code == defLayoutCode)
					{
						fileName = r.File;
						printerName = r.PrinterName;
						break;
					}
				}

				if (fileName == null && firstLayout != null)
					fileName = firstLayout;

				if (fileName == null)
				{
					rm.App.DebugWriteLine("PrintWithDefault: no layout found for reportType = " + reportDocument.ReportType);
					throw new Exception("No layout found for reportType = " + reportDocument.ReportType);
				}
			}
			else
			{
				// An explicit code must match a row or the call throws. That row's file and
				// printer name are used.
				TxDataSet.ReportModuleRow r = rm.BOTransactions.ReportModule_GetByCode(rm.App.DBConnectionParams, layoutCode);
				if (r == null)
					throw new System.Exception("Invalid layoutCode = " + layoutCode);
				fileName = r.File;
				printerName = r.PrinterName;
			}
			
			// GetData runs only here, after a layout has been resolved, so no data is built when
			// the lookup throws.
			rm.App.StartProgressBar(TxLocalization.F.CreatingReport, 3);
			rm.App.IncrementProgressBar();
			reportDocument.ReportLanguage = language;
			rm.GenerateReport(reportDocument.ReportType, rm.GetLayoutFullFilename(fileName, false), language, reportDocument.GetData(), null, isPreview, numCopies, outFile, show, printerName);
			rm.App.StopProgressBar();
		}

		/// <summary>
		/// Prints from report parameters alone, with no dataset. The report type and printer come
		/// from the layout row, and no progress bar is shown.
		/// </summary>
		public static void PrintWithLayout(BxReportModule rm, Dictionary<string, object> reportParameters, string layoutCode, string language, int numCopies, bool isPreview, string outFile, bool show)
		{

			TxDataSet.ReportModuleRow r = rm.BOTransactions.ReportModule_GetByCode(rm.App.DBConnectionParams, layoutCode);
			if (r == null)
				throw new System.Exception("Invalid layoutCode = " + layoutCode);

			rm.GenerateReport(r.RptCode, rm.GetLayoutFullFilename(r.File, false), language, null, reportParameters, isPreview, numCopies, outFile, show, r.PrinterName);
			
		}
		public static void PrintWithDefault(BxReportModule rm, BxReportDocument reportDocument, string language, int numCopies, bool isPreview)
		{
			PrintWithDefault(rm, reportDocument, language, numCopies, isPreview, null, true);
		}
		/// <summary>
		/// The default path is PrintWithLayout with a null layout code.
		/// </summary>
		public static void PrintWithDefault(BxReportModule rm, BxReportDocument reportDocument, string language, int numCopies, bool isPreview, string outFile, bool show)
		{
			PrintWithLayout(rm, reportDocument, null, language, numCopies, isPreview, outFile, show);
		}

		#endregion

		/// <summary>
		/// Looks in this order: the startup folder with .rpt appended, the startup folder as given,
		/// the configured layout folder with .rpt, then the layout folder path as given. That last
		/// path is returned even if no file exists, so Custom1 with no file anywhere resolves to
		/// the layout folder's Custom1.
		/// </summary>
		internal string GetLayoutFullFilename(string layoutFile, bool fallback)
		{
			string curDir, str;
			curDir = Path.Combine(System.Windows.Forms.Application.StartupPath, layoutFile + REPORTSUFFIX);
			if (File.Exists(curDir))
				return curDir;
			curDir = Path.Combine(System.Windows.Forms.Application.StartupPath, layoutFile);
			if (File.Exists(curDir))
				return curDir;
			string reportDir = this.App.ServiceManager.ConfigService.ReportLayoutFolder;
			str = Path.Combine(reportDir, layoutFile + REPORTSUFFIX);
			if (File.Exists(str))
				return str;
			str = Path.Combine(reportDir, layoutFile);
			return str;
		}

		internal bool CheckLayoutFileExists(TxDataSet.ReportModuleRow layout)
		{
			return File.Exists(this.GetLayoutFullFilename(layout.File, false));
		}
		internal void DeleteLayout(TxDataSet.ReportModuleRow layout)
		{
			// The template file is removed before the database row. File.Delete does not throw for
			// a missing file.
			File.Delete(this.GetLayoutFullFilename(layout.File, false));
			this.BOTransactions.ReportModule_DeleteRow(App.DBConnectionParams, layout);
		}

		/// <summary>
		/// Inserts the report type and each of its layouts only when no row with that code exists
		/// yet. Existing rows keep their stored name and file.
		/// </summary>
		internal void InitializeReportType(ReportTypeEntry reportType)
		{
			TxDataSet.ReportTypeRow r = this.BOTransactions.ReportType_GetByCode(App.DBConnectionParams, reportType.Code);
			if (r == null)
			{
				TxDataSet.ReportTypeDataTable dt = TxDataSet.Me.NewReportTypeDataTable();
				r = dt.NewReportTypeRow();
				r.Code = reportType.Code;

				string name = reportType.Name;
				int maxLen = BxCoreUtility.GetDataColumnMaxLength(TxDataSet.Me.ReportType.NameColumn);
				// An overlong name is logged and cut to maxLen - 1 characters. For example, 60
				// characters with a limit of 50 keep 49.
				if (name.Length > maxLen)
				{
					App.DebugWriteLine(TxLocalization.F.ReportTypeNameIsTooLongTruncatedFormat(name, r.Code));
					name = name.Substring(0, maxLen - 1);
				}
				
				r.Name = name;
				// The row is added to a fresh table so it is attached before the transaction
				// inserts it.
				dt.AddReportTypeRow(r);
				this.BOTransactions.ReportType_InsertRow(App.DBConnectionParams, r);
			}

			if (reportType.Layouts != null)
			{
				foreach (ReportLayoutEntry rl in reportType.Layouts)
				{
					TxDataSet.ReportModuleRow r2 = this.BOTransactions.ReportModule_GetByCode(App.DBConnectionParams, rl.Code);
					if (r2 == null)
					{
						TxDataSet.ReportModuleDataTable dt = TxDataSet.Me.NewReportModuleDataTable();
						r2 = dt.NewReportModuleRow();
						r2.Code = rl.Code;
						r2.RptCode = reportType.Code;

						string name = rl.Name;
						int maxLen = BxCoreUtility.GetDataColumnMaxLength(TxDataSet.Me.ReportModule.NameColumn);
						if (name.Length > maxLen)
						{
							App.DebugWriteLine(TxLocalization.F.ReportNameIsTooLongTruncatedFormat(name, r2.RptCode));
							name = name.Substring(0, maxLen - 1);
						}
						r2.Name = name;
						r2.File = rl.TemplateFilename;
						dt.AddReportModuleRow(r2);
						this.BOTransactions.ReportModule_InsertRow(App.DBConnectionParams, r2);
					}
				}
			}
		}

		/// <summary>
		/// Copies the base template over any existing target file, then inserts the new row. The
		/// target path resolves as in GetLayoutFullFilename, so a new name usually lands in the
		/// configured layout folder.
		/// </summary>
		internal void CreateLayout(TxDataSet.ReportModuleRow baseLayout, TxDataSet.ReportModuleRow newLayout)
		{
			//we are talking about files here...
			File.Copy(GetLayoutFullFilename(baseLayout.File, true), GetLayoutFullFilename(newLayout.File, false), true);
			this.BOTransactions.ReportModule_InsertRow(App.DBConnectionParams, newLayout);
		}

		public TxDataSet.ReportModuleDataTable GetLayouts(string reportID)
		{
			return this.BOTransactions.ReportModule_QueryLayouts(App.DBConnectionParams, reportID);
		}
		internal void SetDefaultLayout(string reportID, int userID, string defLayoutCode)
		{
			this.BOTransactions.ReportLayoutPref_SetDefaultLayout(App.DBConnectionParams, reportID, userID, defLayoutCode);
		}

		public string GetDefaultLayout(string reportID, int userID)
		{
			TxDataSet.ReportLayoutPrefRow r = this.BOTransactions.ReportLayoutPref_GetDefaultLayout(App.DBConnectionParams, reportID, userID);
			// Returns an empty string when the user has no preference. In PrintWithLayout that
			// matches no layout unless some layout's code is empty, so the first layout is used.
			return (r != null) ? r.LayoutCode : "";
		}

		public static bool
			DumpXSDFiles 		    = false;

		public static bool DebugLoadXML = false;

		public static bool DontCloseWindowOnPreview = true;

		public static bool EnableReportCustomization = true;

		protected BxReportBOTransactions myBOTransactionsCached;
		/// <summary>
		/// Created on first use and kept for the module's lifetime. The property is virtual, so a
		/// subclass can supply another transactions object.
		/// </summary>
		public virtual BxReportBOTransactions BOTransactions
		{
			get
			{
				if (myBOTransactionsCached == null)
				{
					myBOTransactionsCached = new BxReportBOTransactions();
				}
				return myBOTransactionsCached;
			}
		}
	}
}

/*
 * Loads a Crystal Reports layout file and fills it for output as a PDF file or on a printer.
 * GeneratePDF and Print run the same steps: check that the layout file exists, work out the
 * preview flag, load the ReportDocument, bind parameters, the dataset and the database logon
 * through SetDataSources, then translate through TranslateReport. TranslateReport switches the
 * thread's UI culture to the requested language, fills the Bx-named parameter fields through
 * ProcessParameterFields, and rewrites text objects in the main report and its subreports. The
 * myIsPreview field carries the preview flag from the public methods to the parameter step.
 */
namespace BxExtensionModules.BxReportModule {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using AlbeTix;
    using BelvoTor;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using TxDataSets;
    using TxExtensionModulesBoImpl.TxBOBaseClasses;
    using TxLocalization;

    /// <summary>
    /// BxReportEngine based on Crystal Reports .NET engine
    /// </summary>
    public class BxReportEngine_CrystalReports: BxReportEngine {

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="app"></param>
        public BxReportEngine_CrystalReports(BxApplication app) : base(app) { }

        //According to CR.NET 18.8 documentation, using {@something} in replaced translated text in placed in some sections, including {} or not will damage format.
        //Also, translating texts with new lines proved to be tricky.
        protected void TranslateReportPart(ReportObject robj) {
            // Only text objects are changed; any other report object passes through untouched.
            if(robj is TextObject) {
                var textObj = robj as TextObject;
                // Text with a line break or a formula reference is left as designed and only
                // logged, with line breaks shown as a literal \n so the log entry stays on one
                // line.
                if(textObj.Text.Contains("\n") || textObj.Text.Contains("{@")) {
                    App.DebugWriteLine("Cannot translate multiline text in report (CR.NET bug): "+textObj.Text.Replace("\n","\\n"));
                    return;
                }
                // Empty text is not sent for translation, so nothing is logged as missing for
                // blank labels.
                if (!BxCoreUtility.IsEmpty(textObj.Text)) {
                    bool translationFound = false;
                    // The text itself is the lookup key; the translated string replaces it, and
                    // the out flag reports whether a translation existed.
                    textObj.Text = App.LanguageTransformForCrystalReport(textObj.Text, out translationFound);
                    if (!translationFound) {
                        BxResourceManagerSet.Me.LogNotFoundReport(textObj.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a single discrete value whose description is the value's ToString(), so a null
        /// value would throw a NullReferenceException here.
        /// </summary>
        protected void SetParamValue(ParameterField pfield, object text) {
            ParameterDiscreteValue pdv = new ParameterDiscreteValue();
            pdv.Value = text;
            pdv.Description = text.ToString();
            pfield.CurrentValues.Add(pdv);
        }

        

        /// <summary>
        /// Fills parameters by naming convention, so the layout decides which values it receives by
        /// the parameter names it declares.
        /// </summary>
        protected void ProcessParameterFields(ReportDocument report) {

            // One formatter service is opened before the loop and shared by all the date and time
            // format parameters.
            BxSBOValueFormaterService service = App.ServiceManager.OpenBxSBOValueFormater();

           
            foreach(ParameterField pfield in report.ParameterFields) {
                // A parameter named with the LNG_ prefix gets the translation of the rest of its
                // name; for example, "LNG_Total" gets the translation of "Total". Unlike text
                // objects, a missing translation is not logged here.
                if(pfield.Name.StartsWith(LANG_PREFIX)) {
                    var key = pfield.Name.Substring(LANG_PREFIX.Length);
                    bool found = false;
                    var d = App.LanguageTransformForCrystalReport(key, out found);
                    ParameterDiscreteValue pdv = new ParameterDiscreteValue();
                    pdv.Value = d;
                    pdv.Description = d;
                    pfield.CurrentValues.Add(pdv);
                }
                if(pfield.Name == PARAMFIELD_DATEFORMAT) {
                    SetParamValue(pfield, service.GetCrystalReportsDateFormat());
                }
                if (pfield.Name == PARAMFIELD_DATEFORMATSHORT) {
                    SetParamValue(pfield, service.GetCrystalReportsDateFormatWithoutYears());
                }
                if(pfield.Name == PARAMFIELD_TIMEFORMAT) {
                    SetParamValue(pfield, service.GetCrystalReportsTimeFormat());
                }
                if(pfield.Name == PARAMFIELD_DATETIMEFORMAT) {
                    // The combined format is the date format, one space, then the time format.
                    SetParamValue(pfield, service.GetCrystalReportsDateFormat() + " " + service.GetCrystalReportsTimeFormat());
                }
                if (pfield.Name == PARAMFIELD_DATETIMEFORMATSHORT) {
                    SetParamValue(pfield, service.GetCrystalReportsDateFormatWithoutYears() + " " + service.GetCrystalReportsTimeFormat());
                }
                if(pfield.Name == PARAMFIELD_ISPREVIEW) {
                    // Relies on myIsPreview having been set by GeneratePDF or Print earlier in the
                    // same call.
                    SetParamValue(pfield, myIsPreview);
                }
            }
        }

        /// <summary>
        /// Overwrite all text which Locale Key is defined
        /// </summary>
        protected void TranslateReport(ReportDocument report, string language) {
            // The current UI culture is saved so that the finally block can restore it even when
            // translation throws.
            CultureInfo originalCulture = Thread.CurrentThread.CurrentUICulture;
            try {
                // The report language code is mapped to a culture name by the application; the
                // switch lasts only for the rest of this method.
                CultureInfo ci = new CultureInfo(App.GetCultureString(language));
                Thread.CurrentThread.CurrentUICulture = ci;

                //send language parameter
                ParameterField languageParameter = report.ParameterFields.Find(PARAMFIELD_LANGUAGE, null);
                // Find returns null when the layout has no language parameter, and then no value
                // is sent.
                if (languageParameter != null) {
                    ParameterDiscreteValue pdv = new ParameterDiscreteValue();
                    pdv.Value = language.ToString();
                    pdv.Description = language.ToString();
                    languageParameter.CurrentValues.Add(pdv);
                }

                // The parameter fields are filled while the temporary culture is active, before
                // any text objects are rewritten.
                ProcessParameterFields(report);

                //overwrite all translatabled texts
                foreach (ReportObject reportSection in report.ReportDefinition.ReportObjects) {
                    // The same type test is repeated inside TranslateReportPart, so this check
                    // only avoids a needless call.
                    if (reportSection is TextObject) {
                        TranslateReportPart(reportSection);
                    }
                }

                //overwrite all translatable texts in subreports
                foreach (ReportDocument subreport in report.Subreports) {
                    // Only the subreports directly under the main report are walked; each gets the
                    // same text handling as the main report.
                    foreach (ReportObject reportSection in subreport.ReportDefinition.ReportObjects) {
                        if (reportSection is TextObject) {
                            TranslateReportPart(reportSection);
                        }
                    }
                }
            } finally {
                // Restores the caller's UI culture on both the normal and the exception path.
                Thread.CurrentThread.CurrentUICulture = originalCulture;
            }
        }

        /// <summary>
        /// Binds data in a fixed order: the caller's parameters, then the dataset, then table
        /// connection info and logon, and finally the same steps on each subreport.
        /// </summary>
        protected void SetDataSources(ReportDocument report, DataSet dataset, Dictionary<string, Object> reportParameters) {

            // A null parameter dictionary or a null dataset is skipped, so the report keeps
            // whatever it already has for that part.
            if (reportParameters != null) {
                foreach (string key in reportParameters.Keys) {
                    report.SetParameterValue(key, reportParameters[key]);
                }
            }
            
            if(dataset != null) {
                report.SetDataSource(dataset);
                
            }

            string server = App.DBConnectionParams.Server;
            string db = App.DBConnectionParams.CompanyDB;
            foreach (Table item in report.Database.Tables) {
                // Only tables whose stored connection has a user ID are pointed at the
                // application's server and company database; tables with a null user ID keep their
                // stored location.
                if (item.LogOnInfo.ConnectionInfo.UserID != null) {
                    item.LogOnInfo.ConnectionInfo.ServerName = server;
                    item.LogOnInfo.ConnectionInfo.DatabaseName = db;
                }
            }
            report.SetDatabaseLogon(App.DBConnectionParams.SAUser, App.DBConnectionParams.SAPassword);

            // From the main report, every subreport receives the same dataset and the same
            // parameter dictionary.
            if (!report.IsSubreport) {
                //sets datasource for subreports
                foreach (ReportDocument subrep in report.Subreports) {
                    //this is subreport, therefore IsSubreport stays True and second command wont be performed:
                    SetDataSources(subrep, dataset, reportParameters);
                }
            }
        }

        #region generate methods

        /// <summary>
        /// Names of the report parameters that this engine fills on its own; a layout opts in by
        /// declaring a parameter with one of these names.
        /// </summary>
        const string PARAMFIELD_ISPREVIEW = "BxIsPreview";
        const string PARAMFIELD_LANGUAGE = "BxReportLanguage";

        const string PARAMFIELD_DATEFORMAT = "BxFormat_Date";
        const string PARAMFIELD_DATEFORMATSHORT = "BxFormat_DateShort";
        const string PARAMFIELD_TIMEFORMAT = "BxFormat_Time";
        const string PARAMFIELD_DATETIMEFORMAT = "BxFormat_DateTime";
        const string PARAMFIELD_DATETIMEFORMATSHORT = "BxFormat_DateTimeShort";
        protected const string LANG_PREFIX = "LNG_";

        /// <summary>
        /// Overwritten at the start of each GeneratePDF or Print call and read later while the
        /// parameters are processed.
        /// </summary>
        protected bool myIsPreview;

        /// <summary>
        /// Generate PDF from document
        /// </summary>
        /// <param name="layoutFilename">Layout file name</param>
        /// <param name="language">Language code (e.g. "ENG") of requested PDF</param>
        /// <param name="outFilename">Out file name</param>
        public override void GeneratePDF(string layoutFilename, string language, string outFilename, DataSet dataset, Dictionary<string,object> reportParameters, bool isPreview) {
            try {
                App.DebugWriteLine(String.Format("Generate PDF Crystal reports, from layout {0}", layoutFilename));
                // A missing layout file fails early with a localized message, and the catch below
                // wraps it.
                if (!File.Exists(layoutFilename)) throw new Exception(F.ReportLayoutFileDoesntExistFormat(layoutFilename));

                // The preview flag is true only when the caller asks for a preview and the
                // configuration enables the preview watermark; for example, isPreview true with
                // the watermark setting off gives false.
                myIsPreview = isPreview && App.ServiceManager.ConfigService.ReportPrintPreviewWatermark;
                ReportDocument report = new ReportDocument();
                report.Load(layoutFilename);
                
                SetDataSources(report, dataset, reportParameters);
                TranslateReport(report, language);

                // Exports to the given path in PDF format, only after data binding and translation
                // have finished.
                report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, outFilename);
                report.Close();

            } catch(Exception exception) {
                // Every failure is written to the console with its stack trace and then rethrown
                // as a new exception with the same message and the original as the inner
                // exception.
                Console.WriteLine("Exception: " + exception.Message + "\n" + exception.StackTrace);
                throw new Exception(exception.Message, exception);
            }
        }

        static PaperSize ConvertPaperSizeToCrystal(string paperSize) {
            return PaperSize.PaperA4;
        }

        static PaperOrientation ConvertPaperOrientationToCrystal(string paperOrientation) {
            return PaperOrientation.Portrait;
        }
               
        /// <summary>
        /// Print report to printer
        /// </summary>
        /// <param name="layoutFilename">Layout file name</param>
        /// <param name="language">Language code (e.g. "ENG") of requested report</param>
        public override void Print(string layoutFilename, string language, DataSet dataset, Dictionary<string,object> reportParameters, PrinterOptions poptions, bool isPreview) {
            // Runs the same pipeline as GeneratePDF, but sends the result to a printer chosen from
            // poptions instead of writing a file.
            try {
                App.DebugWriteLine(String.Format("Print report to printer, from layout {0}", layoutFilename));
                if (!File.Exists(layoutFilename)) throw new Exception(F.ReportLayoutFileDoesntExistFormat(layoutFilename));
                myIsPreview = isPreview && App.ServiceManager.ConfigService.ReportPrintPreviewWatermark;


                ReportDocument report = new ReportDocument();
                report.Load(layoutFilename);
                
                SetDataSources(report, dataset, reportParameters);
                TranslateReport(report, language);

                // poptions is used without a null check, so a null value fails here and goes
                // through the catch below.
                report.PrintOptions.PrinterName = poptions.PrinterName;
                report.PrintOptions.PaperSize = ConvertPaperSizeToCrystal(poptions.PaperSize);
                report.PrintOptions.PaperOrientation = ConvertPaperOrientationToCrystal(poptions.PaperOrientation);
                // Prints the number of copies set in poptions, collated; Crystal Reports reads a
                // start page and end page of 0 as all pages.
                report.PrintToPrinter(poptions.Copies, true, 0, 0);
                report.Close();

            } catch(Exception exception) {
                Console.WriteLine("Exception: " + exception.Message + "\n" + exception.StackTrace);
                throw new Exception(exception.Message, exception);
            }
        }
        #endregion generate methods
    }
}

namespace BxExtensionModules.BxReportModule {
    using System.Data;
    using AlbeTix;
    using TxLocalization;
    using TxExtensionModulesBoImpl.TxBOBaseClasses;
    using System.Collections.Generic;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Abstract base class for report creation engine.
    /// </summary>
    public abstract partial class BxReportEngine {
        /// <summary>
        /// Plain field bag filled by the caller; the Crystal engine reads all four fields when
        /// printing.
        /// </summary>
        public class PrinterOptions {

            public int Copies;
            public string PrinterName;
            public string PaperSize;
            public string PaperOrientation;
        }

        #region Public methods

        /// <summary>
        /// Application
        /// </summary>
        public BxApplication App {
            get { return myApp; }
        }

        /// <summary>
        /// Creates new BxReportEngine instance
        /// </summary>
        /// <param name="app">The BxApplication object</param>
        public BxReportEngine(BxApplication app) {
            myApp = app;
        }

        /// <summary>
        /// Generate PDF from document
        /// </summary>
        /// <param name="layoutFileName">Layout file name</param>
        /// <param name="language">Language code (e.g. "ENG") of requested PDF</param>
        /// <param name="outFileName">Out file name</param>
        /// <param name="dataset"></param>
        public virtual void GeneratePDF(string layoutFileName, string language, string outFileName, DataSet dataset, Dictionary<string, object> reportParameters, bool isPreview) {
        }

        /// <summary>
        /// Empty base implementation; a subclass must override it to print anything.
        /// </summary>
        public virtual void Print(string layoutFilename, string language, DataSet dataset, Dictionary<string, object> reportParameters, PrinterOptions poptions, bool isPreview) {
        }
        #endregion
    }
}

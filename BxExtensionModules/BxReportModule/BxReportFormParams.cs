namespace BxExtensionModules.BxReportModule {
    using System;
    using AlbeTix;
    using TxDataSets;
    using System.Windows.Forms;
    using BxExtensionModules.BxReportModule;

    /// <summary>
    /// Single report document about to be printed/showed
    /// </summary>
    public class BxReportFormParams {
        /// <summary>
        /// The document to print or show, with its title, user and target file.
        /// </summary>
        public BxReportDocument ReportDocument;
        /// <summary>
        /// The form caption, passed to the base form constructor.
        /// </summary>
        public string Title;
        /// <summary>
        /// The user under which default layouts are read and stored.
        /// </summary>
        public int UserID;
        /// <summary>
        /// Current report type
        /// </summary>
        public string CurrentReportType;
        /// <summary>
        /// Out file name (empty = default)
        /// </summary>
        public string OutFile;
        /// <summary>
        /// If true, the document will be shown to the user in the Document Show Form
        /// </summary>
        public bool Show;
        /// <summary>
        /// Form that is disabled while the report form is open (null = none)
        /// </summary>
        public BxFormUI ParentForm;
    }
}

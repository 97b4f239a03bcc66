namespace BxExtensionModules.BxReportModule {
    using AlbeTix;
    using TxDataSets;
    using System.Windows.Forms;
    using BxExtensionModules.BxReportModule;

    /// <summary>
    /// Parameters planed to pass to modal dialog
    /// </summary>
    internal partial class BxReportEditLayoutFormParameters {
        
        /// <summary>
        /// Callback to call when the forms is confirmed
        /// </summary>
        public EditLayoutFormCreationDelegate Callback;

        /// <summary>
        /// Layout row
        /// </summary>
        public TxDataSets.TxDataSet.ReportModuleRow Layout;

        /// <summary>
        /// If true, this window is to add new layout
        /// </summary>
        public bool IsNew;

        /// <summary>
        /// Constructor
        /// </summary>
        public BxReportEditLayoutFormParameters(BxForm parent, EditLayoutFormCreationDelegate callback, 
                                                   TxDataSet.ReportModuleRow layout, bool isNew) {
            // Parent is not declared in this part of the class, so it must come from another part
            // of the partial class.
            this.Parent = parent;
            // The callback receives the original Layout and the edited row, and only when the
            // dialog is confirmed with both name and file filled in.
            this.Callback = callback;
            this.Layout = layout;
            // When IsNew is true, Layout serves only as the template for a copy and stays
            // unchanged.
            this.IsNew = isNew;
        }
    }
}

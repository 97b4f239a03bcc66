namespace BxExtensionModules.BxReportModule {
    using AlbeTix;

    internal partial class BxReportEditLayoutFormParameters {

        /// <summary>
        /// The form that opens the dialog
        /// </summary>
        public BxForm Parent;
    }
}

using AlbeTix;

namespace BxExtensionModules.BxReportModule
{
    partial class BxReportForm
    {
        public const string UID_GRID = "RPTGRID";
        public const string UDS_PreviewCheckBox = "RPTPREV";

        private BxReportModule myReportModule;
        private BxReportFormParams myParameters;
        private bool myPermissionEdit;
        private bool myPermissionSelect;
        private BxLabeledItem myReportSelector;
        private BxLabeledItem myReportLanguageSelector;
        private BxLabeledItem myPreviewCheckbox;
        private BxReportFormGrid myGrid;
    }
}

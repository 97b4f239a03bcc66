namespace BxExtensionModules
{
    using AlbeTix;
    using BelvoTor;

    using TxDataSets;

    public partial class TxConfigurationSettingsForm
    {
        protected partial class TxPathItem
        {
            private BxLabeledItem myLabeledItem;
            private TxDataSet.VVConfigurationValueTypesEnum myValueType;
            private string myFilterString;
            private SAPbouiCOM.Item myBrowserButton;
        }

        /// <summary>
        /// Prefix of the UID of an option's '...' button; the option's code follows it.
        /// </summary>
        public const string UID_BUTTONPREFIX = "BXB";

        private TxConfigService myConfigService;
        private BxTabStrip myTabStrip;
        private BxFolderPane myFolderGeneral;
        private BxFolderPane myFolderSQL;
        private BxFolderPane myFolderLogs;
        private BxFolderPane myFolderReports;
        private BxDictionary<TxConfigurationOptionDef, BxLabeledItem> myLabeledItemForConfigDef;
        // Created here, before the base constructor runs InitializeComponent, whose AddFolder fills it.
        private BxDictionary<string, TxPathItem> myPathItems = new BxDictionary<string, TxPathItem>();
    }
}

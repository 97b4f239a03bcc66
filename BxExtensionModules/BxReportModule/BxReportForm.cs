/*
 * Lets a user choose a layout for one report document, manage its layouts (new, rename, delete,
 * edit the layout file, set as default) and print with the chosen one. The constructor hands the
 * module and parameters to the base as an object array, which PreInitialize reads back along with
 * two permission flags; InitializeComponent uses those flags to decide which controls and buttons
 * exist. Button presses are dispatched by item UID during the before-action phase, and every
 * handler first requires a selected grid row. Handlers that change layouts end in RefreshData,
 * which refills the grid and reselects a layout code.
 */
using System.Collections.Generic;
using System.Linq;
using AlbeTix;
using TxLocalization;
using BelvoTor;
using SAPbouiCOM;
using BxDALforSBODIAPI;
using static TxDataSets.TxDataSet;
using BxDALInterfaces;

namespace BxExtensionModules.BxReportModule
{
    partial class BxReportForm : BxForm
    {
        public BxReportModule ReportModule { get { return myReportModule; } }

        /// <summary>
        /// The object array is the instance parameter PreInitialize receives, with the module at
        /// index 0 and the parameters at index 1.
        /// </summary>
        public BxReportForm(BxReportModule rm, BxReportFormParams parameters)
            : base(rm.App, BxFormBorderStyle.fbs_Fixed, "BXRPTF", parameters.Title, 600, 300, 2, null, new object[] { rm, parameters })
        {
        }

        protected override void PreInitialize(object instanceParam)
        {
            var args = (object[])instanceParam;
            myReportModule = (BxReportModule)args[0];
            myParameters = (BxReportFormParams)args[1];
            base.PreInitialize(instanceParam);

            // Edit permission adds the New, Rename, Delete and EditLayout buttons; select
            // permission adds SetDefault and keeps the report selector enabled during
            // InitializeComponent.
            myPermissionEdit = BxPermissions.IsFullAccess(BxPermissions.GetCurrentUserPermission(this.App, BxReportModule.PERM_EditLayouts));
            myPermissionSelect = BxPermissions.IsFullAccess(BxPermissions.GetCurrentUserPermission(this.App, BxReportModule.PERM_SelectLayout));
        }

        /// <summary>
        /// Empties the combo by removing index 0 until the count reaches zero, since removing
        /// shifts the remaining entries down. It then adds the document's ReportType as both value
        /// and description and selects it, so the combo holds exactly one entry.
        /// </summary>
        void FillReportSelector(string selCode)
        {
            while(myReportSelector.DataEntryAsComboBox.ValidValues.Count > 0) {
                myReportSelector.DataEntryAsComboBox.ValidValues.Remove(0, BoSearchKey.psk_Index);
            }
            myReportSelector.ComboBox.ValidValues.Add(myParameters.ReportDocument.ReportType, myParameters.ReportDocument.ReportType);
            myReportSelector.ComboBox.Select(myParameters.ReportDocument.ReportType, BoSearchKey.psk_ByValue);
        }
        
        /// <summary>
        /// Both combos end up with one entry each: the report type and the cached application
        /// language. The preview checkbox and Print button are created only when ReportType is not
        /// null. The button UIDs "3", "4", "5", "9", "8" and "6" must match the switch in
        /// ItemEvent_ItemPressed.
        /// </summary>
        public override void InitializeComponent()
        {
            var im = new BxItemBox(this.App, this, new BxLayoutConditions(1, false, 1, false));
            myReportSelector = im.AddLabeledComboBox(F.Report, "RPTSX", 0);
            FillReportSelector(myParameters.ReportDocument.ReportType);
            if(!myPermissionSelect) { myReportSelector.Enable = false; }

            var im2 = new BxItemBox(this.App, this, new BxLayoutConditions(1, false, 1, true));
            myReportLanguageSelector = im2.AddLabeledComboBox(F.Language, "RPTL", 0);
            while (myReportLanguageSelector.DataEntryAsComboBox.ValidValues.Count > 0)
            {
                myReportLanguageSelector.DataEntryAsComboBox.ValidValues.Remove(0, BoSearchKey.psk_Index);
            }
            myReportLanguageSelector.DataEntryAsComboBox.ValidValues.Add(this.App.LanguageCodeCached, this.App.LanguageCodeCached);
            myReportLanguageSelector.DataEntryAsComboBox.Select(this.App.LanguageCodeCached, BoSearchKey.psk_ByValue);

            myGrid = new BxReportFormGrid(this.ReportModule, this, new BxLayoutConditions(2, true, 5, false), UID_GRID, 10);
            if(myParameters.ReportDocument.ReportType != null) {
                myPreviewCheckbox = im.AddLabeledCheckbox(F.PreviewBeforePrint, UDS_PreviewCheckBox, UDS_PreviewCheckBox);
            }
            if(myPermissionEdit) {
                ExpectedBottomButtons = 7;
                AddButton(F.New, "3");
                AddButton(F.Rename, "4");
                AddButton(F.Delete, "5");
                AddButton(F.EditLayout, "9");
            }
            if(myPermissionSelect) {
                AddButton(F.SetDefault, "8");
            }
            if(myParameters.ReportDocument.ReportType != null) {
                AddButton(F.Print, "6");
            }
            AddCancelButton();
            base.InitializeComponent();
        }

        /// <summary>
        /// Runs when the edit form confirms a new layout: checks the layout file, creates the
        /// layout from the old row, then refreshes with the new code selected.
        /// </summary>
        private void NewLayoutCallback(ReportModuleRow oldLayout, ReportModuleRow newLayout)
        {
            this.ReportModule.CheckLayoutFileExists(newLayout);
            this.ReportModule.CreateLayout(oldLayout, newLayout);
            this.RefreshData(newLayout.Code);
        }

        /// <summary>
        /// Runs when the edit form confirms a rename: writes the changed row to the database, then
        /// reselects its code.
        /// </summary>
        private void EditLayoutCallback(ReportModuleRow oldLayout, ReportModuleRow newLayout)
        {
            this.ReportModule.BOTransactions.ReportModule_UpdateRow(this.App.DBConnectionParams, newLayout);
            this.RefreshData(newLayout.Code);
        }

        private void OnNewButtonPressed()
        {
            var selectedLayout = myGrid.GetSelectedLayout();
            if(selectedLayout == null) {
                App.ShowErrorText(F.PleaseSelectALayout);
                return;
            }
            // Passes true here and false in OnEditButtonPressed, each with its own callback, so
            // one form serves both creating and renaming.
            new BxReportEditLayoutForm(this.App, new BxReportEditLayoutFormParameters(this, NewLayoutCallback, selectedLayout, true));
        }
        
        private void OnEditButtonPressed()
        {
            var selectedLayout = myGrid.GetSelectedLayout();
            if(selectedLayout == null) {
                App.ShowErrorText(F.PleaseSelectALayout);
                return;
            }
            new BxReportEditLayoutForm(this.App, new BxReportEditLayoutFormParameters(this, EditLayoutCallback, selectedLayout, false));

        }

        private void OnLayoutEditButtonPressed()
        {
            
            var selectedLayout = myGrid.GetSelectedLayout();
            if(selectedLayout == null) {
                App.ShowErrorText(F.PleaseSelectALayout);
                return;
            }
            // Opens the selected row's layout file, resolved to a full file name, for the current
            // document's report type.
            ReportModule.EditReportLayout(myParameters.ReportDocument.ReportType, ReportModule.GetLayoutFullFilename(selectedLayout.File, false));
        }

       
        
        private void OnDeleteButtonPressed()
        {
            var selectedLayout = myGrid.GetSelectedLayout();
            if(selectedLayout == null) {
                App.ShowErrorText(F.PleaseSelectALayout);
                return;
            }
            // Asks for confirmation once a layout is selected. Button 1 is Yes.
            var result = App.MessageBox(F.DoYouReallyWantToDeleteLayout, 1, F.Yes, F.No);
            if(result == 1) {
                ReportModule.DeleteLayout(selectedLayout);
                // Called without a code, so the grid reselects the default layout after the
                // deleted one is gone.
                this.RefreshData();
            }
        }
        private void OnSetDefaultButtonPressed()
        {

            var selectedLayout = myGrid.GetSelectedLayout();
            if (selectedLayout == null )
            {
                App.ShowErrorText(F.PleaseSelectALayout);
                return;
            }
            // The default is stored per report code and user, so the next RefreshData marks this
            // row as default.
            ReportModule.SetDefaultLayout(selectedLayout.RptCode, myParameters.UserID, selectedLayout.Code);
            this.RefreshData(selectedLayout.Code);
        }
        private void OnPrintButtonPressed()
        {
            var selectedLayout = myGrid.GetSelectedLayout();
            if (selectedLayout == null)
            {
                App.ShowErrorText(F.PleaseSelectALayout);
                return;
            }
            // The checkbox exists whenever Print does, since both require a non-null ReportType.
            var previewMode = myPreviewCheckbox.DataEntryAsCheckBox.Checked;
            var languageCode = myReportLanguageSelector.DataEntryAsComboBox.Selected != null ? myReportLanguageSelector.DataEntryAsComboBox.Selected.Value : null;
            // Falls back to the cached application language when the combo has no selection.
            if(languageCode == null) { languageCode = this.App.LanguageCodeCached; }
            App.StartProgressBar(F.CreatingReport, 3);
            App.IncrementProgressBar();
            // The language is stored on the document before its data is fetched and passed to
            // GenerateReport.
            myParameters.ReportDocument.ReportLanguage = languageCode;
            ReportModule.GenerateReport(myParameters.ReportDocument.ReportType, 
                ReportModule.GetLayoutFullFilename(selectedLayout.File, false), 
                myParameters.ReportDocument.ReportLanguage, 
                myParameters.ReportDocument.GetData(), 
                null, 
                previewMode, 
                1, 
                myParameters.OutFile, 
                myParameters.Show, 
                selectedLayout.PrinterName);
            App.StopProgressBar();
            // Keeps the form open after a preview only when DontCloseWindowOnPreview is set;
            // printing without preview always closes it.
            if(previewMode && BxReportModule.DontCloseWindowOnPreview)  { return; }
            this.Close();

        }
        public override void FormEvent_FormClose(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.FormEvent_FormClose(eventData, bubbleEvent);
            // Runs only in the after-action phase, so the document is notified once the close has
            // happened.
            if(!eventData.BeforeAction) {
                myParameters.ReportDocument.AfterFormClose();
            }
        }

        public override void ItemEvent_ComboSelect(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Handles only the report selector after selection. It switches the shown report type
            // and refills the grid, returning without calling the base handler.
            if(!eventData.BeforeAction && eventData.ItemUID == myReportSelector.DataEntryItem.UniqueID) {
                var selectedReport = myReportSelector.DataEntryAsComboBox.Selected.Value;
                if (selectedReport != null) {
                    myParameters.CurrentReportType = selectedReport;
                    this.RefreshData();
                }
                return;
            }
            base.ItemEvent_ComboSelect(eventData, bubbleEvent);
        }

        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Handlers run before the action, so their message boxes and forms appear before the
            // default button handling.
            if(eventData.BeforeAction) {
                switch(eventData.ItemUID) {
                    case "9": OnLayoutEditButtonPressed(); break;
                    case "3": OnNewButtonPressed(); break;
                    case "4": OnEditButtonPressed(); break;
                    case "5": OnDeleteButtonPressed(); break;
                    case "8": OnSetDefaultButtonPressed(); break;
                    case "6": OnPrintButtonPressed(); break;
                }
            }
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
            // A click on a data row (Row >= 0) replaces the grid selection with that single row,
            // but only if the base handler left bubbleEvent set.
            if(bubbleEvent.Value && eventData.BeforeAction && eventData.ItemUID == UID_GRID && eventData.Row >= 0) {
                myGrid.AsGrid.Rows.SelectedRows.Clear();
                myGrid.AsGrid.Rows.SelectedRows.Add(eventData.Row);
            }
        }

        /// <summary>
        /// A type chosen in the selector overrides the document's own ReportType.
        /// </summary>
        private string CurrentReportTypeShown
        {
            get
            {
                if(myParameters.CurrentReportType != null) {
                    return myParameters.CurrentReportType;
                }
                return myParameters.ReportDocument.ReportType;
            }
        }

        private void RefreshData(string selectCode = null)
        {
            // Returns early when called before InitializeComponent has created the grid.
            if(myGrid == null) { return; }
            this.SBOForm.Freeze(true);
            var defaultLayoutCode = this.ReportModule.GetDefaultLayout(this.CurrentReportTypeShown, myParameters.UserID);
            // For example, RefreshData("L2") selects L2, while RefreshData() selects the user's
            // default layout for the shown report type.
            var rowToSelectCode = !BxUIComponentBase.IsEmpty(selectCode) ? selectCode : defaultLayoutCode;
            myGrid.FillGrid(this.ReportModule.GetLayouts(this.CurrentReportTypeShown), defaultLayoutCode, rowToSelectCode);
            this.SBOForm.Freeze(false);
        }
        
        protected override void OnLoadCompleted()
        {
            // Checks myPreviewCheckbox for null, as AfterLoadCompleted does.
            // That box exists only when ReportType is not null.
            if(myPreviewCheckbox != null) { myPreviewCheckbox.DataEntryAsCheckBox.Checked = true; }
            base.OnLoadCompleted();
        }
        
        protected override void AfterLoadCompleted()
        {
            base.AfterLoadCompleted();
            if(myPreviewCheckbox != null) {
                // Overrides the true set in OnLoadCompleted with the configured preview setting.
                myPreviewCheckbox.ValueAsBool = this.App.ServiceManager.ConfigService.ReportPrintPreview;
            }
            this.RefreshData();
            // Disabled here whatever the select permission, so the shown report type stays the
            // document's own.
            myReportSelector.Enable = false;
            if(myParameters.ParentForm != null) {
                myParameters.ParentForm.DisableForServerForm(this);
            }
        }
    }
}

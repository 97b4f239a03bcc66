/*
 * Hosts the translation customization screen: filter fields, Find and Clear Filters buttons, the
 * grid, and OK and Cancel buttons. Find passes the filter values to the module's query, loads the
 * result into the grid and leaves the form in OK mode. A row entered in the parameters form comes
 * back through OnRowAdded. OnRowAdded adds that row and any missing companion rows to the grid,
 * then puts the form in update mode. On update, the grid's changes and deleted codes go to the
 * module; after success the translations are reloaded and the search runs again.
 */
using BelvoTor;
using AlbeTix;
using SAPbouiCOM;
using TxLocalization;
using TxDataSets;
using System.Collections.Generic;

namespace BxExtensionModules.TxTranslationCustomizationModule
{
	//*******************************************************************
	// * TxTranslationCustomizationForm
	//*******************************************************************
	public partial class TxTranslationCustomizationForm : BxFormUI
	{
		protected BxApplication App
		{
			get { return base.App; }
		}

		protected TxTranslationCustomizationModule TranslationCustomizationModule
		{
			get { return myModule as TxTranslationCustomizationModule; }
		}
		
		public TxTranslationCustomizationForm(BxApplication app, TxTranslationCustomizationModule module)
			: base(app, BxFormBorderStyle.fbs_Fixed,
                            "BXTRCUS",
                            F.TranslationCustomizationForFormat(app.LongAddonName), 800, 600, 3, null, module)
		{
		}


        protected override void PreInitialize(object instanceParam)
        {
            myModule = (TxTranslationCustomizationModule)instanceParam;
            base.PreInitialize(instanceParam);
        }

        #region InitializeComponent
        /// <summary>
        /// Every filter item gets AffectsFormMode false, while OnFindButtonPressedLocal prompts
        /// only in update mode. Grid row deletion is enabled through the matrix menu, and GetData
        /// reports the removed rows as deleted codes.
        /// </summary>
        public override void InitializeComponent()
        {
            BxItemBox boxFilters1 = new BxItemBox(App, this, new BxLayoutConditions(ItemPosition.Left, true, 5, false));
            myKeyFilterItem = boxFilters1.AddLabeledItemForDataTableColumn(TxDataSet.Me.TranslationCustomization.KeyColumn);
            myTextFilterItem = boxFilters1.AddLabeledItemForDataTableColumn(TxDataSet.Me.TranslationCustomization.ValueColumn);
            myUserFilterItem = boxFilters1.AddLabeledItemForDataTableColumn(TxDataSet.Me.TranslationCustomization.UserCodeColumn, 0, 
                                                                                        BxLinkedObject.lf_User,
                                                                                        "USER_CODE", null);
            myDisplayOriginalItem = boxFilters1.AddLabeledCheckbox(F.DisplayOriginal, UID_DisplayOriginal, UID_DisplayOriginal);

            BxItemBox boxFilters2 = new BxItemBox(App, this, new BxLayoutConditions(ItemPosition.Left, false, 5, true));
            myLanguageFilterItem = boxFilters2.AddLabeledComboBoxForDataColumn(TxDataSet.Me.TranslationCustomization.LanguageColumn, 0, true);
            myCustomizedFilterItem = boxFilters2.AddLabeledComboBoxForDataColumn(TxDataSet.Me.TranslationCustomization.CustomizedColumn, 0, true);
            myCustomizedFilterItem.SetValidValues(TxDataSet.VVBoolFilter.Instance, false);
            myCustomizedFilterItem.DataEntryItem.DisplayDesc = true;
            myCustomizedFilterItem.ComboBox.Select(TxDataSet.VVBoolFilter.ToString(TxDataSet.VVBoolFilterEnum.No), BoSearchKey.psk_ByValue); 
            myResourceFileFilterItem = boxFilters2.AddLabeledComboBoxForDataColumn(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, 0, true);

            BxItemBox boxFilters3 = new BxItemBox(App, this, new BxLayoutConditions(ItemPosition.Left, false, 5, true));
            BxPushButtonGroup buttonGroup = new BxPushButtonGroup(App, boxFilters3, 1, System.Windows.Forms.HorizontalAlignment.Left);
            buttonGroup.Add(UID_ButtonFind, F.Find);
            buttonGroup.Add(UID_ButtonClearFilters, F.ClearFilters);

            myGrid = new Grd_TranslationCustomization(App, TranslationCustomizationModule, this, new BxLayoutConditions(ItemPosition.FillWithoutLabel, true, 5, false), UID_Grid, 28);

            AddOKButton();
            AddCancelButton();

            myKeyFilterItem.DataEntryItem.AffectsFormMode = false;
            myTextFilterItem.DataEntryItem.AffectsFormMode = false;
            myUserFilterItem.DataEntryItem.AffectsFormMode = false;
            myDisplayOriginalItem.DataEntryItem.AffectsFormMode = false;
            myLanguageFilterItem.DataEntryItem.AffectsFormMode = false;
            myCustomizedFilterItem.DataEntryItem.AffectsFormMode = false;
            myResourceFileFilterItem.DataEntryItem.AffectsFormMode = false;

            EnableMatrixDeleteRowMenu = true;

            base.InitializeComponent();
        }
        #endregion

        #region FillLanguageComboBox
        /// <summary>
        /// Each language the module returns is listed under a localized name for four known culture
        /// codes and under its raw code otherwise. For example, "hu-HU" shows F.Hungarian and
        /// "it-IT" shows "it-IT". The current culture is not added when it is missing.
        /// </summary>
        protected virtual void FillLanguageComboBox()
        {
            myLanguageFilterItem.ComboNoTranslation = true;

            BxValidValues vv = new BxValidValues();

            foreach (var language in TranslationCustomizationModule.QueryLanguages())
            {
                string description;

                switch (language)
                {
                    case "en-US": description = F.English; break;
                    case "de-DE": description = F.German; break;
                    case "hu-HU": description = F.Hungarian; break;
                    case "fr-FR": description = F.French; break;
                    default: description = language; break;
                }

                vv.Add(language, description);
            }

            myLanguageFilterItem.SetValidValues(vv, false);
        }
        #endregion

        #region FillResourceFileComboBox
        /// <summary>
        /// The first entry has an empty value shown as "-", which is the value
        /// SetFilterDefaultValues selects for the resource file filter.
        /// </summary>
        protected virtual void FillResourceFileComboBox()
        {
            myResourceFileFilterItem.ComboNoTranslation = true;
            BxValidValues vv = new BxValidValues();
            vv.Add("", "-");

            foreach (var resourceFileName in TranslationCustomizationModule.QueryResourceFileNames())
                vv.Add(resourceFileName, resourceFileName);

            myResourceFileFilterItem.SetValidValues(vv, false);
        }
        #endregion
        
        #region AfterLoadCompleted
        /// <summary>
        /// The combos get their values before SetFilterDefaultValues assigns the defaults, and the
        /// form ends in OK mode after all of it.
        /// </summary>
        protected override void AfterLoadCompleted()
        {
            base.AfterLoadCompleted();

            FillLanguageComboBox();
            FillResourceFileComboBox();

            SetFilterDefaultValues();

		    FormMode = BxFormMode.fm_OK_MODE;
        }
        #endregion

        #region ClearFilters
        protected virtual void SetFilterDefaultValues()
        {
            myKeyFilterItem.ValueAsString = "";
            myTextFilterItem.ValueAsString = "";

            // The user filter starts with the current user's code, and the language filter starts
            // with the current culture.
            var userCodeSbo = App.DIApplication.GetCurrentUserNew().UserCodeSBO;
            myUserFilterItem.ValueAsString = userCodeSbo;
            
			// The customized filter starts at the No value, and InitializeComponent preselects
			// the same value in the combo.
			myCustomizedFilterItem.ValueAsString = TxDataSet.VVBoolFilter.ToString(TxDataSet.VVBoolFilterEnum.No);
            myLanguageFilterItem.ValueAsString = App.GetCurrentCultureString();
            myResourceFileFilterItem.ValueAsString = "";

			myDisplayOriginalItem.ValueAsBool = true;
        }     
        #endregion

        #region ItemEvent_ItemPressed
        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Buttons are handled only in the after phase; the base handler then runs in both
            // phases.
            if (!eventData.BeforeAction)
            {
                if (eventData.ItemUID == UID_ButtonFind)
                    OnFindButtonPressedLocal();

                else if (eventData.ItemUID == UID_ButtonClearFilters)
                    OnClearFiltersButtonPressed();

                else if (eventData.ItemUID == UID_ButtonAddRow)
                    OnAddRowButtonPressed();
            }

            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }
        #endregion

        #region OnFindButtonPressedLocal
        protected virtual void OnFindButtonPressedLocal()
        {
            // In update mode, the search goes ahead only if the first button, Yes, is chosen; any
            // other answer returns and keeps the grid as it is.
            if (FormMode == BxFormMode.fm_UPDATE_MODE)
				if (App.MessageBox(F.ChangesWillCauseTheDataToBeDeleted, 1, F.Yes, F.No) != 1)
                    return;

			// FillGrid keeps at most 500 rows and shows its truncation message only when the
			// returned table has more than 500.
			TxDataSet.TranslationCustomizationDataTable customizedTranslationsTable = TranslationCustomizationModule.CustomizedTranslationsQueryForFilters(
                myKeyFilterItem.ValueAsString, 
                myTextFilterItem.ValueAsString,
				myUserFilterItem.ValueAsString,
                myLanguageFilterItem.ValueAsString,
				TxDataSet.VVBoolFilter.ToEnum(myCustomizedFilterItem.ValueAsString),
				myResourceFileFilterItem.ValueAsString,
				myDisplayOriginalItem.ValueAsBool, 
                501);

            // Filling replaces the grid's baseline and discards unsaved edits, which is why the
            // prompt above comes first.
            myGrid.FillGrid(customizedTranslationsTable, true);

			FormMode = BxFormMode.fm_OK_MODE;
        } 
        #endregion

        #region OnClearFiltersButtonPressed
        protected virtual void OnClearFiltersButtonPressed()
        {
            SetFilterDefaultValues();
        } 
        #endregion

        #region OnAddRowButtonPressed
        protected virtual void OnAddRowButtonPressed()
        {
            // The parameters form receives this form so that it can call OnRowAdded with the
            // entered row.
            DisableForServerForm(new TxTranslationCustomizationParametersForm(App, TranslationCustomizationModule, this));
        } 
        #endregion

        #region OnRowAdded
        /// <summary>
        /// Adds the entered row and the companion rows that Exists reports as missing, with the
        /// form frozen; UnFreeze runs in the finally block even if a step throws.
        /// </summary>
        public virtual void OnRowAdded(TxDataSet.TranslationCustomizationRow newRow)
        {
            try
            {
                Freeze();

                // Nothing gets added unless Exists returns false for the row that was entered, so
                // the whole body depends on this check.
                if (!TranslationCustomizationModule.Exists(newRow))
	            {
 		            myGrid.AddRow(newRow);

                    // For a specific user, a "*" copy with the same text is considered. For a
                    // non-English language, an en-US "*" copy whose Value is the Key is considered
                    // too.
                    if (newRow.UserCode != "*")
                    {
                        TxDataSet.TranslationCustomizationRow tableCloneRow = TxDataSet.Me.TranslationCustomization
                            .NewTranslationCustomizationRow();
                        BxCoreUtility.CloneRowTyped(newRow, tableCloneRow);
                        tableCloneRow.UserCode = "*";

                        if (!TranslationCustomizationModule.Exists(tableCloneRow))
                        {
                            myGrid.AddRow(tableCloneRow);
                        }

                        if (tableCloneRow.Language != "en-US")
                        {
                            TxDataSet.TranslationCustomizationRow tableCloneEnglishRow = TxDataSet.Me.TranslationCustomization
                                .NewTranslationCustomizationRow();
                            BxCoreUtility.CloneRowTyped(tableCloneRow, tableCloneEnglishRow);
                            tableCloneEnglishRow.Language = "en-US";
                            tableCloneEnglishRow.Value = tableCloneEnglishRow.Key;

                            if (!TranslationCustomizationModule.Exists(tableCloneEnglishRow))
                            {
                                myGrid.AddRow(tableCloneEnglishRow);
                            }
                        }
                    }

                    // Independent of the user branch. For example, key "Save", value "Speichern",
                    // de-DE and user "U1" can add four rows: the entered row, a "*" copy with
                    // "Speichern", a "*" en-US copy and a "U1" en-US copy, both en-US copies using
                    // "Save". An en-US row for "*" adds only itself.
                    if (newRow.Language != "en-US")
                    {
                        TxDataSet.TranslationCustomizationRow newRowCloneRow = TxDataSet.Me.TranslationCustomization
                            .NewTranslationCustomizationRow();
                        BxCoreUtility.CloneRowTyped(newRow, newRowCloneRow);
                        newRowCloneRow.Language = "en-US";
                        newRowCloneRow.Value = newRowCloneRow.Key;

                        if (!TranslationCustomizationModule.Exists(newRowCloneRow))
                        {
                            myGrid.AddRow(newRowCloneRow);
                        }
                    }
	            }
            }
            finally
            {
                UnFreeze();
            }

			// Update mode is set even when Exists found the entered row and nothing was added.
			FormMode = BxFormMode.fm_UPDATE_MODE;
        } 
        #endregion

        #region OnUpdateButtonPressed
        public override void OnUpdateButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.OnUpdateButtonPressed(eventData, bubbleEvent);

            // In the before phase, the grid's data and deleted codes go to the module. In the
            // after phase, when the update went through, the app reloads customized translations
            // and the search reruns so the grid shows the stored rows.
            if (eventData.BeforeAction)
            {
                List<string> deletedCodes;
                TxDataSet.TranslationCustomizationDataTable resultDT = myGrid.GetData(out deletedCodes);

                TranslationCustomizationModule.UpdateTableAndDeleteCodes(resultDT, deletedCodes);
            }
            else
                if (bubbleEvent.Value == true)
                {
                    App.LoadAllCustomizedTranslationCustomizations();
                    OnFindButtonPressedLocal();
                }
        } 
        #endregion
    }
}

/*
 * A dialog in add mode that collects one new translation entry and hands it to the main form. The
 * language and resource file combos are filled from the module, with the current culture and "R"
 * appended when missing, before SetDefaultValues assigns those values. Pressing Add builds the row
 * in the before phase, where an empty key cancels the event. In the after phase it passes the row
 * to the parent's OnRowAdded and closes the dialog.
 */
using BelvoTor;
using AlbeTix;
using SAPbouiCOM;
using TxLocalization;
using TxDataSets;

namespace BxExtensionModules.TxTranslationCustomizationModule
{
	//*******************************************************************
	// * TxTranslationCustomizationParametersForm
	//*******************************************************************
	public partial class TxTranslationCustomizationParametersForm : BxFormUI
	{
		protected TxTranslationCustomizationModule TranslationCustomizationModule
		{
			get { return myModule as TxTranslationCustomizationModule; }
		}

		protected BxApplication App
		{
			get { return base.App; }
		}


		public TxTranslationCustomizationParametersForm(BxApplication app, TxTranslationCustomizationModule module, TxTranslationCustomizationForm parentForm)
			: base(app, BxFormBorderStyle.fbs_Fixed,
                            "BXTRCUP", F.TranslationCustomizationForFormat(app.LongAddonName), 300, 150, 2, null, module)
		{
            // Kept for the after-phase callback in OnAddButtonPressed.
            myParentForm = parentForm;
		}

        protected override void PreInitialize(object instanceParam)
        {
            myModule = (TxTranslationCustomizationModule)instanceParam;
            base.PreInitialize(instanceParam);
        }

        #region InitializeComponent
        /// <summary>
        /// The resource file combo is disabled, so a new entry takes the "R" that SetDefaultValues
        /// puts there.
        /// </summary>
        public override void InitializeComponent()
        {
			AutoManaged = false;

            SupportedModes = (int)BoAutoFormMode.afm_Add;

            BxItemBox boxParameters1 = new BxItemBox(App, this, new BxLayoutConditions(ItemPosition.Top, true, 5, false));
            myResourceFileItem = boxParameters1.AddLabeledComboBoxForDataColumn(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, 0, true);
            myResourceFileItem.Enable = false;
            myKeyItem = boxParameters1.AddLabeledItemForDataTableColumn(TxDataSet.Me.TranslationCustomization.KeyColumn);
            myTextItem = boxParameters1.AddLabeledItemForDataTableColumn(TxDataSet.Me.TranslationCustomization.ValueColumn);

            BxItemBox boxParameters2 = new BxItemBox(App, this, new BxLayoutConditions(ItemPosition.Top, false, 5, true));
            myCommentsItem = boxParameters2.AddLabeledItemForDataTableColumn(TxDataSet.Me.TranslationCustomization.CommentsColumn);
            myLanguageItem = boxParameters2.AddLabeledComboBoxForDataColumn(TxDataSet.Me.TranslationCustomization.LanguageColumn, 0, true);
            myUserItem = boxParameters2.AddLabeledItemForDataTableColumn(TxDataSet.Me.TranslationCustomization.UserCodeColumn);

            AddOKButton();
            AddCancelButton();

            base.InitializeComponent();
        }
        #endregion

        #region FillLanguageComboBox
        protected virtual void FillLanguageComboBox()
        {
			string currentCultureString = App.GetCurrentCultureString();
			bool containsCurrent = false;

			myLanguageItem.ComboNoTranslation = true;

            BxValidValues vv = new BxValidValues();

            foreach (var language in TranslationCustomizationModule.QueryLanguages())
			{
				if (language == currentCultureString)
					containsCurrent = true;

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

			// For example, a current culture of "it-IT" missing from the query result is appended
			// as "it-IT", so the default language is among the choices.
			if (!containsCurrent)
				vv.Add(currentCultureString, currentCultureString);

            myLanguageItem.SetValidValues(vv, false);
        }
        #endregion

        #region FillResourceFileComboBox
        protected virtual void FillResourceFileComboBox()
        {
			bool containsR = false;

            myResourceFileItem.ComboNoTranslation = true;
			BxValidValues vv = new BxValidValues();

			foreach (var resourceFileName in TranslationCustomizationModule.QueryResourceFileNames())
			{
				if (resourceFileName == "R")
					containsR = true;

				vv.Add(resourceFileName, resourceFileName);
			}

			// "R" is appended when missing so that the fixed default resource file is among the
			// choices.
			if (!containsR)
				vv.Add("R", "R");

			myResourceFileItem.SetValidValues(vv, false);
        }
        #endregion

        #region AfterLoadCompleted
        protected override void AfterLoadCompleted()
        {
            base.AfterLoadCompleted();

			FillLanguageComboBox();
			FillResourceFileComboBox();

			SetDefaultValues();
                
            FormMode = BxFormMode.fm_ADD_MODE;
        }
        #endregion

        protected virtual void SetDefaultValues()
        {
			myResourceFileItem.ValueAsString = "R";
			myKeyItem.ValueAsString = "";
			myTextItem.ValueAsString = "";
			myCommentsItem.ValueAsString = "";
			myLanguageItem.ValueAsString = App.GetCurrentCultureString();

			var userCodeSbo = App.DIApplication.GetCurrentUserNew().UserCodeSBO;
            myUserItem.ValueAsString = userCodeSbo;
        }

        #region OnAddButtonPressed
        public override void OnAddButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.OnAddButtonPressed(eventData, bubbleEvent);

            if (eventData.BeforeAction)
            {
                // The row is kept in a field because it is built in the before phase and used in
                // the after phase. It is created from the shared table but not added to it.
                myRowBeingAdded = TxDataSet.Me.TranslationCustomization.NewTranslationCustomizationRow();
                myRowBeingAdded.ResourceFileName = myResourceFileItem.ValueAsString;
                myRowBeingAdded.Key = myKeyItem.ValueAsString;
                myRowBeingAdded.Value = myTextItem.ValueAsString;
                myRowBeingAdded.Comments = myCommentsItem.ValueAsString;
                myRowBeingAdded.Language = myLanguageItem.ValueAsString;
                myRowBeingAdded.UserCode = myUserItem.ValueAsString;
                myRowBeingAdded.Customized = true;
                myRowBeingAdded.AddOn = App.ShortAddonName;

                // An empty user becomes "*", the same substitution the grid applies.
                if (BxCoreUtility.IsEmpty(myRowBeingAdded.UserCode))
                    myRowBeingAdded.UserCode = "*";

                if (BxCoreUtility.IsEmpty(myRowBeingAdded.Key))
                {
                    App.ShowErrorText(F.KeyCannotBeEmpty);
                    // Setting bubbleEvent.Value to false cancels the add, so the after phase skips
                    // OnRowAdded and the dialog stays open.
                    bubbleEvent.Value = false;
                }
            }
            else
            {
                if (bubbleEvent.Value == true)
                {
                    myParentForm.OnRowAdded(myRowBeingAdded);

                    Close();
                }
            }
        } 
        #endregion
    }
}

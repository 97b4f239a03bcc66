/*
 * Builds a fixed-size settings dialog whose four tabbed folders each get one control for every
 * configuration option definition of that folder's group, with the kind of control chosen by the
 * option's value type. After the form has loaded, the '...' buttons of path and file options are
 * placed beside their fields, the stored settings are copied into the controls, and the General
 * folder is selected. Pressing a '...' button opens a directory or file picker, writes the result
 * to the field and puts the form into update mode. Pressing OK in update mode writes back only the
 * settings whose values changed and then calls OnSettingsApply. Options with a list of valid
 * values get a combo box, filled from the definition or from a database query. A company logo
 * picked through its button is copied into the company's image folder under a free file name.
 */
namespace BxExtensionModules
{
    using AlbeTix;
    using BelvoTor;

    using TxDataSets;
    using TxLocalization;

    using BxDALInterfaces;
    using BxDALforADONET;
    using BxDALforSBODIAPI;

    using System;
    using System.Collections.Generic;
    using System.IO;
    
    /// <summary>
    /// Client settings dialog.
    /// </summary>
    public partial class TxConfigurationSettingsForm : BxFormUI
    {
        protected partial class TxPathItem
        {
            #region Property implementations
            /// <summary>
            /// Pairs a path or file option's labeled field with its '...' button, the value type
            /// that decides which picker opens, and the filter used by file pickers; AddFolder
            /// stores instances in myPathItems keyed by the button UID.
            /// </summary>
            public BxLabeledItem LabeledItem
            {
                get
                {
                    return this.myLabeledItem;
                }

                set
                {
                    this.myLabeledItem = value;
                }
            }

            /// <summary>
            /// The option's value type, cast back to the enum by OnPathButtonPressed to choose
            /// between a directory picker and a file picker; it has no setter, so it stays as the
            /// constructor set it.
            /// </summary>
            public TxDataSet.VVConfigurationValueTypesEnum VauleType
            {
                get
                {
                    return this.myValueType;
                }
            }

            public string FilterString
            {
                get
                {
                    return this.myFilterString;
                }
            }

            /// <summary>
            /// The '...' button item, either created by AddFolder or found on a form loaded from an
            /// SRF definition; SetBrowserButtonsLayout moves and sizes it.
            /// </summary>
            public SAPbouiCOM.Item BrowserButton
            {
                get
                {
                    return this.myBrowserButton;
                }

                set
                {
                    this.myBrowserButton = value;
                }
            }
            #endregion

            public TxPathItem(BxLabeledItem labeledItem, SAPbouiCOM.Item button, TxDataSet.VVConfigurationValueTypesEnum valueType, string filterString)
            {
                this.myBrowserButton = button;
                this.myLabeledItem = labeledItem;
                this.myValueType = valueType;
                this.myFilterString = filterString;
            }
        }

        /// <summary>
        /// Constructs UI of a new instance of an object of this class.
        /// </summary>
        /// <param name="app">Reference to the application object.</param>
        /// <param name="typeID">The standardized type identifier of the form.</param>
        /// <param name="caption">The form caption.</param>
        public TxConfigurationSettingsForm(BxApplication app, string typeID, string caption) : base
        (
            app,
            BxFormBorderStyle.fbs_Fixed,                // form border
            typeID,                                     // form type
            caption, 1024, 600,                         // form caption, width and height
            3, null, null                               // parent type, parent UID and parent instance rank
        )
        {
        }

        /// <summary>
        /// Initialises the child components of this BxForm instance.
        /// </summary>
        public override void InitializeComponent()
        {
            this.myLabeledItemForConfigDef = new BxDictionary<TxConfigurationOptionDef, BxLabeledItem>();
            this.myConfigService = this.App.ServiceManager.ConfigService;

            new BxItemBox(base.App, this, new BxLayoutConditions());
            this.myTabStrip = new BxTabStrip(base.App, this, new BxLayoutConditions(3, true, 5, false));

            this.myFolderGeneral = this.AddFolder(false, TxConfigurationGroupEnum.General, this.myTabStrip, F.CFG_General, "BXSGEN", 1);
            this.myFolderSQL = this.AddFolder(false, TxConfigurationGroupEnum.SQL, this.myTabStrip, F.CFG_SQL, "BXSSQL", 1);
            this.myFolderLogs = this.AddFolder(false, TxConfigurationGroupEnum.Logs, this.myTabStrip, F.CFG_Logs, "BXSLOG", 1);
            this.myFolderReports = this.AddFolder(false, TxConfigurationGroupEnum.Reports, this.myTabStrip, F.CFG_Reports, "BXSRPT", 1);

            this.AddOKButton();
            this.AddCancelButton();

            base.InitializeComponent();
        }

        /// <summary>
        /// Decides whether the configuration option belongs to an extended folder.
        /// </summary>
        /// <param name="confOptDef">The configuration option definition.</param>
        protected virtual bool IsEqualGroup(TxConfigurationOptionDef confOptDef)
        {
            // Returns false here, so a folder built with isExtended set receives no options unless
            // a derived form overrides this test; the four folders of this form pass false and
            // match by Group instead.
            return false;
        }

        /// <summary>
        /// Sets a folder for the appropriate grupe of parameters.
        /// </summary>
        /// <param name="confType">The configuration type.</param>
        /// <param name="parent">The parent of the new item.</param>
        /// <param name="caption">The caption of the new item.</param>
        /// <param name="uid">The UID of the new item.</param>
        /// <param name="boxStacks">The max number of stacks in the container.</param>
        protected BxFolderPane AddFolder(bool isExtended, TxConfigurationGroupEnum confType, BxTabStrip parent, string caption, string uid, int boxStacks)
        {
            // The folder becomes a tab of the strip, and a single item box inside it holds all the
            // option controls of this folder.
            BxFolderPane newFolder = new BxFolderPane(base.App, parent, caption, uid, boxStacks);
            BxItemBox mainBox = new BxItemBox(base.App, newFolder, true, false, 0.5, new BxLayoutConditions());
            BxLabeledItem labeledItem;

            foreach (TxConfigurationOptionDef confOptDef in this.myConfigService.ConfigurationOptionDefs)
            {
                // An extended folder asks IsEqualGroup; a plain folder takes only options whose
                // Group equals confType, so with four distinct groups each option lands in at most
                // one of the plain folders.
                bool isEqual = isExtended ? this.IsEqualGroup(confOptDef) : confOptDef.Group == confType;

                if (isEqual)
                {
                    // The value type picks the control; the option's Code is passed as both
                    // identifiers of the control, and LoadItemValues and the OK handler later
                    // address the value by that same Code.
                    switch ((TxDataSet.VVConfigurationValueTypesEnum)confOptDef.ValueType)
                    {
                        case TxDataSet.VVConfigurationValueTypesEnum.String:
                            // Strings use a short text field of length 255.
                            labeledItem = mainBox.AddLabeledEditText(confOptDef.FullName, confOptDef.Code, 0, default(BxLinkedObject), confOptDef.Code, null, BxDataType.dt_SHORT_TEXT, 255);
                            labeledItem.ToolTip = confOptDef.Description;
                            labeledItem.Enable = !confOptDef.ReadOnly;
                            // Only encoded string options (passwords) are masked; the others show
                            // as plain text.
                            labeledItem.EditText.IsPassword = confOptDef.Encoded;
                            // Every edit-based and checkbox option is registered under its
                            // definition here; combo boxes for valid values are the only kind left
                            // out.
                            this.myLabeledItemForConfigDef.Add(confOptDef, labeledItem);
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.Integer:
                            // Integers, like floats below, are typed into the same 255-character
                            // short text field as strings; LoadItemValues and the OK handler set
                            // and read them as numbers.
                            labeledItem = mainBox.AddLabeledEditText(confOptDef.FullName, confOptDef.Code, 0, default(BxLinkedObject), confOptDef.Code, null, BxDataType.dt_SHORT_TEXT, 255);
                            labeledItem.ToolTip = confOptDef.Description;
                            labeledItem.Enable = !confOptDef.ReadOnly;
                            this.myLabeledItemForConfigDef.Add(confOptDef, labeledItem);
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.Float:
                            labeledItem = mainBox.AddLabeledEditText(confOptDef.FullName, confOptDef.Code, 0, default(BxLinkedObject), confOptDef.Code, null, BxDataType.dt_SHORT_TEXT, 255);
                            labeledItem.ToolTip = confOptDef.Description;
                            labeledItem.Enable = !confOptDef.ReadOnly;
                            this.myLabeledItemForConfigDef.Add(confOptDef, labeledItem);
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.Boolean:
                            // Booleans get a checkbox instead of an edit field.
                            labeledItem = mainBox.AddLabeledCheckbox(confOptDef.FullName, confOptDef.Code, confOptDef.Code);
                            labeledItem.ToolTip = confOptDef.Description;
                            labeledItem.Enable = !confOptDef.ReadOnly;
                            this.myLabeledItemForConfigDef.Add(confOptDef, labeledItem);
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.Date:
                            // Dates use a date field of length 18.
                            labeledItem = mainBox.AddLabeledEditText(confOptDef.FullName, confOptDef.Code, 0, default(BxLinkedObject), confOptDef.Code, null, BxDataType.dt_DATE, 18);
                            labeledItem.ToolTip = confOptDef.Description;
                            labeledItem.Enable = !confOptDef.ReadOnly;
                            this.myLabeledItemForConfigDef.Add(confOptDef, labeledItem);
                            break;

                        // The three path-like types share a text field plus a '...' button whose
                        // UID is UID_BUTTONPREFIX followed by the option Code.
                        case TxDataSet.VVConfigurationValueTypesEnum.Path:
                        case TxDataSet.VVConfigurationValueTypesEnum.FileName:
                        case TxDataSet.VVConfigurationValueTypesEnum.FileNameMustExists:
                            labeledItem = mainBox.AddLabeledEditText(confOptDef.FullName, confOptDef.Code, 0, default(BxLinkedObject), confOptDef.Code, null, BxDataType.dt_SHORT_TEXT, 255);
                            labeledItem.ToolTip = confOptDef.Description;

                            this.myLabeledItemForConfigDef.Add(confOptDef, labeledItem);

                            // On a form built in code the button is created here with the caption
                            // '...'; on a form loaded from an SRF definition it already exists and
                            // is looked up by the same UID. Either way it is stored for
                            // SetBrowserButtonsLayout and the press handlers.
                            if (!base.ContainerForm.LoadedFromSRF)
                            {
                                SAPbouiCOM.Item buttonItem = this.SBOForm.Items.Add(UID_BUTTONPREFIX + confOptDef.Code, SAPbouiCOM.BoFormItemTypes.it_BUTTON);
                                SAPbouiCOM.Button button = (SAPbouiCOM.Button)buttonItem.Specific;

                                button.Type = SAPbouiCOM.BoButtonTypes.bt_Caption;
                                button.Caption = "...";

                                // The new button gets no position here; SetBrowserButtonsLayout
                                // places it after the form has loaded and the field's place is
                                // known.
                                this.myPathItems.Add(UID_BUTTONPREFIX + confOptDef.Code, new TxPathItem(labeledItem, buttonItem, confOptDef.ValueType, confOptDef.FilterString));
                            }
                            else
                            {
                                this.myPathItems.Add(UID_BUTTONPREFIX + confOptDef.Code, new TxPathItem(labeledItem, base.FindItem(UID_BUTTONPREFIX + confOptDef.Code), confOptDef.ValueType, confOptDef.FilterString));
                            }

                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.ValidValues:
                            // A definition without its own list falls back to its query, whose
                            // rows give the Code and Name of each entry.
                            BxValidValues validValues = confOptDef.ValidValues;

                            if (validValues == null)
                            {
                                validValues = this.GetValidValuesByQueryString(confOptDef.QueryString);
                            }

                            // The combo box is not added to myLabeledItemForConfigDef;
                            // LoadItemValues and the OK handler find it through FindItem by the
                            // option Code.
                            mainBox.AddLabeledComboBox(confOptDef.FullName, confOptDef.Code, 0, validValues, !confOptDef.IsCultureDependent);
                            break;
                    }
                }
            }

            return newFolder;
        }

        /// <summary>
        /// Runs the given SQL in its own ADO.NET transaction on the application's connection
        /// parameters and turns each row into one valid value from its Code and Name columns; a
        /// query with no rows yields an empty list. Example: rows (A, Alpha) and (B, Beta) give two
        /// entries, A with Alpha and B with Beta.
        /// </summary>
        private BxValidValues GetValidValuesByQueryString(string queryString)
        {
            BxValidValues result = new BxValidValues();

            using (BxDALforADONET.BxADONETTransaction transaction = new BxDALforADONET.BxADONETTransaction(App.DBConnectionParams, true))
            {
                try
                {
                    using (TxISQLRecordset rec = transaction.GetRecordset(queryString))
                    {
                        while (!rec.EoF)
                        {
                            result.Add(rec.GetFieldString("Code"), rec.GetFieldString("Name"));
                            rec.MoveNext();
                        }
                    }

                    // The reading work is committed before the list is returned; the using blocks
                    // dispose the recordset and then the transaction on every path out.
                    transaction.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    // On any failure the transaction is rolled back and a new Exception carrying
                    // the same message is thrown, with the original kept as its inner exception.
                    transaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }
                
            }
        }

        /// <summary>
        /// Loads the values of the controls.
        /// </summary>
        private void LoadItemValues()
        {
            // Copies each stored setting into its control with the same type switch as AddFolder;
            // options whose Group is None are skipped.
            foreach (TxConfigurationOptionDef confOptDef in this.myConfigService.ConfigurationOptionDefs)
            {
                if (confOptDef.Group != TxConfigurationGroupEnum.None)
                {
                    switch ((TxDataSet.VVConfigurationValueTypesEnum)confOptDef.ValueType)
                    {
                        case TxDataSet.VVConfigurationValueTypesEnum.String:
                            base.SetUDSStringValue(confOptDef.Code, this.myConfigService.GetSettingString(confOptDef));
                            break;
                        case TxDataSet.VVConfigurationValueTypesEnum.Integer:
                            base.SetUDSIntValue(confOptDef.Code, this.myConfigService.GetSettingInt(confOptDef));
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.Float:
                            // The stored double is converted to decimal for the form's decimal
                            // value; the OK handler converts it back to double before comparing.
                            base.SetUDSDecimalValue(confOptDef.Code, Convert.ToDecimal(this.myConfigService.GetSettingDouble(confOptDef)));
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.Boolean:
                            base.SetUDSBoolValue(confOptDef.Code, this.myConfigService.GetSettingBool(confOptDef));
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.Date:
                            base.SetUDSDateTimeValue(confOptDef.Code, this.myConfigService.GetSettingDate(confOptDef));
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.Path:
                        case TxDataSet.VVConfigurationValueTypesEnum.FileName:
                        case TxDataSet.VVConfigurationValueTypesEnum.FileNameMustExists:
                            base.SetUDSStringValue(confOptDef.Code, this.myConfigService.GetSettingString(confOptDef));
                            break;

                        case TxDataSet.VVConfigurationValueTypesEnum.ValidValues:
                            // The combo is selected by value, so the stored string has to match
                            // one of the codes of its valid values.
                            SAPbouiCOM.Item comboItem = base.FindItem(confOptDef.Code);
                            ((SAPbouiCOM.ComboBox)comboItem.Specific).Select(this.myConfigService.GetSettingString(confOptDef), SAPbouiCOM.BoSearchKey.psk_ByValue);
                            break;
                    }
                }
            }
        }

        #region Events
        #region extended UI and behaviour events
        
        /// <summary>
        /// Does some formatting after the form has been loaded.
        /// </summary>
        protected override void AfterLoadCompleted()
        {
            // The base load runs first; the three steps after it work on the loaded form.
            base.AfterLoadCompleted();

            // Buttons are placed before the values are filled in, and the General tab is selected
            // last so the dialog opens on it.
            this.SetBrowserButtonsLayout();
            this.LoadItemValues();
            this.myFolderGeneral.Folder.Select();
        }

        /// <summary>
        /// Locates the browser buttons with respect to their labeled items.
        /// </summary>
        private void SetBrowserButtonsLayout()
        {
            // Each '...' button takes the pane range of its field so it shows on the same folder,
            // sits 5 pixels right of the field at the same top and height, and is 15 wide.
            // Example: a field at Left 120 with Width 200 puts the button at Left 325.
            foreach (KeyValuePair<string, TxPathItem> pathItem in this.myPathItems)
            {
                pathItem.Value.BrowserButton.FromPane = pathItem.Value.LabeledItem.DataEntryItem.FromPane;
                pathItem.Value.BrowserButton.ToPane = pathItem.Value.LabeledItem.DataEntryItem.ToPane;
                pathItem.Value.BrowserButton.Left = pathItem.Value.LabeledItem.DataEntryItem.Left + pathItem.Value.LabeledItem.DataEntryItem.Width + 5;
                pathItem.Value.BrowserButton.Top = pathItem.Value.LabeledItem.DataEntryItem.Top;
                pathItem.Value.BrowserButton.Height = pathItem.Value.LabeledItem.DataEntryItem.Height;
                pathItem.Value.BrowserButton.Width = 15;
            }
        }

        /// <summary>
        /// Handles the events connected with the clicking the buttons.
        /// </summary>
        /// <param name="eventData">The data sent to the handler.</param>
        /// <param name="bubbleEvent">A flag whether the default processing associated with those events was suppressed.</param>
        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // After the press has been handled (BeforeAction false), a UID starting with
            // UID_BUTTONPREFIX goes to BrowserButtonPressed with the option Code cut from the UID.
            if (!eventData.BeforeAction && eventData.ItemUID.StartsWith(UID_BUTTONPREFIX))
            {
                this.BrowserButtonPressed(eventData, eventData.ItemUID.Substring(UID_BUTTONPREFIX.Length), bubbleEvent);
            }

            // This check is separate from the one above; a UID that passes both runs both
            // handlers, in this order.
            if (!eventData.BeforeAction && this.myPathItems.ContainsKey(eventData.ItemUID))
            {
                this.OnPathButtonPressed(this.myPathItems[eventData.ItemUID]);
            }

            // OK saves only in update mode, which OnPathButtonPressed and BrowserButtonPressed set
            // after filling a field; each option's stored value is compared with the form's and
            // written only when they differ.
            if (eventData.ItemUID == OKButtonID && this.FormMode == BxFormMode.fm_UPDATE_MODE)
            {
                foreach (TxConfigurationOptionDef confOptDef in this.myConfigService.ConfigurationOptionDefs)
                {
                    // Options with Group None are left alone, matching LoadItemValues.
                    if (confOptDef.Group != TxConfigurationGroupEnum.None)
                    {
                        switch ((TxDataSet.VVConfigurationValueTypesEnum)confOptDef.ValueType)
                        {
                            case TxDataSet.VVConfigurationValueTypesEnum.String:
                                {
                                    string oldValue = this.myConfigService.GetSettingString(confOptDef);
                                    string newValue = base.GetUDSStringValue(confOptDef.Code);

                                    if (oldValue != newValue)
                                    {
                                        this.myConfigService.SetSettingString(confOptDef, newValue);
                                    }

                                    break;
                                }

                            case TxDataSet.VVConfigurationValueTypesEnum.Integer:
                                {
                                    int oldValue = this.myConfigService.GetSettingInt(confOptDef);
                                    int newValue = base.GetUDSIntValue(confOptDef.Code);

                                    if (oldValue != newValue)
                                    {
                                        this.myConfigService.SetSettingInt(confOptDef, newValue);
                                    }

                                    break;
                                }

                            case TxDataSet.VVConfigurationValueTypesEnum.Float:
                                {
                                    double oldValue = this.myConfigService.GetSettingDouble(confOptDef);
                                    // The form's decimal is converted back to double, and the
                                    // exact inequality test writes the value on any difference,
                                    // however small.
                                    double newValue = Convert.ToDouble(base.GetUDSDecimalValue(confOptDef.Code));

                                    if (oldValue != newValue)
                                    {
                                        this.myConfigService.SetSettingDouble(confOptDef, newValue);
                                    }

                                    break;
                                }

                            case TxDataSet.VVConfigurationValueTypesEnum.Boolean:
                                {
                                    bool oldValue = this.myConfigService.GetSettingBool(confOptDef);
                                    bool newValue = base.GetUDSBoolValue(confOptDef.Code);

                                    if (oldValue != newValue)
                                    {
                                        this.myConfigService.SetSettingBool(confOptDef, newValue);
                                    }

                                    break;
                                }

                            case TxDataSet.VVConfigurationValueTypesEnum.Date:
                                {
                                    DateTime oldValue = this.myConfigService.GetSettingDate(confOptDef);
                                    DateTime newValue = base.GetUDSDateTimeValue(confOptDef.Code);

                                    if (oldValue != newValue)
                                    {
                                        this.myConfigService.SetSettingDate(confOptDef, newValue);
                                    }

                                    break;
                                }

                            case TxDataSet.VVConfigurationValueTypesEnum.Path:
                            case TxDataSet.VVConfigurationValueTypesEnum.FileName:
                            case TxDataSet.VVConfigurationValueTypesEnum.FileNameMustExists:
                                {
                                    string oldValue = this.myConfigService.GetSettingString(confOptDef);
                                    string newValue = base.GetUDSStringValue(confOptDef.Code);

                                    if (oldValue != newValue)
                                    {
                                        this.myConfigService.SetSettingString(confOptDef, newValue);
                                    }

                                    break;
                                }

                            case TxDataSet.VVConfigurationValueTypesEnum.ValidValues:
                                {
                                    // Selected is null when nothing is chosen in the combo; the
                                    // stored value is then kept.
                                    SAPbouiCOM.ValidValue newValue = ((SAPbouiCOM.ComboBox)base.FindItem(confOptDef.Code).Specific).Selected;

                                    if (newValue != null && this.myConfigService.GetSettingString(confOptDef) != newValue.Value)
                                    {
                                        this.myConfigService.SetSettingString(confOptDef, newValue.Value);
                                    }

                                    break;
                                }
                        }
                    }
                }

                // OnSettingsApply runs once after the loop, whether or not any value differed.
                this.OnSettingsApply();
            }

            // The base handler runs last, for every pressed item, after the handling above.
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }

        /// <summary>
        /// Applies client setting changes.
        /// </summary>
        protected virtual void OnSettingsApply()
        {
            // Copies the resource logging flag from the service into the application, then
            // invalidates the service cache; derived forms can override this to apply more
            // settings.
            base.App.NeedsResourceLogging = this.myConfigService.LogResourceStrings;
            this.myConfigService.InvalidateCache();
        }

        /// <summary>
        /// Handles the '...' button of process folder configuration types.
        /// </summary>
        /// <param name="pathItem">The path item belonging to the pressed button.</param>
        protected virtual void OnPathButtonPressed(TxPathItem pathItem)
        {
            string newPath = null;

            // A Path option opens a directory picker; FileName and FileNameMustExists open a file
            // picker with the option's filter, the last of them passing true to require an
            // existing file.
            if (((TxDataSet.VVConfigurationValueTypesEnum)pathItem.VauleType) == TxDataSet.VVConfigurationValueTypesEnum.Path)
            {
                newPath = BxFileDialog.PickADirectory(base.App);
            }
            else
            {
                newPath = BxFileDialog.PickAFile(base.App, pathItem.FilterString, ((TxDataSet.VVConfigurationValueTypesEnum)pathItem.VauleType) == TxDataSet.VVConfigurationValueTypesEnum.FileNameMustExists);
            }

            // A null result leaves the field unchanged; otherwise the path is written to the field
            // and update mode is set so the OK button will save it.
            if (newPath != null)
            {
                base.SetUDSStringValue(pathItem.LabeledItem, newPath);
                this.FormMode = BxFormMode.fm_UPDATE_MODE;
            }
        }
        #endregion

        #region extended behaviour events
        /// <summary>
        /// Acts only for the company logo option: the picked image is copied into the company's SBO
        /// image folder and the field receives the path of the copy.
        /// </summary>
        private void BrowserButtonPressed(BxItemEvent eventData, string confOptCode, BxBubbleEvent bubbleEvent)
        {
            if (confOptCode == this.myConfigService.BxCompanyLogoDef.Code)
            {
                string newPath = BxFileDialog.PickAFile(base.App, TxLocalization.F.GraphicsFilesExtensions);

                if (newPath != null)
                {
                    int i = 0;
                    // The first candidate keeps the picked file's name, placed inside the image
                    // folder.
                    string copyPath = BxUtility.PathGetFullSBOImagePath(App.DICompany._DICompany, System.IO.Path.GetFileName(newPath));

                    // A file picked from the image folder itself is compared case-insensitively
                    // and then not copied, but written to the field as it is.
                    if (string.Compare(copyPath, newPath, true) != 0)
                    {
                        // While the candidate name is taken, a counter is added before the
                        // extension: picking logo.png when logo.png and logo1.png already exist
                        // there yields logo2.png.
                        while (System.IO.File.Exists(copyPath))
                        {
                            i++;
                            copyPath = BxUtility.PathGetFullSBOImagePath(App.DICompany._DICompany, System.IO.Path.GetFileNameWithoutExtension(newPath) + i.ToString() + System.IO.Path.GetExtension(newPath));
                        }

                        // The loop leaves copyPath at a name that did not exist when checked, so
                        // the copy makes a new file.
                        System.IO.File.Copy(newPath, copyPath);
                    }
                    this.SetUDSStringValue(confOptCode, copyPath);
                    // Update mode on the container form lets the OK button save the new path.
                    this.ContainerForm.FormMode = BxFormMode.fm_UPDATE_MODE;
                }
            }
        }
        #endregion
        #endregion
    }
}

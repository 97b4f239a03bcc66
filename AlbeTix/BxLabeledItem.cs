/*
 * Builds and drives one labeled data-entry control on an SAP Business One UI form: a static label,
 * the data-entry item, and optional value selector, linked button and one chooser or
 * choose-from-list button. Setup runs in a fixed order: Initialize derives every sub-item UID from
 * the caller's uid and registers them with the container form, then the constructor either adopts
 * items already loaded from an SRF layout or adds and sizes new ones. It then creates and binds a
 * user or DB data source. Sub-items are later found again by UID and cached, and ValueAsString,
 * which every typed ValueAs property goes through, reads from the bound data source or from the
 * control itself. Layout places all parts within a width given by the parent box.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;
using System.Drawing;
using System.Diagnostics;
using System.Security.Cryptography;
using BxDALforSBODIAPI;
using BxDALInterfaces;
using BelvoTor;


namespace AlbeTix
{
    /// <summary>
    /// One form field made of several SAP UI items that share a base UID and act as a unit for
    /// values, visibility, enabling and layout; the parent component must be a BxItemBox for Layout
    /// and AllowFocus to work.
    /// </summary>
    public class BxLabeledItem : BxUIComponentBase
    {
        /// <summary>
        /// Formatter from the application's service manager, used only by the measurement helpers
        /// to turn decimals into text and back.
        /// </summary>
        protected BxSBOValueFormaterService ValueFormatter { get; set;}

        private string myUniqueID; // == id used to SET THE VALUE: like Beginn

        /// <summary>
        /// Item type of the data-entry item; it selects the branch in ValueAsString, the binding
        /// call in the constructor and the width rule in Layout.
        /// </summary>
        private BoFormItemTypes myDataEntryType;
        /// <summary>
        /// When true, Layout puts the value selector to the right of the data-entry item instead of
        /// to its left.
        /// </summary>
        private bool myValueSelectorIsAfter;

        /// <summary>
        /// Suffixes passed with the base UID to BxForm.MakeID so that each sub-item gets its own
        /// UID derived from the same field uid.
        /// </summary>
        public const string PFX_ValueSelector = "VS";
        public const string PFX_LinkedButton = "LB";
        public const string PFX_ChooseFromListButton = "CB";
        public const string PFX_NumberChooserButton = "NC";

        public const string PFX_TimeChooserButton = "TC";

        public const string PFX_LabelItem = "ST";

        public const string PFX_SeriesComboBox = "SC";

        /// <summary>
        /// Big mode: 24-point font and 36-pixel height for label, data entry, value selector and
        /// chooser buttons, and a wider reserved button column in Layout.
        /// </summary>
        protected bool myIsBig;

        /// <summary>
        /// Maps measurement unit codes to the unit text shown in the field; measurement parsing and
        /// validation run only while it is non-null.
        /// </summary>
        private Dictionary<string, string> myMeasurementUnits;
        private string myDefaultMeasurementUnitCode;
        private BxNumberType myMeasureNumberType;
        /// <summary>
        /// Chooses unit text before the number with no space (prefix) or after the number with one
        /// space (suffix) in SetValueAsMeasurement.
        /// </summary>
        private bool myIsPrefix = false;

        /// <summary>
        /// Data-source IDs for which a failure to create the data source in the constructor is
        /// tolerated rather than rethrown.
        /// </summary>
        public const string UID_ERRORMESSAGE = "BXERMSG";
		public const string UID_ERRORDESCRIPTION = "BXERDES";
		public const string UID_USERMESSAGE = "BXUSMSG";
        public const string UID_BTCOPYTOCLIPBOARD = "BXCTCLI";
		public const string UID_BTREPORTTOSUPPORT = "BXREPOR";

        /// <summary>
        /// Table name for a DB data source; null for a user data source or when the field is
        /// unbound.
        /// </summary>
        protected string myDataSourceTable = null;
        protected string myDataSourceID = null; // UDS or DBDS, if null -> not binded (UDS or DBDS)

        /// <summary>
        /// Chosen by SetDataSourceByDBTableToBind or ResetDataSource; ValueAsString reads and
        /// writes through the data source whenever this is not dst_None and the form is not in find
        /// mode.
        /// </summary>
        protected BxDataSourceType myDataSourceType = BxDataSourceType.dst_None;
        /// <summary>
        /// Re-entry guard for the ValueAsString setter when it writes straight to the control, so a
        /// nested write made during that assignment is skipped rather than recursing.
        /// </summary>
        protected bool myIsSettingRightValueWithoutUDS = false;

        // Sub Objects

        private string myDataEntryItemUniqID;
        /// <summary>
        /// Each sub-item has a UID field and a cached Item; a null UID means the sub-item does not
        /// exist, and the cache is filled on first access by lookup on the form.
        /// </summary>
        private Item myDataEntryItemCached;
        private string myValueSelectorUniqID;
        private Item myValueSelectorCached;
        private string myChooseFromListButtonUniqID;
        private Item myChooseFromListButtonCached;
        private string myDateChooserButtonUniqID;
        private Item myDateChooserButtonCached;
        private string myLabelItemUniqID;
        private Item myLabelItemCached;
        private string myNumberChooserButtonUniqID;
        private Item myNumberChooserButtonCached;

        private string myTimeChooserButtonUniqID;
        private Item myTimeChooserButtonCached;


        /// <summary>
        /// Typed views of the data-entry item's Specific object; after
        /// SetTypedLabeledItemsBasedOnDataEntryItem only the one matching the item type is
        /// non-null.
        /// </summary>
        private EditText myEditText;
        private ComboBox myComboBox;
        private CheckBox myCheckBox;
        protected bool myComboNoTranslation;

        private string myLinkedButtonUniqID;
        private Item myLinkedButtonCached;

        public BoFormItemTypes DataEntryType { get { return myDataEntryType; } }

        /// <summary>
        /// Fills the sub-item UID fields from the option bits; a field left null tells every later
        /// step that the sub-item is absent. The data-entry UID comes from MakeID with a null
        /// suffix and the label UID is always made. For example, options with FIO_CFLBUTTON and
        /// FIO_OMIT_ALL_CFL_CONTROLS both set produce no CFL, number or time chooser UID.
        /// </summary>
        protected virtual void CreateUniqIDs(string baseID, uint options, string valueSelectorID)
        {
            myDataEntryItemUniqID = BxForm.MakeID(baseID, null);

            // 1) ValueSelector
            if ((options & BxFormItemOptions.FIO_VALUESELECTOR) > 0)
            {
                // A caller-supplied selector ID takes priority, so several fields can point at one
                // existing selector item; otherwise the ID comes from the base uid with the VS
                // suffix.
                if (valueSelectorID != null)
                {
                    myValueSelectorUniqID = valueSelectorID;
                }
                else
                {
                    myValueSelectorUniqID = BxForm.MakeID(baseID, PFX_ValueSelector);
                }
            }

            // 2) Linked Button: NOT IF FIO_LINKEDBUTTONHASNOITEM
            if (((options & BxFormItemOptions.FIO_LINKEDBUTTON) > 0) && ((options & BxFormItemOptions.FIO_LINKEDBUTTONHASNOITEM) == 0))
            {
                // When FIO_LINKEDBUTTONHASNOITEM is also set, no UID is made, so no linked button
                // item is added, registered or laid out.
                myLinkedButtonUniqID = BxForm.MakeID(baseID, PFX_LinkedButton);
            }

            // 3) Always LabelItem
            myLabelItemUniqID = BxForm.MakeID(baseID, PFX_LabelItem);

            // Setting FIO_OMIT_ALL_CFL_CONTROLS suppresses all three button UIDs below, even when
            // their own bits are set.
            if ((options & BxFormItemOptions.FIO_OMIT_ALL_CFL_CONTROLS) == 0)
            {
                // 4) Number and Time Chooser Buttons
                if ((options & BxFormItemOptions.FIO_NUMBERCHOOSER) > 0)
                {
                    myNumberChooserButtonUniqID = BxForm.MakeID(baseID, PFX_NumberChooserButton);
                }

                if ((options & BxFormItemOptions.FIO_TIMECHOOSER) > 0)
                {
                    myTimeChooserButtonUniqID = BxForm.MakeID(baseID, PFX_TimeChooserButton);
                }

                // 5) ChooseFromListButton
                if ((options & BxFormItemOptions.FIO_CFLBUTTON) > 0)
                {
                    // Built from myUniqueID, which Initialize assigns before calling this method,
                    // so the result matches a MakeID call on baseID.
                    myChooseFromListButtonUniqID = BxForm.MakeID(myUniqueID, PFX_ChooseFromListButton);
                }
            }
        }

        /// <summary>
        /// Registers each existing sub-item UID with the container form against this instance, so
        /// that any of the field's items can be resolved to it. Chooser buttons are also registered
        /// as choosers, using myIsBig, which Initialize sets beforehand. Virtual so that subclasses
        /// can register UIDs of their own.
        /// </summary>
        protected virtual void RegisterUniqIDs()
        {
            // ContainerForm must already be available here, because the base constructor runs
            // before Initialize calls this method.
            BxFormUI f = ContainerForm;

            // 1) DataEntry Item
            if (myDataEntryItemUniqID != null) f._RegisterBxObjectForSBOItemUID(myDataEntryItemUniqID, this);

            // 2) Value Selector
            if (myValueSelectorUniqID != null) f._RegisterBxObjectForSBOItemUID(myValueSelectorUniqID, this);

            // 3) Label Item
            if (myLabelItemUniqID != null) f._RegisterBxObjectForSBOItemUID(myLabelItemUniqID, this);

            // 4) ChooseFromList Button
            if (myChooseFromListButtonUniqID != null) f._RegisterBxObjectForSBOItemUID(myChooseFromListButtonUniqID, this);

            // 5) Linked Button
            if (myLinkedButtonUniqID != null) f._RegisterBxObjectForSBOItemUID(myLinkedButtonUniqID, this);

            // 6) Date chooser
            if (myDateChooserButtonUniqID != null)
            {
                // Date chooser registration and setup only run when myDateChooserButtonUniqID has
                // a value; CreateUniqIDs does not assign it.
                f._RegisterBxObjectForSBOItemUID(myDateChooserButtonUniqID, this);
                // SET AS CFL
                SetupDateChooser(f);
            }

            // 7) Number chooser
            if (myNumberChooserButtonUniqID != null)
            {
                f._RegisterBxObjectForSBOItemUID(myNumberChooserButtonUniqID, this);
                // SET AS CFL
                SetupNumberChooser(f);
            }

            if (myTimeChooserButtonUniqID != null)
            {
                f._RegisterBxObjectForSBOItemUID(myTimeChooserButtonUniqID, this);
                // SET AS CFL
                SetupTimeChooser(f);
            }
        }

        /// <summary>
        ///  A New DataEntry BxLabeledItem
        /// </summary>
        /// <param name="height">Use int.MinValue To Use DefaultHeight Of Text</param>
        public BxLabeledItem(BxApplication app, BxUIComponent parent, int height, string caption, string uid, BxFormItemTypes dataEntryType, uint options, BxLinkedObject linkedObject, string dataSource, string dbTableToBind, BxDataType dataType, int dataLength, string valueSelectorID)
            : this(app, parent, height, caption, uid, dataEntryType, options, linkedObject, dataSource, dbTableToBind, dataType, dataLength, valueSelectorID, false)
        {
            
        }
        /// <summary>
        /// Backing value for AllowFocus; only the setter passes it on to the form.
        /// </summary>
        private bool myAllowFocus=true;
        /// <summary>
        /// Full constructor. When the form came from an SRF layout, the items already exist, so
        /// only the data-source fields and typed views are set and the method returns early; no
        /// items are added, no Created event fires and nothing is bound. Otherwise items are added
        /// in order: value selector, data-entry item, linked button, label, big sizing, then at
        /// most one chooser button. After that the Created event is raised and the data source is
        /// created and bound.
        /// </summary>
        public BxLabeledItem(BxApplication app, BxUIComponent parent, int height, string caption, string uid, BxFormItemTypes dataEntryType, uint options, BxLinkedObject linkedObject, string dataSource, string dbTableToBind, BxDataType dataType, int dataLength, string valueSelectorID, bool isBig)
            : base(app, parent, null)
        {
            // The formatter is needed by the measurement methods no matter which construction path
            // is taken, so it is opened before the SRF branch.
            ValueFormatter = app.ServiceManager.OpenBxSBOValueFormater();
            // Initialize must run first on both paths, because everything below uses the UIDs it
            // creates and registers.
            Initialize(uid, dataEntryType, options, valueSelectorID, isBig);
            if (parent.ContainerForm.LoadedFromSRF)
            {
                LoadDataFromSRF(dataSource, dbTableToBind);
                return;
            }
        
            if ((options & BxFormItemOptions.FIO_VALUESELECTOR) > 0)
            {
                SetValueSelector(options, isBig);
            }
            // Creates the data-entry item and then captures its typed views right away, because
            // binding below goes through EditText, ComboBox, CheckBox or DataEntryAsOptionButton.
            SetDataEntryItem(height);
            SetTypedLabeledItemsBasedOnDataEntryItem();
            if (((options & BxFormItemOptions.FIO_LINKEDBUTTON) > 0) && ((options & BxFormItemOptions.FIO_LINKEDBUTTONHASNOITEM) == 0))
            {
                SetLinkedButton(linkedObject);
            }
            // The label is added after the data-entry item; LinkTo only stores the data-entry UID.
            SetLabelItem(caption);
            // Big sizing changes label and data-entry height to 36, so it must run after
            // SetLabelItem and before the chooser buttons, which copy or match the label height.
            if (isBig)
            {
                SetDimensionsAndSizesForBigLabeledItem();
            }
            // Only one chooser button is created, in this priority: number chooser, then time
            // chooser, then CFL button. With both FIO_NUMBERCHOOSER and FIO_CFLBUTTON set, only
            // the number chooser is added, although CreateUniqIDs also made a CFL UID, so the
            // ChooseFromListButton lookup can later return null.
            if (options != 0)
            {
                if ((options & BxFormItemOptions.FIO_NUMBERCHOOSER) > 0 && myNumberChooserButtonUniqID != null)
                {
                    SetNumberChooserButton(app, isBig);
                }
                else if ((options & BxFormItemOptions.FIO_TIMECHOOSER) > 0 && myTimeChooserButtonUniqID != null)
                {
                    SetTimeChooserButton(app, isBig);
                }
                else if ((options & BxFormItemOptions.FIO_CFLBUTTON) > 0 && ((options & BxFormItemOptions.FIO_OMIT_ALL_CFL_CONTROLS) == 0))
                {
                    SetChooseFromListButton(app, isBig);
                }
            }
            
            // Raised after all items exist but before any data source is bound.
            app.OnBxUIEvent(this, new BxUIEventArgs(BxEventType.Created, null));
            
            // A non-null dbTableToBind means a DB data source on that table, with dataSource as
            // the column alias. Otherwise dataSource names a user data source created with
            // dataType and dataLength.
            if (dataSource != null)
            {
                if (dbTableToBind != null)
                {
                    try
                    {
                        // The data source is created on the BxForm found by the SBO form's
                        // UniqueID; the false argument is passed through as given.
                        app.GetBxFormByID(SBOForm.UniqueID).CreateDBDataSource(dbTableToBind, false);
                    }
                    catch (Exception e1)
                    {
                        // Creation errors are rethrown, with the original as inner exception,
                        // unless the ID is one of the five reserved UID_ constants; for those the
                        // failure is only written to debug output and binding still runs.
                        if (dataSource != UID_ERRORMESSAGE
                            && dataSource != BxLabeledItem.UID_ERRORDESCRIPTION
                            && dataSource != BxLabeledItem.UID_BTCOPYTOCLIPBOARD
                            && dataSource != BxLabeledItem.UID_BTREPORTTOSUPPORT
                            && dataSource != BxLabeledItem.UID_USERMESSAGE
                            )
                        {
                            throw new Exception(e1.Message, e1);
                        }
                        Debug.WriteLine(ContainerForm.UniqueID + " " + LabelItem.UniqueID);
                    }

                }
                else
                {
                    try
                    {
                        app.GetBxFormByID(SBOForm.UniqueID).CreateUserDataSource(dataSource, dataType, dataLength, false);
                    }
                    catch (Exception e2)
                    {
                        if (dataSource != UID_ERRORMESSAGE
                            && dataSource != BxLabeledItem.UID_ERRORDESCRIPTION
                            && dataSource != BxLabeledItem.UID_BTCOPYTOCLIPBOARD
                            && dataSource != BxLabeledItem.UID_BTREPORTTOSUPPORT
                            && dataSource != BxLabeledItem.UID_USERMESSAGE
                            )
                        {
                            throw new Exception(e2.Message, e2);
                        }
                        Debug.WriteLine( ContainerForm.UniqueID + " " + LabelItem.UniqueID);
                        
                    }
                }
                // SetBound gets the table name (null for a user data source) and the alias. For
                // item types not listed here nothing is bound, but the data-source fields are
                // still recorded, so ValueAsString still goes through the data source.
                if (myDataEntryType == BoFormItemTypes.it_EDIT || myDataEntryType == BoFormItemTypes.it_EXTEDIT)
                {
                    EditText.DataBind.SetBound(true, dbTableToBind, dataSource);
                } else if (myDataEntryType == BoFormItemTypes.it_COMBO_BOX) {
                    ComboBox.DataBind.SetBound(true, dbTableToBind, dataSource);
                } else if (myDataEntryType == BoFormItemTypes.it_CHECK_BOX) {
                    CheckBox.DataBind.SetBound(true, dbTableToBind, dataSource);
                } else if (myDataEntryType == BoFormItemTypes.it_OPTION_BUTTON) {
                    DataEntryAsOptionButton.DataBind.SetBound(true, dbTableToBind, dataSource);
                }

                // Records the source so that ValueAsString uses it instead of the control.
                SetDataSourceByDBTableToBind(dataSource, dbTableToBind);
            }
            else
            {
                // Unbound field: ValueAsString will read and write the control directly.
                ResetDataSource();
            }
            // For combo boxes, the description is shown unless FIO_COMBO_BOX_HIDE_DESCRIPTION is
            // set.
            if (myDataEntryType == BoFormItemTypes.it_COMBO_BOX) {
                DataEntryItem.DisplayDesc = (options & BxFormItemOptions.FIO_COMBO_BOX_HIDE_DESCRIPTION) == 0;
            }
        }

        /// <summary>
        /// Adds the data-entry item under its derived UID and keeps the returned Item as the cache,
        /// so DataEntryItem needs no lookup afterwards.
        /// </summary>
        private void SetDataEntryItem(int height)
        {
            myDataEntryItemCached=SBOFormItems.Add(myDataEntryItemUniqID, myDataEntryType);
            // Setting FromPane and ToPane to the parent's pane level shows the item only on that
            // pane.
            DataEntryItem.ToPane = DataEntryItem.FromPane = PaneLevel;
            // UNABLE TO SET custom HEIGHT FOR ComboBox :( -> Hmmm...
            if (height>0) DataEntryItem.Height = height;
        }

        /// <summary>
        /// Set while SetValueAsMeasurement writes the field, so the validate handler does not
        /// re-check text that was just formatted.
        /// </summary>
        private bool IsValidateInProgressForMeasurements { get; set; }

        /// <summary>
        /// Validate-before handler for measurement fields. Outside find mode, and when units are
        /// configured and no measurement write is running, it parses the text. Valid input is
        /// rewritten in canonical form; for example, with unit "kg" for code KG in suffix mode,
        /// "12kg" becomes "12 kg" (after the formatter's decimal formatting). Invalid text sets
        /// bubbleEvent to false, which stops the SAP event, and shows a localized error.
        /// </summary>
        private void EditText_ValidateBeforeAsMeasurement(object sboObject, SBOItemEventArg pVal,out bool bubbleEvent)
        {
            bubbleEvent = true;
            // In find mode any search text is accepted unchanged.
            if (SBOForm.Mode != BoFormMode.fm_FIND_MODE)
            {
                if (!IsValidateInProgressForMeasurements && myMeasurementUnits != null)
                {
                    decimal aValue; string aUnit;
                    if (GetValueAsMeasurement(out aValue, out aUnit))
                    {
                        SetValueAsMeasurement(aValue, aUnit);
                    }
                    else
                    {
                        // Returning bubbleEvent false cancels the validation, so the user has to
                        // correct the value.
                        bubbleEvent = false;
                        App.ShowErrorText(TxLocalization.F.InvalidMeasurementFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the CFL button: 36 pixels wide in big mode, 15 otherwise, with the label's height
        /// (already 36 in big mode, because big sizing runs first). It uses a bundled bitmap when
        /// big and the built-in CHOOSE_ICON image otherwise, and is linked to the data-entry UID.
        /// </summary>
        private void SetChooseFromListButton(BxApplication app, bool isBig)
        {
            myChooseFromListButtonCached=SBOFormItems.Add(myChooseFromListButtonUniqID, BoFormItemTypes.it_BUTTON);
            // SET WIDTH OF ChooseFromListButton
            if (isBig)
            {
                ChooseFromListButton.Width = 36;
            }
            else
            {
                ChooseFromListButton.Width = 15;
            }
            ChooseFromListButton.Height = LabelItem.Height;
            ChooseFromListButton.ToPane = ChooseFromListButton.FromPane = PaneLevel;
            
            Button button = (Button)(ChooseFromListButton.Specific);
            button.Type = BoButtonTypes.bt_Image;
            if (isBig)
            {
                // The full path of the big image comes from the DI company object through
                // BxUtility.
                button.Image = BxDALforSBODIAPI.BxUtility.PathGetFullBxImagePath(app.DICompany._DICompany, "bigcfl1.bmp");
            }
            else
            {
                button.Image = "CHOOSE_ICON";
            }
            ChooseFromListButton.LinkTo = myUniqueID;
        }

        /// <summary>
        /// Changes the image after creation; when there is no CFL button item, ChooseFromListButton
        /// is null and this call throws.
        /// </summary>
        public void SetChooseFromListButtonImage(string image)
        {
            (ChooseFromListButton.Specific as SAPbouiCOM.Button).Image = image;
        }

        /// <summary>
        /// Same pattern as the CFL button, but big mode fixes the height at 36 instead of copying
        /// the label. Each size is written only when it differs from the current value.
        /// </summary>
        private void SetTimeChooserButton(BxApplication app, bool isBig)
        {
            myTimeChooserButtonCached = SBOFormItems.Add(myTimeChooserButtonUniqID, BoFormItemTypes.it_BUTTON);
            // SET SIZE OF TimeChooserButton
            if (isBig)
            {
                if (TimeChooserButton.Width != 36) TimeChooserButton.Width = 36;
                if (TimeChooserButton.Height != 36) TimeChooserButton.Height = 36;
            }
            else
            {
                if (TimeChooserButton.Width != 15) TimeChooserButton.Width = 15;
                if (TimeChooserButton.Height != LabelItem.Height) TimeChooserButton.Height = LabelItem.Height;
            }
            TimeChooserButton.ToPane = TimeChooserButton.FromPane = PaneLevel;

            Button button = (Button)(TimeChooserButton.Specific);
            button.Type = BoButtonTypes.bt_Image;
            if (isBig)
            {
                button.Image = BxDALforSBODIAPI.BxUtility.PathGetFullBxImagePath(app.DICompany._DICompany, "bigcfl1.bmp");
            }
            else
            {
                button.Image = "CHOOSE_ICON";
            }
            TimeChooserButton.LinkTo = myUniqueID;
        }

        /// <summary>
        /// Number-chooser counterpart of SetTimeChooserButton, with the same sizes, images and
        /// LinkTo rule.
        /// </summary>
        private void SetNumberChooserButton(BxApplication app, bool isBig)
        {
            myNumberChooserButtonCached = SBOFormItems.Add(myNumberChooserButtonUniqID, BoFormItemTypes.it_BUTTON);
            // SET SIZE OF NumberChooserButton
            if (isBig)
            {
                if (NumberChooserButton.Width != 36) NumberChooserButton.Width = 36;
                if (NumberChooserButton.Height != 36) NumberChooserButton.Height = 36;
            }
            else
            {
                if (NumberChooserButton.Width != 15) NumberChooserButton.Width = 15;
                if (NumberChooserButton.Height != LabelItem.Height) NumberChooserButton.Height = LabelItem.Height;
            }
            NumberChooserButton.ToPane = NumberChooserButton.FromPane = PaneLevel;

            Button button = (Button)(NumberChooserButton.Specific);
            button.Type = BoButtonTypes.bt_Image;
            if (isBig)
            {
                button.Image = BxDALforSBODIAPI.BxUtility.PathGetFullBxImagePath(app.DICompany._DICompany, "bigcfl1.bmp");
            }
            else
            {
                button.Image = "CHOOSE_ICON";
            }
            NumberChooserButton.LinkTo = myUniqueID;
        }

        /// <summary>
        /// Applies the big style to the data-entry item and label; each property is written only
        /// when it differs.
        /// </summary>
        private void SetDimensionsAndSizesForBigLabeledItem()
        {
            if (DataEntryItem.FontSize != 24) DataEntryItem.FontSize = 24;
            if (DataEntryItem.Height != 36) DataEntryItem.Height = 36;
            if (LabelItem.FontSize != 24) LabelItem.FontSize = 24;
            if (LabelItem.Height != 36) LabelItem.Height = 36;
        }

        /// <summary>
        /// Adds the static label, sets its caption to the caller's text, links it to the data-entry
        /// UID and limits it to the parent's pane.
        /// </summary>
        private void SetLabelItem(string caption)
        {
            myLabelItemCached=SBOFormItems.Add(myLabelItemUniqID, BoFormItemTypes.it_STATIC);
            LabelItem.LinkTo = myUniqueID;
            ((SAPbouiCOM.StaticText)LabelItem.Specific).Caption = caption;
            LabelItem.ToPane = LabelItem.FromPane = PaneLevel;
        }

        /// <summary>
        /// Should no be called, when (myOptions &amp; BxFormItemOptions.FIO_LINKEDBUTTONHASNOITEM) > 0
        /// </summary>
        /// <param name="linkedObject"></param>
        private void SetLinkedButton(BxLinkedObject linkedObject)
        {
            myLinkedButtonCached = SBOFormItems.Add(myLinkedButtonUniqID, BoFormItemTypes.it_LINKED_BUTTON);
            LinkedButtonItem.Width = 13;
            LinkedButtonItem.LinkTo = myUniqueID;
            LinkedButtonItem.ToPane = LinkedButtonItem.FromPane = PaneLevel;
            // A zero linkedObject leaves the button's linked object type as SAP sets it; any other
            // value is cast straight to BoLinkedObject, so the two enums must share numeric
            // values.
            if (linkedObject != (BxLinkedObject)0)
            {
                LinkedButton.LinkedObject = (BoLinkedObject)linkedObject;
            }
        }

        /// <summary>
        /// Records the binding that ValueAsString uses: table present means DB data source (table
        /// plus alias), table null means user data source identified by dataSource alone.
        /// </summary>
        private void SetDataSourceByDBTableToBind(string dataSource, string dbTableToBind)
        {
            if (dbTableToBind != null)
            {
                myDataSourceTable = dbTableToBind;
                myDataSourceID = dataSource;
                myDataSourceType = BxDataSourceType.dst_DBDataSource;
            }
            else
            {
                myDataSourceTable = null;
                myDataSourceID = dataSource;
                myDataSourceType = BxDataSourceType.dst_UserDataSource;
            }
        }

        /// <summary>
        /// Casts the data-entry item's Specific object with as, so every view that does not match
        /// stays null; callers such as SuppressZeros and GetSelectedComboBoxValue rely on these
        /// nulls to detect the item type.
        /// </summary>
        private void SetTypedLabeledItemsBasedOnDataEntryItem()
        {
            // With no data-entry item, all four views are cleared so that no stale wrapper
            // survives.
            if (DataEntryItem == null) // should never happen
            {
                myEditText=null; myComboBox=null; myCheckBox=null;DataEntryAsOptionButton=null;
                return;
            }

            // Specific is read once and reused for all four casts.
            object myDataEntryItemSpecific = DataEntryItem.Specific;
            myEditText = myDataEntryItemSpecific as EditText;
            myComboBox = myDataEntryItemSpecific as ComboBox;
            myCheckBox = myDataEntryItemSpecific as CheckBox;
            DataEntryAsOptionButton= myDataEntryItemSpecific as OptionBtn;
        }

        /// <summary>
        /// Chooses the selector item type: combo box by default, static text when
        /// FIO_SELECTABLEVALUE is set (this wins over FIO_VALUESELECTOR_AS_EDITTEXT), and edit text
        /// when only the edit-text bit is set. It also records whether the selector goes after the
        /// data entry and whether it shows descriptions.
        /// </summary>
        private void SetValueSelector(uint options, bool isBig)
        {
            BoFormItemTypes valueSelectorItemType = BoFormItemTypes.it_COMBO_BOX;
            // SELECTABLE VALUE(S)
            if ((options & BxFormItemOptions.FIO_SELECTABLEVALUE) > 0)
            {
                valueSelectorItemType = BoFormItemTypes.it_STATIC;
            }
            else if ((options & BxFormItemOptions.FIO_VALUESELECTOR_AS_EDITTEXT) > 0)
            {
                valueSelectorItemType = BoFormItemTypes.it_EDIT;
            }


            myValueSelectorCached = SBOFormItems.Add(myValueSelectorUniqID, valueSelectorItemType);
            ValueSelector.ToPane = ValueSelector.FromPane = PaneLevel;
            // Only stored here; Layout reads it when it swaps the two items.
            myValueSelectorIsAfter = (options & BxFormItemOptions.FIO_VALUESELECTOR_POS_AFTER) != 0;
            ValueSelector.DisplayDesc = (options & BxFormItemOptions.FIO_VALUESELECTOR_HIDE_DESCRIPTION) == 0;
            if (isBig)
            {
                myValueSelectorCached.FontSize = 24;
                myValueSelectorCached.Height = 36;
            }
        }

        /// <summary>
        /// SRF path: the items already exist on the form, so only the data-source fields and typed
        /// views are set up. DataEntryItem is found by UID lookup, because the cache is still
        /// empty.
        /// </summary>
        private void LoadDataFromSRF(string dataSource, string dbTableToBind)
        {
            if (dataSource != null)
            {
                SetDataSourceByDBTableToBind(dataSource, dbTableToBind);
            }
            else
            {
                ResetDataSource();
            }

            SetTypedLabeledItemsBasedOnDataEntryItem();
        }

        private void ResetDataSource()
        {
            myDataSourceTable = null;
            myDataSourceID = null;
            myDataSourceType = BxDataSourceType.dst_None;
        }

        /// <summary>
        /// Stores the identity fields and clears the data-source state before the UIDs are created
        /// and registered. The cast from BxFormItemTypes to BoFormItemTypes relies on both enums
        /// having the same numeric values.
        /// </summary>
        private void Initialize(string uid, BxFormItemTypes dataEntryType, uint options,string valueSelectorID, bool isBig)
        {
            myDataEntryType = (BoFormItemTypes)dataEntryType; myUniqueID =uid; myIsBig = isBig;
            
            myDataSourceID = null; myDataSourceTable = null; myDataSourceType = BxDataSourceType.dst_None;
            
            // 1) Create All Unique IDs
            CreateUniqIDs(myUniqueID, options,valueSelectorID);

            // 2) Register All Unique IDs
            RegisterUniqIDs();
        }

        /// <summary>
        /// Converts the color once through BxCoreUtility.ColorToSAP and applies it to data entry,
        /// value selector, label, CFL button and linked button; date, number and time chooser
        /// buttons are not recolored.
        /// </summary>
        public void SetBackgroundColor(Color color)
        {
            int  sapColor=BxCoreUtility.ColorToSAP(color);
            if (DataEntryItem != null) DataEntryItem.BackColor = sapColor;
            if (ValueSelector != null) ValueSelector.BackColor = sapColor;
            if (LabelItem != null) LabelItem.BackColor = sapColor;
            if (ChooseFromListButton != null) ChooseFromListButton.BackColor = sapColor;
            if (LinkedButtonItem != null) LinkedButtonItem.BackColor = sapColor;
        }

        /// <summary>
        /// Formats the value with myMeasureNumberType and attaches the unit text for the code: in
        /// prefix mode the unit comes first with no space, otherwise a space and the unit follow
        /// the number. An unknown code throws KeyNotFoundException from the dictionary.
        /// </summary>
        public void SetValueAsMeasurement(decimal value, string measurementUnitCode)
        {
            // The flag stays set for the whole write and is cleared in finally, even if formatting
            // or the write throws.
            IsValidateInProgressForMeasurements = true;
            try
            {
                if (myIsPrefix)
                {
                    ValueAsString = myMeasurementUnits[measurementUnitCode] +
                        ValueFormatter.DecimalToString(value, myMeasureNumberType);
                }
                else
                {
                    ValueAsString = ValueFormatter.DecimalToString(value, myMeasureNumberType) +
                        " " + myMeasurementUnits[measurementUnitCode];
                }
            }
            finally { IsValidateInProgressForMeasurements = false; }
        }

            /// <summary>
            /// Parses the current text in two steps. A bare number is taken with the default unit
            /// code, so "12" gives 12 and myDefaultMeasurementUnitCode. Otherwise each unit whose
            /// text appears in the string is removed, the rest is trimmed and parsed, and the first
            /// unit that yields a number wins: "12 kg" with unit "kg" under code KG gives 12 and
            /// KG. Returns false with value 0 when no unit works.
            /// </summary>
            public bool GetValueAsMeasurement(out decimal value, out string measurementUnitCode)
            {
                value = 0m; measurementUnitCode = "";
                string aStr = ValueAsString;
                if (ValueFormatter.DecimalTryParse(aStr, out value))
                {
                    measurementUnitCode = myDefaultMeasurementUnitCode;
                    return true;
                }
                // Units are tried in dictionary enumeration order, so if one unit text is part of
                // another, the first one tried that leaves a parsable number decides the code.
                foreach (KeyValuePair<string, string> aKeyAndValue in myMeasurementUnits)
                {
                    if (aStr.Contains(aKeyAndValue.Value))
                    {
                        string aStrValue = aStr.Replace(aKeyAndValue.Value, "").Trim();
                        if (ValueFormatter.DecimalTryParse(aStrValue, out value))
                        {
                            measurementUnitCode = aKeyAndValue.Key;
                            return true;
                        }
                    }
                }
                return false;
            }

        /// <summary>
        /// Central value access that all typed ValueAs properties use. With a user or DB data
        /// source the value comes from that source; with no source, or in find mode, it is read
        /// from the control according to its type. A check box gives "Y" or "N", a combo box gives
        /// the selected value or null, an option button gives ValOn or ValOff, and other item types
        /// throw.
        /// </summary>
        public virtual string ValueAsString
        {
            get
            {
                // PREVENT SavedValue is on UDS in FIND mode :(
                BxDataSourceType dst = myDataSourceType;
                // In find mode the data source is bypassed so that the search criteria typed into
                // the control are returned.
                if (ContainerForm.FormMode == BxFormMode.fm_FIND_MODE) dst = BxDataSourceType.dst_None;

                switch (dst)
                {
                    case BxDataSourceType.dst_UserDataSource:
                        return ContainerForm.GetUDSStringValue(myDataSourceID);
                    case BxDataSourceType.dst_DBDataSource:
                        return ContainerForm.GetDBDSValue(myDataSourceTable, myDataSourceID);
                }
                // The data source already returned above; this switch reads the control only.
                BoFormItemTypes dt = myDataEntryType;
                switch (dt)
                {
                    case BoFormItemTypes.it_EDIT:
                    case BoFormItemTypes.it_EXTEDIT: return EditText.Value;
                    case BoFormItemTypes.it_CHECK_BOX: return CheckBox.Checked ? "Y" : "N";
                    case BoFormItemTypes.it_COMBO_BOX:
                        ValidValue selected = ComboBox.Selected;
                        return selected != null ? selected.Value : null;
                    case BoFormItemTypes.it_BUTTON: return ((Button)(DataEntryItem.Specific)).Caption;
                    case BoFormItemTypes.it_STATIC: return ((StaticText)(DataEntryItem.Specific)).Caption;
                    case BoFormItemTypes.it_OPTION_BUTTON: return DataEntryAsOptionButton.Selected ? DataEntryAsOptionButton.ValOn : DataEntryAsOptionButton.ValOff;
                    default: throw new Exception("Unhandled Item Type: " + myDataEntryType);
                }
            }
            // Writes mirror the getter: to the data source when bound and not in find mode,
            // otherwise to the control. The control write is guarded against re-entry. A combo box
            // selects by value, a check box is checked only for exactly "Y", and item types not
            // listed throw.
            set
            {
                BxDataSourceType dst = myDataSourceType;
                if (ContainerForm.FormMode == BxFormMode.fm_FIND_MODE) dst = BxDataSourceType.dst_None;

                switch (dst)
                {
                    case BxDataSourceType.dst_UserDataSource:
                        ContainerForm.SetUDSStringValue(myDataSourceID, value);
                        return;
                    case BxDataSourceType.dst_DBDataSource:
                        ContainerForm.SetDBDSValue(myDataSourceTable, myDataSourceID, value);
                        return;
                }
                // A nested call made while the control is being written is skipped quietly, and
                // the flag is reset in finally even when the write throws.
                if (!myIsSettingRightValueWithoutUDS)
                {
                    myIsSettingRightValueWithoutUDS = true;
                    try
                    {
                        switch (myDataEntryType)
                        {
                            case BoFormItemTypes.it_EDIT:
                            case BoFormItemTypes.it_EXTEDIT: EditText.Value = value; break;
                            case BoFormItemTypes.it_CHECK_BOX: CheckBox.Checked = value == "Y"; break;
                            case BoFormItemTypes.it_COMBO_BOX:
                                ComboBox.Select(value, BoSearchKey.psk_ByValue);
                                break;
                            case BoFormItemTypes.it_BUTTON: ((Button)(DataEntryItem.Specific)).Caption = value; break;
                            case BoFormItemTypes.it_STATIC: ((StaticText)(DataEntryItem.Specific)).Caption = value; break;
                            default: throw new Exception("Unhandled Item Type: " + myDataEntryType);
                        }
                    }
                    finally
                    {
                        myIsSettingRightValueWithoutUDS = false;
                    }
                }
            }
        }

        /// <summary>
        /// True when the item's value is empty; a combo box with nothing selected counts as empty.
        /// </summary>
        public bool IsEmpty()
        {
            return BxCoreUtility.IsEmpty(ValueAsString);
        }

        /// <summary>
        /// True when the value equals the option button's ValOn. Setting false writes an empty
        /// string instead of ValOff.
        /// </summary>
        public bool ValueAsOptionButton
        {
            get { return ValueAsString == DataEntryAsOptionButton.ValOn; }
            set { ValueAsString = value ? DataEntryAsOptionButton.ValOn : ""; }
        }

        public virtual int ValueAsInt
        {
            get { return BxCoreUtility.IntParse(ValueAsString); }
            set { ValueAsString = BxCoreUtility.IntToString(value); }
        }

        public virtual bool ValueAsBool
        {
            get { return BxCoreUtility.BoolParse(ValueAsString); }
            set { ValueAsString = BxCoreUtility.BoolToString(value); }
        }

        public virtual decimal ValueAsDecimal
        {
            get { return BxCoreUtility.DecimalParse(ValueAsString); }
            set { ValueAsString = BxCoreUtility.DecimalToString(value); }
        }

        public virtual double ValueAsDouble
        {
            get { return BxCoreUtility.DoubleParse(ValueAsString); }
            set { ValueAsString = BxCoreUtility.DoubleToString(value); }
        }

        public virtual DateTime ValueAsDateTime
        {
            get { return BxCoreUtility.DateParse(ValueAsString); }
            set { ValueAsString = BxCoreUtility.DateToString(value); }
        }
        /// <summary>
        /// Parsed with the BxTime string constructor and written in its SBO display format.
        /// </summary>
        public virtual BxTime ValueAsTime
        {
            get { return new BxTime(ValueAsString); }
            set { ValueAsString = value.SBODisplayFormat; }
        }
        /// <summary>
        /// Only DataEntryItem Mode!
        /// </summary>
        public string ToolTip
        {
            get { if (DataEntryItem == null) return null; else return DataEntryItem.Description; }
            set { if (DataEntryItem != null) DataEntryItem.Description = value; }
        }

        protected Item FindItemOnSBOForm(string uniqID)
        {
            return App.GetBxFormByID(SBOForm.UniqueID).FindItem(uniqID);
        }

        /// <summary>
        /// Returns the cached item, or looks it up by UID on first access. A null UID returns null
        /// without a lookup; a null lookup result is not cached, so the next access looks up again.
        /// The other sub-item properties below work the same way.
        /// </summary>
        public Item DataEntryItem
        {
            get
            {
                if (myDataEntryItemCached == null)
                {
                    if (myDataEntryItemUniqID != null)
                    {
                        myDataEntryItemCached = FindItemOnSBOForm(myDataEntryItemUniqID);
                    }
                }
                return myDataEntryItemCached;
            }
        }


        public Item ValueSelector
        {
            get
            {
                if (myValueSelectorCached == null)
                {
                    if (myValueSelectorUniqID != null)
                    {
                        myValueSelectorCached = FindItemOnSBOForm(myValueSelectorUniqID);
                    }
                }
                return myValueSelectorCached;
            }
        }


        /// <summary>
        /// Typed views of the value selector; each is null when no selector exists or when the
        /// selector is of another item type.
        /// </summary>
        public ComboBox ValueSelectorAsComboBox { get { if (ValueSelector != null) return ValueSelector.Specific as ComboBox; return null; } }
        public StaticText ValueSelectorAsStaticText { get { if (ValueSelector != null) return ValueSelector.Specific as StaticText; return null; } }
        public EditText ValueSelectorAsEditText { get { if (ValueSelector != null) return ValueSelector.Specific as EditText; return null; } }

        public Item ChooseFromListButton {
            get
            {
                if (myChooseFromListButtonCached == null)
                {
                    if (myChooseFromListButtonUniqID != null)
                    {
                        myChooseFromListButtonCached = FindItemOnSBOForm(myChooseFromListButtonUniqID);
                    }
                }
                return myChooseFromListButtonCached;
            }
        }

        public Item DateChooserButton {
            get
            {
                if (myDateChooserButtonCached == null)
                {
                    if (myDateChooserButtonUniqID != null)
                    {
                        myDateChooserButtonCached = FindItemOnSBOForm(myDateChooserButtonUniqID);
                    }
                }
                return myDateChooserButtonCached;
            }
        }

        public Item LabelItem {
            get
            {
                if (myLabelItemCached == null)
                {
                    if (myLabelItemUniqID != null)
                    {
                        myLabelItemCached = FindItemOnSBOForm(myLabelItemUniqID);
                    }
                }
                return myLabelItemCached;
            }
        }

        public string Caption
        {
            get
            {
                return ((StaticText)LabelItem.Specific).Caption;
            }
        }

        public Item NumberChooserButton
        {
            get
            {
                if (myNumberChooserButtonCached == null)
                {
                    if (myNumberChooserButtonUniqID != null)
                    {
                        myNumberChooserButtonCached = FindItemOnSBOForm(myNumberChooserButtonUniqID);
                    }
                }
                return myNumberChooserButtonCached;
            }
        }

        public Item TimeChooserButton
        {
            get
            {
                if (myTimeChooserButtonCached == null)
                {
                    if (myTimeChooserButtonUniqID != null)
                    {
                        myTimeChooserButtonCached = FindItemOnSBOForm(myTimeChooserButtonUniqID);
                    }
                }
                return myTimeChooserButtonCached;
            }
        }

        public EditText EditText { get { return myEditText; } }
        public ComboBox ComboBox { get { return myComboBox; } }
        public CheckBox CheckBox { get { return myCheckBox; } }
        public CheckBox DataEntryAsCheckBox { get { return CheckBox; } }
        public EditText DataEntryAsEditText { get { return EditText; } }
        public ComboBox DataEntryAsComboBox { get { return ComboBox; } }
        public OptionBtn DataEntryAsOptionButton { get; private set; }

        public bool ComboNoTranslation { get { return myComboNoTranslation; } set { myComboNoTranslation = value; } }
        public string DataEntryItemUniqueID { get { return myDataEntryItemUniqID; } }
        public string LinkedButtonUniqueID { get { return myLinkedButtonUniqID; } }
        public Item LinkedButtonItem {
            get
            {
                if (myLinkedButtonCached == null)
                {
                    if (myLinkedButtonUniqID != null)
                    {
                        myLinkedButtonCached = FindItemOnSBOForm(myLinkedButtonUniqID);
                    }
                }
                return myLinkedButtonCached;
            }
        }

        public LinkedButton LinkedButton {
            get
            {
                if (LinkedButtonItem != null)
                {
                    return LinkedButtonItem.Specific as LinkedButton;
                }
                else return null;
            }
        }

        /// <summary>
        /// Shows or hides every existing part of the field together; write-only.
        /// </summary>
        public bool Visible
        {
            set
            {
                if (LabelItem != null) LabelItem.Visible = value;
                if (ChooseFromListButton != null) ChooseFromListButton.Visible = value;
                if (DateChooserButton != null) DateChooserButton.Visible = value;
                if (NumberChooserButton != null) NumberChooserButton.Visible = value;
                if (TimeChooserButton != null) TimeChooserButton.Visible = value;
                if (DataEntryItem != null) DataEntryItem.Visible = value;
                if (LinkedButton != null) LinkedButtonItem.Visible = value;
                if (ValueSelector != null) ValueSelector.Visible = value;
            }
        }

        /// <summary>
        /// With no parent, space for the CFL button is always reserved; otherwise the parent box
        /// decides.
        /// </summary>
        public bool IsReserveSpaceForCFLButton { get { return (ParentBox == null) || ParentBox.IsReserveSpaceForCFLButton; } }

        /// <summary>
        /// The pane level always follows the parent, and setting it throws, because all sub-items
        /// were already placed on the parent's pane.
        /// </summary>
        public override int PaneLevel { get { return myParent.PaneLevel; } set { throw new Exception("Pane level should not be set for this object"); } }

        /// <summary>
        /// Item that the last Height read found taller; the Height setter resizes only this one.
        /// </summary>
        private Item myHeightItem;
        /// <summary>
        /// The field's height is the larger of label and data-entry height. The getter also records
        /// which item that is (the label when they are equal) for the setter.
        /// </summary>
        public override int Height
        {
            get
            {
                myHeightItem = LabelItem.Height >= DataEntryItem.Height ? LabelItem : DataEntryItem;
                return Math.Max(LabelItem.Height, DataEntryItem.Height);
            }
            set
            {
                myHeightItem.Height = value;
            }
        }

        /// <summary>
        /// The field width is taken to be the label width.
        /// </summary>
        public override int Width
        {
            get { return LabelItem.Width; }
            set { LabelItem.Width = value; }
        }

        private int myDefaultHeight;
        public override int DefaultHeight
        {
            get { return myDefaultHeight; }
            set { myDefaultHeight = value; }
        }

        private int myDefaultWidth;
        public override int DefaultWidth
        {
            get { return myDefaultWidth; }
            set { myDefaultWidth = value; }
        }

        private int myDefaultParentHeight;
        public override int DefaultParentHeight
        {
            get { return myDefaultParentHeight; }
            set { myDefaultParentHeight = value; }
        }

        private int myDefaultParentWidth;
        public override int DefaultParentWidth
        {
            get { return myDefaultParentWidth; }
            set { myDefaultParentWidth = value; }
        }

        // width is used by layouter, so it's parent job to divide correct
        public override void Layout(int top, int left, int width)
        {
            // Splits the given width between the label and the data area. The data area takes
            // width times ParentBox.LabelDataRatio minus the reserved button column, and it is
            // right-aligned against the column, which sits at the right edge.
            LabelItem.Top = top;
            LabelItem.Left = left;

            // Width reduce to Spaces Needed...
            int cflButtonWidth = myIsBig ? 24 + 12 : 12 + 3;
            int reservedWidth = IsReserveSpaceForCFLButton ? cflButtonWidth : 0;
            // Worked example, small mode with space reserved, left 10, width 300, ratio 0.5:
            // button column 15, dataWidth 150 - 15 = 135, usableWidth 285, half 67. So
            // dataEntryLeft = 10 + 285 - 135 = 160, linked button at 145, selector right edge at
            // 227, button column at 295.
            int dataWidth = (int)(width * ParentBox.LabelDataRatio) - reservedWidth;
            int usableWidth = width - reservedWidth;
            int halfDataWidth = dataWidth / 2;

            int dataEntryLeft = left + usableWidth - dataWidth;
            int linkedButtonLeft = dataEntryLeft - 13 - 2;
            int valueSelectorRight = dataEntryLeft + halfDataWidth;
            int cflButtonLeft = left + usableWidth;

            // 1) LABEL AND LINKED BUTTON CALCULATIONS
            if (LinkedButton != null)
            {
                // With a linked button, the label ends at the button (width 135 in the example),
                // the 13-pixel button sits 2 pixels below the top, and a 2-pixel gap is left
                // before the data entry. Without one, the label runs up to dataEntryLeft (width
                // 150).
                LabelItem.Width = linkedButtonLeft - left;
                LinkedButtonItem.Top = top + 2;
                LinkedButtonItem.Width = 13;
                LinkedButtonItem.Left = linkedButtonLeft;
            }
            else
            {
                LabelItem.Width = dataEntryLeft - left;
            }

            // 2) VALUE SELECTOR AND DATAENTRYITEM POSITION
            DataEntryItem.Top = top;
            if (ValueSelector != null)
            {
                // The selector takes the first half of the data area minus a 1-pixel gap (227 -
                // 160 - 1 = 66 in the example), and the data entry starts at the half point (227).
                ValueSelector.Width = valueSelectorRight - dataEntryLeft - 1;
                ValueSelector.Top = top;
                ValueSelector.Left = dataEntryLeft;
                DataEntryItem.Left = valueSelectorRight;
            }
            else DataEntryItem.Left = dataEntryLeft;

            // 3) DATAENTRYITEM WIDTH AND CHOOSER BUTTONS
            if (ChooseFromListButton != null || DateChooserButton != null || NumberChooserButton != null || TimeChooserButton != null)
            {
                // Only one button is placed, preferring date, then number, then time chooser, then
                // CFL. The data entry stretches up to the button column: 295 - 227 = 68 in the
                // example with a selector, or 295 - 160 = 135 without one.
                if (DateChooserButton != null)
                {
                    DateChooserButton.Top = top;
                    DateChooserButton.Left = cflButtonLeft;
                    DataEntryItem.Width = cflButtonLeft - DataEntryItem.Left;
                }
                else if (NumberChooserButton != null)
                {
                    NumberChooserButton.Top = top;
                    NumberChooserButton.Left = cflButtonLeft;
                    DataEntryItem.Width = cflButtonLeft - DataEntryItem.Left;
                }
                else if (TimeChooserButton != null)
                {
                    TimeChooserButton.Top = top;
                    TimeChooserButton.Left = cflButtonLeft;
                    DataEntryItem.Width = cflButtonLeft - DataEntryItem.Left;
                }
                else
                {
                    ChooseFromListButton.Top = top;
                    ChooseFromListButton.Left = cflButtonLeft;
                    DataEntryItem.Width = cflButtonLeft - DataEntryItem.Left;
                }
            }
            else if (DataEntryType == BoFormItemTypes.it_CHECK_BOX || DataEntryType == BoFormItemTypes.it_OPTION_BUTTON)
            {
                // Check boxes and option buttons get a fixed width of 20 when there is no chooser
                // button.
                DataEntryItem.Width = 20;
            }
            else
            {
                // With no button, the data entry fills to the end of the usable width, leaving any
                // reserved button space empty.
                DataEntryItem.Width = (left + usableWidth) - DataEntryItem.Left;
            }

            // 4) VALUE SELECTOR AFTER DATAENTRYITEM: swap positions
            if (ValueSelector != null && myValueSelectorIsAfter)
            {
                // Moves the data entry left by half the data width and the selector right by the
                // same amount plus 1. In the example the data entry moves from 227 to 160 (width
                // 68, ending at 228) and the selector from 160 to 228.
                int valueSelectorOffset = valueSelectorRight - dataEntryLeft;
                DataEntryItem.Left -= valueSelectorOffset;
                ValueSelector.Left += valueSelectorOffset + 1;
            }

            // Defaults
            if (myDefaultHeight == 0) myDefaultHeight = LabelItem.Height;
            // Defaults are captured only while they are still zero, so the first Layout fixes
            // them, unless a caller has already set them or resets them to 0.
            if (myDefaultWidth == 0) myDefaultWidth = LabelItem.Width;
            if (myDefaultParentHeight == 0) myDefaultParentHeight = SBOForm.ClientHeight;
            if (myDefaultParentWidth == 0) myDefaultParentWidth = SBOForm.ClientWidth;
        }

        /// <summary>
        /// Works only for edit-text data entry; for other types the getter returns false and the
        /// setter does nothing.
        /// </summary>
        public bool SuppressZeros
        {
            get
            {
                if (EditText == null) return false;
                return EditText.SuppressZeros;
            }
            set
            {
                if (EditText != null) EditText.SuppressZeros = value;
            }
        }

        /// <summary>
        /// Reads and writes the check box only when the data entry is a check box; otherwise the
        /// getter returns false and the setter does nothing.
        /// </summary>
        public bool Checked
        {
            get { return myDataEntryType == BoFormItemTypes.it_CHECK_BOX && CheckBox.Checked; }
            set
            {
                if (myDataEntryType == BoFormItemTypes.it_CHECK_BOX)
                {
                    CheckBox.Checked = value;
                }
            }
        }

        /// <summary>
        /// Simulates a regular click on the CFL button when it exists, which opens its
        /// choose-from-list as if the user had clicked.
        /// </summary>
        public void ChooseFromListButtonClick()
        {
            if (ChooseFromListButton != null)
            {
                ChooseFromListButton.Click(BoCellClickType.ct_Regular);
            }
        }

        public string ChooseFromListButtonUniqueID { get {return myChooseFromListButtonUniqID;} }
        public string DateChooserButtonUniqueID {get {return myDateChooserButtonUniqID;}}
        public string NumberChooserButtonUniqueID { get { return myNumberChooserButtonUniqID; } }
        public string TimeChooserButtonUniqueID { get { return myTimeChooserButtonUniqID; } }

        /// <summary>
        /// Reads or sets the CFL UID on the CFL button's Button object; returns null or does
        /// nothing when there is no such button.
        /// </summary>
        public string ChooseFromListButtonChooseFromListUID
        {
            get
            {
                if (ChooseFromListButton == null) return null;
                return ((Button)ChooseFromListButton.Specific).ChooseFromListUID;
            }
            set
            {
                if (ChooseFromListButton != null)
                {
                    ((Button)ChooseFromListButton.Specific).ChooseFromListUID = value;
                }
            }
        }
        /// <summary>
        /// Registers the field with the form as a date chooser, together with its size mode;
        /// RegisterUniqIDs calls it after registering the button UID. The number and time variants
        /// below follow the same pattern.
        /// </summary>
        protected void SetupDateChooser(BxFormUI form)
        {
            form._RegisterDateChooserLabeledItem(this, myIsBig);
        }

        protected void SetupNumberChooser(BxFormUI form)
        {
            form._RegisterNumberChooserLabeledItem(this, myIsBig);
        }

        protected void SetupTimeChooser(BxFormUI form)
        {
            form._RegisterTimeChooserLabeledItem(this, myIsBig);
        }

        public override int Top { get { return LabelItem.Top; } }

        public int Left { get { return LabelItem.Left; } }

        /// <summary>
        /// A direct cast: it yields null for a null parent and throws InvalidCastException for a
        /// parent that is not a BxItemBox.
        /// </summary>
        public BxItemBox ParentBox { get { return (BxItemBox)myParent; } }

        /// <summary>
        /// Uses Height, so it also refreshes the item that the Height setter targets.
        /// </summary>
        public override int Bottom { get { return Top + Height; } }

        // GENERAL
        public virtual bool Enable
        {
            // Write-only. On auto-managed forms the editable attribute is set with -1 as the mode
            // argument, while EditableInXxxMode passes a single BoAutoFormMode; on other forms
            // Enabled is set directly. Applies to data entry, value selector and CFL button, not
            // to the linked or chooser buttons.
            set {
                BoModeVisualBehavior mode = value ? BoModeVisualBehavior.mvb_True : BoModeVisualBehavior.mvb_False;
                // The AutoManaged flag is read from the SBO form each time and decides the
                // approach for all three items.
                if (ContainerForm.SBOForm.AutoManaged)
                {
                    DataEntryItem.SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable, -1, mode);
                }
                else
                {
                    DataEntryItem.Enabled = value;
                }

                if (ValueSelector != null)
                {
                    if (ContainerForm.SBOForm.AutoManaged)
                    {
                        ValueSelector.SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable, -1, mode);
                    }
                    else
                    {
                        ValueSelector.Enabled = value;
                    }
                }

                if (ChooseFromListButton != null)
                {
                    if (ContainerForm.SBOForm.AutoManaged)
                    {
                        ChooseFromListButton.SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable, -1, mode);
                    }
                    else
                    {
                        ChooseFromListButton.Enabled = value;
                    }
                }
            }
        }

        /// <summary>
        /// Sets editability for one form mode on auto-managed forms. On other forms the mode is
        /// ignored and Enabled is set directly, so there the last of EditableInFind/OK/AddMode to
        /// be set decides the state for all modes.
        /// </summary>
        private void EditableInXxxMode(BoAutoFormMode formMode, bool editable)
        {
            if (ContainerForm.SBOForm.AutoManaged)
            {
                DataEntryItem.SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable,
                    (int)formMode, editable ? BoModeVisualBehavior.mvb_True :
                    BoModeVisualBehavior.mvb_False);
                if (ValueSelector != null)
                {
                    ValueSelector.SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable,
                        (int)formMode, editable ? BoModeVisualBehavior.mvb_True :
                        BoModeVisualBehavior.mvb_False);
                }
            }
            else
            {
                DataEntryItem.Enabled = editable;
                if (ValueSelector != null)
                {
                    ValueSelector.Enabled = editable;
                }
            }
        }

        public bool EditableInFindMode
        {
            set { EditableInXxxMode(BoAutoFormMode.afm_Find, value); }
        }

        public bool EditableInOKMode
        {
            set { EditableInXxxMode(BoAutoFormMode.afm_Ok, value); }
        }

        public bool EditableInAddMode
        {
            set { EditableInXxxMode(BoAutoFormMode.afm_Add, value); }
        }

        /// <summary>
        /// Returns the selected value of a combo-box data entry, or null when the field is not a
        /// combo box or nothing is selected.
        /// </summary>
        public string GetSelectedComboBoxValue()
        {
            if (ComboBox != null)
            {
                ValidValue v = ComboBox.Selected;
                if (v != null) return v.Value;
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// Selects a value by its value, adding it to the combo's valid values first when selection
        /// fails. It does nothing for non-combo fields.
        /// </summary>
        public void SetSelectedComboBoxValueAddIfNeeded(string newValue, string newDescription)
        {
            if (ComboBox != null)
            {
                // Any exception from Select is treated as "value not in list"; if adding or the
                // second Select fails, that exception reaches the caller.
                try
                {
                    ComboBox.Select(newValue, BoSearchKey.psk_ByValue);
                }
                catch (Exception)
                {
                    // With no description given, the value itself is shown as the description.
                    if (newDescription == null) newDescription = newValue;
                    ComboBox.ValidValues.Add(newValue, newDescription);
                    ComboBox.Select(newValue, BoSearchKey.psk_ByValue);
                }
            }
        }

        public void SetSelectedComboBoxValue(string newValue)
        {
            if (ComboBox != null)
            {
                ComboBox.Select(newValue, BoSearchKey.psk_ByValue);
            }
        }

        /// <summary>
        /// CFL objects attached to this field. With a system CFL, myCFL serves the edit text and
        /// myCFL2 the CFL button; a user CFL fills only myCFL.
        /// </summary>
        private BxFormUI.BxChooseFromListUI myCFL;
        private BxFormUI.BxChooseFromListUI myCFL2;

        public BxFormUI.BxChooseFromListUI CFL2 { get { return myCFL2; } }

        public BxFormUI.BxChooseFromListUI CFL { get { return myCFL; } }

        /// <summary>
        /// Adds a user-defined CFL under the field's uid, created through the given factory, and
        /// registers the field with the form as a CFL owner.
        /// </summary>
        public void AddChooseFromList(BxFormUI parentForm, CFLFormFactoryDelegate cflFormFactoryMethod, CFLParams baseParams)
        {
            myCFL= parentForm.AddUserChooseFromList(myUniqueID, cflFormFactoryMethod, baseParams);
            parentForm._RegisterChooseFromListLabeledItem(this);
        }

        // ORIGINAL/INCLUDED API
        public void AddChooseFromList(BxFormUI parentForm, int objectType, string alias, BxFormUI.CFLCondition[] conds)
        {
            // The int overloads only convert the object type with ToString and pass on; without
            // multiSelection it defaults to false.
            AddChooseFromList(parentForm, objectType.ToString(), alias, conds);
        }

        public void AddChooseFromList(BxFormUI parentForm, string objectType, string alias, BxFormUI.CFLCondition[] conds)
        {
            AddChooseFromList(parentForm, objectType, alias, conds, false);
        }

        // INCLUDED NEW API

        public void AddChooseFromList(BxFormUI parentForm, int objectType, string alias, BxFormUI.CFLCondition[] conds, bool multiSelection)
        {
            AddChooseFromList(parentForm, objectType.ToString(), alias, conds, multiSelection);
        }

        /// <summary>
        /// Creates two system CFLs with the same object type, alias and conditions, one under uid
        /// and one under "C2" plus uid, so that the edit text and the CFL button each have their
        /// own. SetupCFLIfNeeded wires them up later.
        /// </summary>
        public void AddChooseFromList(BxFormUI parentForm, string objectType, string alias, BxFormUI.CFLCondition[] conds, bool multiSelection)
        {
            myCFL = parentForm.AddSystemChooseFromList(myUniqueID, objectType, alias, conds, multiSelection);
            myCFL2 = parentForm.AddSystemChooseFromList("C2"+myUniqueID, objectType, alias, conds, multiSelection);
            parentForm._RegisterChooseFromListLabeledItem(this);
        }

        /// <summary>
        /// Connects a system CFL to the edit text and the second CFL to the button. A custom CFL or
        /// a missing CFL is skipped. The edit text must already be data-bound, otherwise this
        /// throws with a message naming the field.
        /// </summary>
        public void SetupCFLIfNeeded()
        {
            if (myCFL != null && !((BxForm.BxChooseFromList)myCFL).IsCustom())
            {
                // Assumes an edit-text data entry; for other item types EditText is null.
                if (!EditText.DataBind.DataBound)
                {
                    throw new Exception("Edit text "+myUniqueID+" is not bound to data (maybe SetupMainDBDataSource not called?) - cannot add CFL");
                }
                EditText.ChooseFromListUID = myCFL.ID;
                EditText.ChooseFromListAlias = ((BxForm.BxChooseFromList)myCFL).Alias;
                if (ChooseFromListButton != null)
                {
                    ((Button)ChooseFromListButton.Specific).ChooseFromListUID = myCFL2.ID;
                }
            }
        }

        /// <summary>
        /// Fills the valid values of either the value selector (when forValueSelector is true and
        /// it is a combo) or the data-entry combo, passing on the no-translation flag. When the
        /// chosen target is not a combo box, nothing happens.
        /// </summary>
        public void SetValidValues(BxValidValues validValues, bool forValueSelector)
        {
            ComboBox cb=null;
            if (forValueSelector)
            {
                 if (ValueSelector != null)
                {
                    cb = ValueSelectorAsComboBox;
                }
            }
            else
            {
                if (ComboBox != null)
                {
                    cb = ComboBox;
                }
            }
            if (cb!=null)
            {
                BxValidValuesUI.SetValidValues(validValues, App.DIApplication, cb.ValidValues, myComboNoTranslation);
            }

            
        }

        /// <summary>
        /// The setter stores the flag and asks the BxForm of the parent box to enable or disable
        /// focus for the data entry, plus the value selector and CFL button when their UIDs exist;
        /// linked and chooser buttons are not affected.
        /// </summary>
        public bool AllowFocus {
            get {return myAllowFocus;}
            set 
            {
                myAllowFocus=value;
                // Requires a BxItemBox parent; the data-entry UID is always passed, because it is
                // always created.
                ParentBox.GetBxForm().EnableOrDisableFocusForItem(myDataEntryItemUniqID, myAllowFocus);
                if (myValueSelectorUniqID!=null) ParentBox.GetBxForm().EnableOrDisableFocusForItem(myValueSelectorUniqID, myAllowFocus);
                if (myChooseFromListButtonUniqID!=null) ParentBox.GetBxForm().EnableOrDisableFocusForItem(myChooseFromListButtonUniqID, myAllowFocus);
            }
        }

    }
}

/*
 * Pairs a labeled left entry item with a second item to its right and, optionally, a series combo
 * box after that. The constructor either adds these items to the SBO form or, for a form loaded
 * from SRF, takes the existing ones, and then registers itself with the container form. Items are
 * looked up by unique ID on first use and cached. Layout splits the entry width set by the base
 * class between the left entry, the right item and the combo. RightValueAsString reads and writes
 * through a user data source when one is bound, and otherwise through the control according to its
 * item type. SetValues writes both values together and can move the form into update mode.
 */
using System;
using System.Collections.Generic;
using BelvoTor;
using TxLocalization;
using SAPbouiCOM;

namespace AlbeTix
{
  public class BxFKFieldSet : BxLabeledItem
  {
    /// <summary>
    /// Unique ID of the right item; when null, no lookup or registration is done for it.
    /// </summary>
    protected String myRightDataEntryItemUniqID;
    protected String mySeriesComboBoxItemUniqID;
    /// <summary>
    /// Filled either by SBOFormItems.Add in the constructor or lazily by RightDataEntryItem.
    /// </summary>
    protected Item myRightDataEntryItemCached;
    protected Item mySeriesComboBoxItemCached;
    protected BoFormItemTypes myRightDataEntryType;
    /// <summary>
    /// Share of the base entry width that goes to the right item; when a series combo exists, that
    /// share is split evenly between the right item and the combo.
    /// </summary>
    protected double myRightDataRatio;
    protected bool myIsDate;
    public bool IsDate
    {
      get
      {
        return this.myIsDate;
      }
    }

    /// <summary>
    /// The new modifier hides an inherited member of the same name.
    /// </summary>
    new public const string PFX_RightDataEntry = "RI";
    public String RightDataEntryItemUniqueID
    {
      get
      {
        return myRightDataEntryItemUniqID;
      }
    }
    public String SeriesComboBoxItemUniqID
    {
      get
      {
        return mySeriesComboBoxItemUniqID;
      }
    }
    public String RightDataSource
    {
      get
      {
        return myRightDataSourceID;
      }
    }

    private EditText myRightDataEntryAsEditText;
    /// <summary>
    /// Resolved again on every call from the cached item; returns null when there is no item or its
    /// Specific is not an EditText.
    /// </summary>
    public EditText RightDataEntryAsEditText
    {
      get
      {
        if ((RightDataEntryItem != null))
          return RightDataEntryItem.Specific as EditText;
        else
          return null;
      }
    }
    public Item RightDataEntryItem
    {
      get
      {
        // A null lookup result is not cached, so the search runs again on the next access.
        if ((myRightDataEntryItemCached == null) && (myRightDataEntryItemUniqID != null))
          myRightDataEntryItemCached = FindItemOnSBOForm(myRightDataEntryItemUniqID);
        return myRightDataEntryItemCached;
      }
    }
    public Item SeriesComboBoxItem
    {
      get
      {
        if ((mySeriesComboBoxItemCached == null) && (mySeriesComboBoxItemUniqID != null))
          mySeriesComboBoxItemCached = FindItemOnSBOForm(mySeriesComboBoxItemUniqID);
        return mySeriesComboBoxItemCached;
      }
    }

    private ComboBox mySeriesComboBox;
    public ComboBox SeriesComboBox
    {
      get
      {
        // Only a non-null result is cached; while the item cannot be found, every call looks it up
        // again.
        if (mySeriesComboBox == null)
        {
          Item fDataEntryItem = this.SeriesComboBoxItem;
          if (fDataEntryItem != null)
            mySeriesComboBox = fDataEntryItem.Specific as ComboBox;
        }
        return mySeriesComboBox;
      }
    }
    /// <summary>
    /// Maps the right item and the series combo to this object as well, so their events reach it;
    /// IDs that are null are skipped.
    /// </summary>
    protected override void RegisterUniqIDs()
    {
      base.RegisterUniqIDs();
      if (myRightDataEntryItemUniqID != null)
      {
        ContainerForm._RegisterBxObjectForSBOItemUID(myRightDataEntryItemUniqID, this);
      }

      if (mySeriesComboBoxItemUniqID != null)
      {
        ContainerForm._RegisterBxObjectForSBOItemUID(mySeriesComboBoxItemUniqID, this);
      }

    } // RegisterUniqIDs

    protected String myRightDataSourceTable;
    protected String myRightDataSourceID;
    protected BxDataSourceType myRightDataSourceType;

    /// <summary>
    /// Same as the main constructor with isBig false, object type oItems and no series combo.
    /// </summary>
    public BxFKFieldSet(BxApplication app, BxUIComponent parent, int height, string caption, String leftUid, String rightUid
      , BxFormItemTypes leftDataEntryType, BxFormItemTypes rightDataEntryType, uint options
      , BxLinkedObject linkedObject
      , String leftDataSource, String leftDbTableToBind, BxDataType leftDataType, int leftDataLength
      , String rightDataSource, String rightDbTableToBind, BxDataType rightDataType, int rightDataLength
      , String valueSelectorID, double rightDataRatio, bool isDate)
      : this(app, parent, height, caption, leftUid, rightUid
      , leftDataEntryType, rightDataEntryType, options
      , linkedObject
      , leftDataSource, leftDbTableToBind, leftDataType, leftDataLength
      , rightDataSource, rightDbTableToBind, rightDataType, rightDataLength
      , valueSelectorID, rightDataRatio, isDate, false)
    {
    }

    /// <summary>
    /// Uses oItems as the series object type and shows no series combo.
    /// </summary>
    public BxFKFieldSet(BxApplication app, BxUIComponent parent, int height, string caption, String leftUid, String rightUid
      , BxFormItemTypes leftDataEntryType, BxFormItemTypes rightDataEntryType, uint options
      , BxLinkedObject linkedObject
      , String leftDataSource, String leftDbTableToBind, BxDataType leftDataType, int leftDataLength
      , String rightDataSource, String rightDbTableToBind, BxDataType rightDataType, int rightDataLength
      , String valueSelectorID, double rightDataRatio, bool isDate, bool isBig)
      : this(app, parent, height, caption, leftUid, rightUid
      , leftDataEntryType, rightDataEntryType, options
      , linkedObject
      , leftDataSource, leftDbTableToBind, leftDataType, leftDataLength
      , rightDataSource, rightDbTableToBind, rightDataType, rightDataLength
      , valueSelectorID, rightDataRatio, isDate, isBig, SAPbobsCOM.BoObjectTypes.oItems, false)
    {
    }

    /// <summary>
    /// Bit 64 is added to the options passed to the base for date fields, and bits 2 and 1
    /// otherwise; what those bits do is decided by the base class.
    /// </summary>
    public BxFKFieldSet(BxApplication app, BxUIComponent parent, int height, string caption, String leftUid, String rightUid
      , BxFormItemTypes leftDataEntryType, BxFormItemTypes rightDataEntryType, uint options
      , BxLinkedObject linkedObject
      , String leftDataSource, String leftDbTableToBind, BxDataType leftDataType, int leftDataLength
      , String rightDataSource, String rightDbTableToBind, BxDataType rightDataType, int rightDataLength
      , String valueSelectorID, double rightDataRatio, bool isDate, bool isBig, SAPbobsCOM.BoObjectTypes objectType, bool showSeriesComboBox)
    : base(app, parent, height, caption, leftUid, leftDataEntryType
      , isDate ? (options | 64u) : options | 2u | 1u
      , linkedObject
      , leftDataSource, leftDbTableToBind, leftDataType, leftDataLength, valueSelectorID, isBig)
    {
      this.myIsDate = isDate;

      myRightDataEntryItemUniqID = rightUid;
      if (showSeriesComboBox)
      {
        // The combo ID is built from the left UID, so each field set gets its own combo.
        this.mySeriesComboBoxItemUniqID = PFX_SeriesComboBox + leftUid;
      }

      // Direct enum cast: the numeric value of the Bx item type is used as the SBO item type.
      myRightDataEntryType = (BoFormItemTypes)rightDataEntryType;
      myRightDataRatio = rightDataRatio;

      // Defaults to no data source; both branches below overwrite these values.
      myRightDataSourceID = null;
      myRightDataSourceTable = null;
      myRightDataSourceType = BxDataSourceType.dst_None;

      // On a fresh form the items are created here; on an SRF-loaded form they already exist and
      // are found by ID.
      if (!ContainerForm.LoadedFromSRF)
      {
        // Adding stores the item in the cache, so later getters skip the form lookup.
        myRightDataEntryItemCached = SBOFormItems.Add(myRightDataEntryItemUniqID, myRightDataEntryType);
        if (showSeriesComboBox)
        {
          this.mySeriesComboBoxItemCached = SBOFormItems.Add(this.mySeriesComboBoxItemUniqID, BoFormItemTypes.it_COMBO_BOX);
        }

        myRightDataEntryAsEditText = (RightDataEntryItem == null) ? null : RightDataEntryItem.Specific as EditText;
        // The right item is shown only on the same pane as this field set.
        this.RightDataEntryItem.FromPane = this.RightDataEntryItem.ToPane = this.PaneLevel;
        if (showSeriesComboBox)
        {
          Item fSeriesComboBoxItem = this.SeriesComboBoxItem;
          fSeriesComboBoxItem.FromPane = fSeriesComboBoxItem.ToPane = this.PaneLevel;
        }

        // A height of zero or less keeps the SBO default height.
        if (height > 0)
        {
          RightDataEntryItem.Height = height;
          if (showSeriesComboBox)
          {
            this.SeriesComboBoxItem.Height = height;
          }
        }

        // Non-date right items are read-only; on an auto-managed form this is set as an
        // editability attribute for every mode (-1), so a later mode change does not re-enable the
        // item.
        if (!isDate)
        {
          RightDataEntryItem.Enabled = false;
          if (ContainerForm.SBOForm.AutoManaged)
          {
            ContainerForm.SBOFormItems.Item(this.myRightDataEntryItemUniqID).SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable, -1, BoModeVisualBehavior.mvb_False);
          }
          else
          {
            RightDataEntryItem.Enabled = false;
          }
        }

        // Creates a user data source with the given type and length and binds the right item to
        // it; this requires the right item to be an EditText.
        if (rightDataSource != null)
        {
          ContainerForm.CreateUserDataSource(rightDataSource, rightDataType, rightDataLength);
          RightDataEntryAsEditText.DataBind.SetBound(true, null, rightDataSource);
          this.myRightDataSourceTable = null;
          this.myRightDataSourceID = rightDataSource;
          this.myRightDataSourceType = BxDataSourceType.dst_UserDataSource;
        }
        else
        {
          this.myRightDataSourceTable = null;
          this.myRightDataSourceID = null;
          this.myRightDataSourceType = BxDataSourceType.dst_None;
        }

        if (showSeriesComboBox)
        {
          // Creates a short text user data source of length 8 under the combo's own ID.
          ContainerForm.CreateUserDataSource(this.SeriesComboBoxItemUniqID, BxDataType.dt_SHORT_TEXT, 8);
          // Each series returned for the object type becomes one combo entry, with the numeric key
          // as value and the text as description.
          foreach (KeyValuePair<int, String> fSeries in App.TxBOTransactions.Series_GetByObjectType(app.DBConnectionParams, objectType))
          {
            this.SeriesComboBox.ValidValues.Add(fSeries.Key.ToString(), fSeries.Value);
          }
          // Item events are switched off while the last entry is selected, so the default choice
          // does not trigger handlers; finally turns them back on even if Select throws.
          try
          {
            App.EnableItemEvents = false;
            this.SeriesComboBox.Select(this.SeriesComboBox.ValidValues.Count - 1, BoSearchKey.psk_Index);
          }
          finally
          {
            App.EnableItemEvents = true;
          }
          // The combo shows the series description instead of its numeric value.
          this.SeriesComboBoxItem.DisplayDesc = true;
        }
      }
      else
      {
        // From SRF only the data source ID is recorded; no data source is created and no binding
        // is set here.
        myRightDataEntryAsEditText = (RightDataEntryItem == null) ? null : RightDataEntryItem.Specific as EditText;

        if (rightDataSource != null)
        {
          this.myRightDataSourceTable = null;
          this.myRightDataSourceID = rightDataSource;
          this.myRightDataSourceType = BxDataSourceType.dst_UserDataSource;
        }
        else
        {
          this.myRightDataSourceTable = null;
          this.myRightDataSourceID = null;
          this.myRightDataSourceType = BxDataSourceType.dst_None;
        }

        // Existing combo entries are used, and the last one is again selected with item events
        // off.
        if (showSeriesComboBox)
        {
          try
          {
            App.EnableItemEvents = false;
            this.SeriesComboBox.Select(this.SeriesComboBox.ValidValues.Count - 1, BoSearchKey.psk_Index);
          }
          finally
          {
            App.EnableItemEvents = true;
          }
        }
      }

      // Registration happens only after all items and data sources are set up.
      ContainerForm.RegisterBxFKFieldSet(this);

    } // constructor

    public override bool Enable
    {
      set
      {
        // The right item is not changed here; only the base items and the series combo are.
        base.Enable = value;
        if (this.mySeriesComboBoxItemUniqID != null)
        {
          if (ContainerForm.SBOForm.AutoManaged)
          {
            BoModeVisualBehavior fState = value ? BoModeVisualBehavior.mvb_True : BoModeVisualBehavior.mvb_False;
            this.SeriesComboBoxItem.SetAutoManagedAttribute(BoAutoManagedAttr.ama_Editable, -1, fState);
          }
          else
          {
            // Focus is moved to the right item first so that the combo does not hold focus while
            // its Enabled state changes.
            this.SBOForm.Select();
            this.SBOForm.ActiveItem = this.RightDataEntryItemUniqueID;
            this.SeriesComboBoxItem.Enabled = value;
          }
        }
      }
    } // Enable

    /// <summary>
    /// Example with ratio 0.5 and base width 200: without a combo, right = 100 and left = 200 - 100
    /// - 1 = 99; with a combo, right = combo = 50 and left = 200 - 100 - 1 = 99. The int cast
    /// truncates any fraction.
    /// </summary>
    public override void Layout(int top, int left, int width)
    {
      base.Layout(top, left, width);

      int fRightEntryWidth = (int)(myRightDataRatio * DataEntryItem.Width / (mySeriesComboBoxItemUniqID != null ? 2 : 1));
      int fLeftEntryWidth = DataEntryItem.Width - (mySeriesComboBoxItemUniqID != null ? 2 : 1) * fRightEntryWidth - 1;

      DataEntryItem.Width = fLeftEntryWidth;
      RightDataEntryItem.Width = fRightEntryWidth;

      RightDataEntryItem.Top = top;
      // Keeps a gap of one pixel between the left entry and the right item, and between the right
      // item and the combo.
      RightDataEntryItem.Left = DataEntryItem.Left + DataEntryItem.Width + 1;

      if (mySeriesComboBoxItemUniqID != null)
      {
        SeriesComboBoxItem.Width = fRightEntryWidth;
        SeriesComboBoxItem.Top = top;
        SeriesComboBoxItem.Left = RightDataEntryItem.Left + RightDataEntryItem.Width + 1;
      }

    } // Layout

    public virtual void EmptyRightDataEntryItem()
    {
      // Goes through RightValueAsString, so a bound data source is cleared rather than the
      // control.
      this.RightValueAsString = "";
    } // EmptyRightDataEntryItem

    /// <summary>
    /// Last left value that switched the form into update mode; null until the first switch.
    /// </summary>
    private String myCachedLeftValue;
    /// <summary>
    /// Empty hooks that subclasses override.
    /// </summary>
    public virtual void OnLinkPressed(BxBubbleEvent bubbleEvent)
    {
    } // OnLinkPressed

    public virtual void OnCFLButtonPressed(BxBubbleEvent bubbleEvent)
    {
    } // OnCFLButtonPressed

    /// <summary>
    /// Acts only when the left item affects form mode and the form is in OK mode; it switches to
    /// update mode when no value is cached yet or the new left value differs from the cached one.
    /// </summary>
    private void ChangeFormMode(String leftValue)
    {
      if (DataEntryItem.AffectsFormMode && (ContainerForm.FormMode == BxFormMode.fm_OK_MODE))
      {
        if ((myCachedLeftValue == null) || (leftValue != myCachedLeftValue))
        {
          ContainerForm.FormMode = BxFormMode.fm_UPDATE_MODE;
          myCachedLeftValue = leftValue;
        }
      }
    } // ChangeFormMode

    public virtual void SetValues(String leftValue, String rightValue, int series)
    {
      // The series is changed only when a combo exists, something is already selected and the
      // selected value differs from the requested series; otherwise the combo is left as it is.
      if (this.mySeriesComboBoxItemUniqID != null)
      {
        String fSeriesString = series.ToString();
        if (this.SeriesComboBox.Selected != null && this.SeriesComboBox.Selected.Value != fSeriesString)
        {
          try
          {
            try
            {
              // Tells form code that this selection change comes from here; finally clears the
              // flag even if Select throws.
              ContainerForm.IsSettingSeriesComboBox = true;

              // we may try to set selection to a non-managed combo-box
              // when changing doctype
              try
              {
                this.SBOForm.ActiveItem = this.DataEntryItemUniqueID;
              }
              catch (Exception)
              {
              }

              this.SeriesComboBox.Select(fSeriesString, BoSearchKey.psk_ByValue);
            }
            finally
            {
              ContainerForm.IsSettingSeriesComboBox = false;
            }
          }
          catch (Exception)
          {
            // A failed selection shows an error but does not stop the left and right values from
            // being set below.
            App.ShowErrorText("Can't set the series");
          }
        }
      }
      this.SetValues(leftValue, rightValue);
    } // SetValues

    public virtual void SetValues(String leftValue, String rightValue)
    {
      // Values are written only when they differ, so unchanged values cause no control or data
      // source writes.
      if (ValueAsString != leftValue)
      {
        ValueAsString = leftValue;
      }

      if (RightValueAsString != rightValue)
      {
        RightValueAsString = rightValue;
      }

      // Runs even when neither value changed; ChangeFormMode compares against its own cached
      // value.
      this.ChangeFormMode(leftValue);
    } // SetValues

    protected bool myIsSettingValueWithoutUDS;

    public virtual String RightValueAsString
    {
      get
      {
        String fResult;

        BxDataSourceType fDataSourceType = myRightDataSourceType;
        // In add mode any bound data source is ignored and the control itself is read.
        if (ContainerForm.FormMode == BxFormMode.fm_ADD_MODE)
          fDataSourceType = BxDataSourceType.dst_None;

        switch (fDataSourceType)
        {
          case BxDataSourceType.dst_UserDataSource:
            fResult = ContainerForm.GetUDSStringValue(myRightDataSourceID);

            break;
          case BxDataSourceType.dst_DBDataSource:
            fResult = ContainerForm.GetDBDSValue(myRightDataSourceTable, myRightDataSourceID);
            break;
          default:
            switch (myRightDataEntryType)
            {
              case BoFormItemTypes.it_EDIT:
              case BoFormItemTypes.it_EXTEDIT:
                fResult = ((EditText)RightDataEntryItem.Specific).Value;
                break;
              case BoFormItemTypes.it_CHECK_BOX:
                // A check box is read as "Y" or "N".
                fResult = ((CheckBox)RightDataEntryItem.Specific).Checked ? "Y" : "N";
                break;
              case BoFormItemTypes.it_COMBO_BOX:
                ValidValue fSelected = ((ComboBox)RightDataEntryItem.Specific).Selected;
                // A combo with nothing selected yields null.
                if (fSelected != null)
                  fResult = fSelected.Value;
                else
                  fResult = null;
                break;
              case BoFormItemTypes.it_BUTTON:
                fResult = ((Button)RightDataEntryItem.Specific).Caption;
                break;
              case BoFormItemTypes.it_STATIC:
                fResult = ((StaticText)RightDataEntryItem.Specific).Caption;
                break;
              default:
                // Item types not listed above throw instead of returning a value.
                throw new Exception("Unhandled Item Type: " + myRightDataEntryType);
            }
            break;
        }

        return fResult;
      }
      set
      {
        BxDataSourceType fDataSourceType = myRightDataSourceType;
        // In add mode the write goes to the control, not to the bound data source.
        if (ContainerForm.FormMode == BxFormMode.fm_ADD_MODE)
          fDataSourceType = BxDataSourceType.dst_None;

        switch (fDataSourceType)
        {
          case BxDataSourceType.dst_UserDataSource:
            ContainerForm.SetUDSStringValue(myRightDataSourceID, value);

            break;
          case BxDataSourceType.dst_DBDataSource:
            ContainerForm.SetDBDSValue(myRightDataSourceTable, myRightDataSourceID, value);
            break;
          default:
            // Guard against reentry, since writing the control can raise events that set this
            // value again. The flag is cleared even when the write throws.
            if (!myIsSettingValueWithoutUDS)
            {
              myIsSettingValueWithoutUDS = true;
              try
              {
                switch (myRightDataEntryType)
                {
                  case BoFormItemTypes.it_EDIT:
                  case BoFormItemTypes.it_EXTEDIT:
                    ((EditText)RightDataEntryItem.Specific).Value = value;
                    break;
                  case BoFormItemTypes.it_CHECK_BOX:
                    ((CheckBox)RightDataEntryItem.Specific).Checked = value == "Y";
                    break;
                  case BoFormItemTypes.it_COMBO_BOX:
                    ((ComboBox)RightDataEntryItem.Specific).Select(value, BoSearchKey.psk_ByValue);
                    break;
                  case BoFormItemTypes.it_BUTTON:
                    ((Button)RightDataEntryItem.Specific).Caption = value;
                    break;
                  case BoFormItemTypes.it_STATIC:
                    ((StaticText)RightDataEntryItem.Specific).Caption = value;
                    break;
                  default:
                    throw new Exception("Unhandled Item Type: " + myRightDataEntryType);
                }
              }
              finally
              {
                myIsSettingValueWithoutUDS = false;
              }
            }
            break;
        }
      }
    }

    /// <summary>
    /// The typed accessors below all go through RightValueAsString, so they follow the same routing
    /// for data source, form mode and item type, and parse or format with BxCoreUtility.
    /// </summary>
    public virtual int RightValueAsInt
    {
      get
      {
        return BxCoreUtility.IntParse(RightValueAsString);
      }
      set
      {
        RightValueAsString = BxCoreUtility.IntToString(value);
      }
    }
    public virtual bool RightValueAsBool
    {
      get
      {
        return BxCoreUtility.BoolParse(RightValueAsString);
      }
      set
      {
        RightValueAsString = BxCoreUtility.BoolToString(value);
      }
    }
    public virtual decimal RightValueAsDecimal
    {
      get
      {
        return BxCoreUtility.DecimalParse(RightValueAsString);
      }
      set
      {
        RightValueAsString = BxCoreUtility.DecimalToString(value);
      }
    }
    public virtual double RightValueAsDouble
    {
      get
      {
        return BxCoreUtility.DoubleParse(RightValueAsString);
      }
      set
      {
        RightValueAsString = BxCoreUtility.DoubleToString(value);
      }
    }
    public virtual DateTime RightValueAsDateTime
    {
      get
      {
        return BxCoreUtility.DateParse(RightValueAsString);
      }
      set
      {
        RightValueAsString = BxCoreUtility.DateToString(value);
      }
    }
    public virtual BxTime RightValueAsTime
    {
      get
      {
        return new BxTime(RightValueAsString);
      }
      set
      {
        // Times are written as their SBODisplayFormat text.
        RightValueAsString = value.SBODisplayFormat;
      }
    }

    /// <summary>
    /// Declared without override or new, so it hides the base member; a call through a base-typed
    /// reference sets only the base items.
    /// </summary>
    public bool Visible
    {
      set
      {
        base.Visible = value;
        if (this.RightDataEntryItem != null)
        {
          this.RightDataEntryItem.Visible = value;
        }
      }
    } // Visible

  } // BxFKFieldSet
} // AlbeTix

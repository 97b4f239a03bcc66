/*
 * A foreign-key field pair for items on QC forms: the left entry holds the item code and the right
 * one its name. SetValuesForItem fills both from an item row and notifies the container form.
 * SetValueForRightDataEntry looks the item up by code and fills in only the name.
 */
using AlbeTix;
using SAPbouiCOM;
using RennoVo;
using Fensanix.Quality.Localization;

using BelvoTor;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
  public partial class TordeniaQCItemFKFieldSet : BxFKFieldSet
  {
    protected TordeniaQCItemFKFieldSetContainer myContainerForm;
    protected bool myIsBoundToUDS;
    protected bool myIsMandatory;

    public bool IsBoundToUDS
    {
      get { return myIsBoundToUDS; }
    }

    public bool IsMandatory
    {
      get { return myIsMandatory; }
    }

    public new TordeniaQualityAddOnPlugin App
    {
      get
      {
        return (TordeniaQualityAddOnPlugin)base.App;     
      }
    }

    /// <summary>
    /// The right item's UID is the left UID prefixed with RI; for example, left UID ItemCode gives
    /// RIItemCode.
    /// </summary>
    public TordeniaQCItemFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCItemFKFieldSetContainer containerForm,
                                BxItemBox box, string leftUid, string caption,
                                bool bindToUDS, bool isMandatory, bool withCFLButton)
        : this(app, containerForm, box, leftUid, "RI" + leftUid, caption, bindToUDS, isMandatory, withCFLButton)
    {
    }

    /// <summary>
    /// Chains to another overload, with the flags in the order withCFLButton, bindToUDS,
    /// isMandatory. After the flags come the data source, the table, three null arguments, 0.6 and
    /// false.
    /// </summary>
    public TordeniaQCItemFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCItemFKFieldSetContainer containerForm,
  BxItemBox box, string leftUid, string caption,
  bool bindToUDS, bool isMandatory, bool withCFLButton,
  string dataSource, string dbTableToBind)
        : this(app, containerForm, box, leftUid, "RI" + leftUid, caption, withCFLButton, bindToUDS, isMandatory,
            dataSource, dbTableToBind, null, null, null,
                0.6, false)
    {
    }

    // --------------------

    public virtual void SetValuesForItem(SoldaRen.ItemsOITMRow item)
    {
      // A null row changes nothing and raises no notification.
      if (item != null)
      {
        SetValues(item.ItemCodeSBO, item.ItemNameSBO);
        // The container is told only after both values are set, so it sees the new code and name
        // together.
        myContainerForm.OnItemFKFieldSetValueChanged(this, item);
      }
    }

    public virtual void SetValueForRightDataEntry(string itemCode)
    {
      // Only the name side changes. An empty code or an unknown item leaves the right value as it
      // was.
      if (!BelvoTor.BxCoreUtility.IsEmpty(itemCode))
      {
        var item = App.BusinessTransactions.Items_QueryByItemCode(App.DBConnectionParams, itemCode);
        if (item != null)
        {
            RightValueAsString = item.ItemNameSBO;
        }
      }
    }


    public override void OnLinkPressed(BxBubbleEvent bubbleEvent)
    {
        base.OnLinkPressed(bubbleEvent);
    }
  }
}

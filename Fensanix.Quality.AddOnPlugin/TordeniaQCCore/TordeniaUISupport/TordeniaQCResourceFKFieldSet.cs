
/*
 * A foreign-key field pair for resources: the left entry holds the resource code and the right one
 * its name. SetValuesForResource fills both from a resource row and notifies the container form.
 * SetValueForRightDataEntry looks the resource up by code and fills in only the name. Pressing the
 * link reads the code bound to the left entry, stores it in the post office and opens the resource
 * screen through its menu item.
 */
using Fensanix.Quality.AddOnPlugin;

using AlbeTix;
using SAPbouiCOM;

using Fensanix.Quality.Localization;
using RennoVo;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
  public partial class TordeniaQCResourceFKFieldSet : BxFKFieldSet
  {
    protected TordeniaQCResourceFKFieldSetContainer myContainerForm;
    protected bool myIsBoundToUDS;
    protected bool myIsMandatory;

    #region Contants

    public const int OBJECTTYPE_RESOURCE = 290;
    public const string MNUID_RESOURCE = "4372";

    #endregion

    public bool IsBoundToUDS
    {
      get { return myIsBoundToUDS; }
    }

    public bool IsMandatory
    {
      get { return myIsMandatory; }
    }

    /// <summary>
    /// The right item's UID is the left UID prefixed with RI.
    /// </summary>
    public TordeniaQCResourceFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCResourceFKFieldSetContainer containerForm,
                                BxItemBox box, string leftUid, string caption,
                                bool bindToUDS, bool isMandatory, bool withCFLButton)
        : this(app, containerForm, box, leftUid, "RI" + leftUid, caption, bindToUDS, isMandatory, withCFLButton)
    {
    }

    /// <summary>
    /// Chains to another overload with withCFLButton ahead of bindToUDS and isMandatory, followed
    /// by three nulls, 0.6 and false.
    /// </summary>
    public TordeniaQCResourceFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCResourceFKFieldSetContainer containerForm,
  BxItemBox box, string leftUid, string caption,
  bool bindToUDS, bool isMandatory, bool withCFLButton,
  string dataSource, string dbTableToBind)
        : this(app, containerForm, box, leftUid, "RI" + leftUid, caption, withCFLButton, bindToUDS, isMandatory,
            dataSource, dbTableToBind, null, null, null,
                0.6, false)
    {
    }

    public virtual void SetValuesForResource(SoldaRen.ResourceORSCRow resource)
    {
      // A null row is ignored and the container is not notified.
      if (resource != null)
      {
        SetValues(resource.ResourceCodeSBO, resource.ResourceNameSBO);
        myContainerForm.OnResourceFKFieldSetValueChanged(this, resource);
      }
    }

    public override void OnLinkPressed(BxBubbleEvent bubbleEvent)
    {
      string resourceCode = null;

      // Without a bound alias no code can be read and no screen opens, yet the event is still
      // marked handled below.
      if (!BelvoTor.BxCoreUtility.IsEmpty(DataEntryAsEditText.DataBind.Alias))
      {
        // A table name means the entry is bound to a database data source; otherwise the alias
        // names a user data source.
        if (!BelvoTor.BxCoreUtility.IsEmpty(DataEntryAsEditText.DataBind.TableName))
        {
          resourceCode = ContainerForm.GetDBDSValue(DataEntryAsEditText.DataBind.TableName, DataEntryAsEditText.DataBind.Alias);
        }
        else
        {          
          resourceCode = ContainerForm.GetUDSStringValue(DataEntryAsEditText.DataBind.Alias);
        }

          ((TordeniaQualityAddOnPlugin)App).ServiceManager.PostOffice.MDParameters_ResourceToDisplayWhenRMDFormOpened = resourceCode;

          // The code is stored in the post office before the menu item is activated, so it is
          // already there when the screen opened by MNUID_RESOURCE starts.
          App.ActivateMenuItem(MNUID_RESOURCE);
      }

      // Marking the event handled stops the default link behaviour, though the base handler is
      // still called after.
      bubbleEvent.Value = false;

      base.OnLinkPressed(bubbleEvent);
    }

    public virtual void SetValueForRightDataEntry(string resourceCode)
    {
      // Only the name changes. An empty or unknown code leaves the right value unchanged.
      if (!BelvoTor.BxCoreUtility.IsEmpty(resourceCode))
      {
        var resource = ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.Resources_GetByCode(App.DBConnectionParams, resourceCode);
        if (resource != null)
        {
            RightValueAsString = resource.ResourceNameSBO;
        }
      }
    }
  }
}

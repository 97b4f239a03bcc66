/*
 * A foreign-key field pair for warehouses: the left entry holds the warehouse code and the right
 * one its name. SetValuesForWarehouse fills both from a warehouse row and notifies the container
 * form. SetValueForRightDataEntry fetches the warehouse by code and fills in only the name. Link
 * presses go straight to the base handler.
 */
using AlbeTix;
using SAPbouiCOM;
using RennoVo;
using Fensanix.Quality.Localization;

using BelvoTor;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
  public partial class TordeniaQCWarehouseFKFieldSet : BxFKFieldSet
  {
    protected TordeniaQCWarehouseFKFieldSetContainer myContainerForm;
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

    /// <summary>
    /// The right item's UID is RI followed by the left UID.
    /// </summary>
    public TordeniaQCWarehouseFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCWarehouseFKFieldSetContainer containerForm,
                                BxItemBox box, string leftUid, string caption,
                                bool bindToUDS, bool isMandatory, bool withCFLButton)
        : this(app, containerForm, box, leftUid, "RI" + leftUid, caption, bindToUDS, isMandatory, withCFLButton)
    {
    }

    /// <summary>
    /// Hands on to another overload with withCFLButton moved ahead of bindToUDS and isMandatory,
    /// followed by three nulls, 0.6 and false.
    /// </summary>
    public TordeniaQCWarehouseFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCWarehouseFKFieldSetContainer containerForm,
  BxItemBox box, string leftUid, string caption,
  bool bindToUDS, bool isMandatory, bool withCFLButton,
  string dataSource, string dbTableToBind)
        : this(app, containerForm, box, leftUid, "RI" + leftUid, caption, withCFLButton, bindToUDS, isMandatory,
            dataSource, dbTableToBind, null, null, null,
                0.6, false)
    {
    }

    // --------------------

    public virtual void SetValuesForWarehouse(SoldaRen.WarehousesOWHSRow warehouse)
    {
      // A null warehouse sets nothing and sends no notification.
      if (warehouse != null)
      {
        SetValues(warehouse.WarehouseCodeSBO, warehouse.WarehouseNameSBO);
        // Notified only after both code and name are set.
        myContainerForm.OnWarehouseFKFieldSetValueChanged(this, warehouse);
      }
    }

    public virtual void SetValueForRightDataEntry(string warehouseCode)
    {
      // An empty code, or a code with no warehouse, leaves the name as it was.
      if (!BelvoTor.BxCoreUtility.IsEmpty(warehouseCode))
      {
        var warehouse = ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.Warehouses_GetByCode(App.DBConnectionParams, warehouseCode);
        if (warehouse != null)
        {
            RightValueAsString = warehouse.WarehouseNameSBO;
        }
      }
    }




    public override void OnLinkPressed(BxBubbleEvent bubbleEvent)
    {
        base.OnLinkPressed(bubbleEvent);
    }
  }
}

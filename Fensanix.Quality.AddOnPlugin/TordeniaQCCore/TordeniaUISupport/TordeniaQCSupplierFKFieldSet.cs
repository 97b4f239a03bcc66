/*
 * A foreign-key field pair for suppliers, backed by business partner rows: the left entry holds
 * the card code and the right one the card name. SetValuesForSupplier fills both and notifies the
 * container form. SetValueForRightDataEntry fetches the partner by card code and fills in only the
 * name. Link presses go straight to the base handler.
 */
using AlbeTix;
using SAPbouiCOM;
using RennoVo;
using Fensanix.Quality.Localization;

using BelvoTor;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
  public partial class TordeniaQCSupplierFKFieldSet : BxFKFieldSet
  {
    protected TordeniaQCSupplierFKFieldSetContainer myContainerForm;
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
    public TordeniaQCSupplierFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCSupplierFKFieldSetContainer containerForm,
                                BxItemBox box, string leftUid, string caption,
                                bool bindToUDS, bool isMandatory, bool withCFLButton)
        : this(app, containerForm, box, leftUid, "RI" + leftUid, caption, bindToUDS, isMandatory, withCFLButton)
    {
    }

    /// <summary>
    /// Hands on to another overload with withCFLButton moved ahead of bindToUDS and isMandatory,
    /// followed by three nulls, 0.6 and false.
    /// </summary>
    public TordeniaQCSupplierFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCSupplierFKFieldSetContainer containerForm,
  BxItemBox box, string leftUid, string caption,
  bool bindToUDS, bool isMandatory, bool withCFLButton,
  string dataSource, string dbTableToBind)
        : this(app, containerForm, box, leftUid, "RI" + leftUid, caption, withCFLButton, bindToUDS, isMandatory,
            dataSource, dbTableToBind, null, null, null,
                0.6, false)
    {
    }

    // --------------------

    public virtual void SetValuesForSupplier(SoldaRen.BusinessPartnersOCRDRow supplier)
    {
      // A null supplier sets nothing and sends no notification.
      if (supplier != null)
      {
        SetValues(supplier.CardCodeSBO, supplier.CardNameSBO);
        // Notified only after both values are set.
        myContainerForm.OnSupplierFKFieldSetValueChanged(this, supplier);
      }
    }

    public virtual void SetValueForRightDataEntry(string supplierCode)
    {
      // An empty code, or a card code with no business partner, leaves the name as it was.
      if (!BelvoTor.BxCoreUtility.IsEmpty(supplierCode))
      {
        var supplier = ((TordeniaQualityAddOnPlugin)App).BusinessTransactions.BusinessPartners_GetByCardCode(App.DBConnectionParams, supplierCode);
        if (supplier != null)
        {
            RightValueAsString = supplier.CardNameSBO;
        }
      }
    }
    
    public override void OnLinkPressed(BxBubbleEvent bubbleEvent)
    {
        base.OnLinkPressed(bubbleEvent);    
    }
    }

}

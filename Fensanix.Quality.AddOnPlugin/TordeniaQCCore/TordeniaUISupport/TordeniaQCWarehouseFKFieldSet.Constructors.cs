using AlbeTix;
using RennoVo;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
  /// <summary>
  /// The constructors the other half of the class chains to: the warehouse code on the left, bound to
  /// the given data source or table (to a user data source named after the left uid when bindToUDS
  /// is set and none is given), its name on the right, with an optional choose from list button
  /// and its lists.
  /// </summary>
  public partial class TordeniaQCWarehouseFKFieldSet
  {
    /// <summary>
    /// Reorders the flags for the full constructor, which takes withCFLButton first. Nothing is
    /// bound, the name ratio is 0.6 and isDate is false.
    /// </summary>
    public TordeniaQCWarehouseFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCWarehouseFKFieldSetContainer containerForm,
                                BxItemBox box, string leftUid, string rightUid, string caption,
                                bool bindToUDS, bool isMandatory, bool withCFLButton)
        : this(app, containerForm, box, leftUid, rightUid, caption, withCFLButton, bindToUDS, isMandatory,
            null, null, null, null, null,
                0.6, false)
    {
    }

    /// <summary>
    /// A left data source, when given, always wins. Otherwise the left uid is used only when
    /// bindToUDS is set and no left table is given, so a left table overrides bindToUDS. The
    /// lengths follow the warehouse code and warehouse name columns.
    /// </summary>
    public TordeniaQCWarehouseFKFieldSet(TordeniaQualityAddOnPlugin app, TordeniaQCWarehouseFKFieldSetContainer containerForm,
                                BxItemBox box, string leftUid, string rightUid, string caption,
                                bool withCFLButton, bool bindToUDS, bool isMandatory,
                                string leftDataSource, string leftDbTableToBind, string rightDataSource, string rightDbTableToBind,
                                string valueSelectorID, double rightDataRatio, bool isDate)
        : base(app, box, 0, caption, leftUid, rightUid, BxFormItemTypes.it_EDIT, BxFormItemTypes.it_EDIT,
            withCFLButton ? BxFormItemOptions.FIO_CFLBUTTON : 0u, BxLinkedObject.lf_Warehouses,
            leftDataSource ?? (bindToUDS && leftDbTableToBind == null ? leftUid : null), leftDbTableToBind, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.WarehousesOWHS.WarehouseCodeSBOColumn.MaxLength,
            rightDataSource, rightDbTableToBind, BxDataType.dt_SHORT_TEXT, SoldaRen.Me.WarehousesOWHS.WarehouseNameSBOColumn.MaxLength,
            valueSelectorID, rightDataRatio, isDate)
    {
      // These fields are set after the base constructor has run, so the base constructor cannot
      // see these values.
      myContainerForm = containerForm;
      myIsBoundToUDS = bindToUDS;
      myIsMandatory = isMandatory;
      if (withCFLButton)
      {
        // the client's lists of the object for the edit text and the button, whose conditions TordeniaQCFormCommon sets
        AddChooseFromList(ContainerForm, (int)BxLinkedObject.lf_Warehouses, BelvoTor.BxCoreUtility.DBColumnName(SoldaRen.Me.WarehousesOWHS.WarehouseCodeSBOColumn), null);
      }
    }
  }
}

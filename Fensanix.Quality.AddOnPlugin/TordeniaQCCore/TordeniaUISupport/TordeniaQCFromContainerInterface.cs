/*
 * Callback contracts for forms that host foreign-key field sets for items, suppliers, warehouses
 * and resources. Each pair reports two events: a value change, which comes with the matched
 * master-data row, and an erase, which comes with only the field set itself.
 */
using AlbeTix;
using Fensanix.Quality.Data;


namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
    public interface TordeniaQCItemFKFieldSetContainer
    {
        /// <summary>
        /// The field set is passed back, so a container hosting several item field sets can tell
        /// which one fired.
        /// </summary>
        void OnItemFKFieldSetValueChanged(TordeniaQCItemFKFieldSet fkFieldSet, RennoVo.SoldaRen.ItemsOITMRow item);
        void OnItemFKFieldSetValueErased(TordeniaQCItemFKFieldSet fkFieldSet);
    }

    public interface TordeniaQCSupplierFKFieldSetContainer
    {
        void OnSupplierFKFieldSetValueChanged(TordeniaQCSupplierFKFieldSet fkFieldSet, RennoVo.SoldaRen.BusinessPartnersOCRDRow bp);
        void OnSupplierFKFieldSetValueErased(TordeniaQCSupplierFKFieldSet fkFieldSet);
    }

    public interface TordeniaQCWarehouseFKFieldSetContainer
    {
        void OnWarehouseFKFieldSetValueChanged(TordeniaQCWarehouseFKFieldSet fkFieldSet, RennoVo.SoldaRen.WarehousesOWHSRow wh);
        void OnWarehouseFKFieldSetValueErased(TordeniaQCWarehouseFKFieldSet fkFieldSet);
    }

    public interface TordeniaQCResourceFKFieldSetContainer
    {
        void OnResourceFKFieldSetValueChanged(TordeniaQCResourceFKFieldSet fkFieldSet, RennoVo.SoldaRen.ResourceORSCRow resource);
        void OnResourceFKFieldSetValueErased(TordeniaQCResourceFKFieldSet fkFieldSet);
    }
}

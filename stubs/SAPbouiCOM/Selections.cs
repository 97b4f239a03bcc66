// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: a person choosing an
// option of a button combo, and selecting a row of a grid or matrix by clicking its row header.
namespace SAPbouiCOM
{
    public partial class ApplicationClass
    {
        /// <summary>An option chosen in a button combo (by its value, else its description), unless a handler stops it.</summary>
        private void ChooseOption(Item item, string value)
        {
            if (!RaiseItemEvent(item.Form, BoEventTypes.et_COMBO_SELECT, true, item.UniqueID))
            {
                return;
            }
            var combo = (ButtonCombo)item.Specific;
            combo.Select(value, combo.ValidValues.Find(value) != null ? BoSearchKey.psk_ByValue : BoSearchKey.psk_ByDescription);
            RaiseItemEvent(item.Form, BoEventTypes.et_COMBO_SELECT, false, item.UniqueID);
        }

        /// <summary>
        /// A click on the row header of a grid or matrix row: the row becomes the one selected, unless a handler
        /// stops it. A matrix's row header is its first column, whose UID the click carries.
        /// </summary>
        private void SelectRow(Item item, int row)
        {
            var matrix = item.Specific as Matrix;
            string colUID = matrix != null ? matrix.Columns.Item(0).UniqueID : "RowsHeader";
            if (!RaiseItemEvent(item.Form, BoEventTypes.et_CLICK, true, item.UniqueID, colUID, row))
            {
                return;
            }
            if (matrix != null)
            {
                matrix.SelectRow(row, true, false);
            }
            else
            {
                SelectedRows selected = ((Grid)item.Specific).Rows.SelectedRows;
                selected.Clear();
                selected.Add(row);
            }
            RaiseItemEvent(item.Form, BoEventTypes.et_CLICK, false, item.UniqueID, colUID, row);
        }
    }
}

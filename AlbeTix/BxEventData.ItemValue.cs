// The rest of BxEventData (BxEventData.cs): GetItemValue, which its properties call to resolve the
// event's item on first access: the value the item shows (for a matrix or grid, the value of the
// event's cell), the data source it is bound to, and the matrix, grid and column of the cell.
using BelvoTor;
using SAPbouiCOM;

namespace AlbeTix {
	public partial class BxEventData {
		/// <summary>
		/// Fills the item's value, matrix, grid, column and data source fields from the event's
		/// item and cell.
		/// </summary>
		private void GetItemValue() {
			object specific = this.Item.Specific;
			DataBind bind = null;
			string value = null;
			if (specific is SAPbouiCOM.Matrix) {
				this.myMatrix = (SAPbouiCOM.Matrix)specific;
				if (!BxCoreUtility.IsEmpty(this.ColUID)) {
					this.myColumn = this.myMatrix.Columns.Item(this.ColUID);
					bind = this.myColumn.DataBind;
					// Only rows above 0 are read from a matrix. A lower row leaves the value
					// empty, while the column binding is still recorded.
					if (this.Row > 0) {
						// The binding is taken from the column, so the cell's own binding is
						// discarded.
						value = ValueOf(this.myColumn.Cells.Item(this.Row).Specific, out DataBind cellBind);
					}
				}
			} else if (specific is SAPbouiCOM.Grid) {
				this.myGrid = (SAPbouiCOM.Grid)specific;
				if (!BxCoreUtility.IsEmpty(this.ColUID)) {
					this.myGridColumn = this.myGrid.Columns.Item(this.ColUID);
					// For a grid the column uid serves as the alias, and no table name is set.
					this.myDSAlias = this.ColUID;
					if (this.Row >= 0 && this.myGrid.DataTable != null) {
						// The displayed row is mapped to its data table row before the cell is
						// read.
						object v = this.myGrid.DataTable.GetValue(this.ColUID, this.myGrid.GetDataTableRowIndex(this.Row));
						value = (v == null) ? null : v.ToString();
					}
				}
			} else {
				value = ValueOf(specific, out bind);
			}

			// Alias and table are overwritten only for a bound control. An unbound grid keeps the
			// column uid as its alias.
			if (bind != null && bind.DataBound) {
				this.myDSAlias = bind.Alias;
				this.myDSTableName = bind.TableName;
			}

			// Callers get an empty string, never null, when no value could be read.
			this.myValue = value ?? "";
		}

		private static string ValueOf(object specific, out DataBind bind) {
			bind = null;
			if (specific is EditText) {
				bind = ((EditText)specific).DataBind;
				return ((EditText)specific).Value;
			}
			if (specific is ComboBox) {
				bind = ((ComboBox)specific).DataBind;
				return ((ComboBox)specific).Value;
			}
			if (specific is CheckBox) {
				bind = ((CheckBox)specific).DataBind;
				return ((CheckBox)specific).Checked ? "Y" : "N";
			}
			// Other control types yield no value and no binding.
			return null;
		}
	}
}

/*
 * Captures the fields of one item event into a standalone object and resolves SAP objects only
 * when they are first read. Form is looked up through App by FormUID, and Item through that form's
 * Items by ItemUID; each is cached after its first lookup. Value, DataSourceAlias, TableName,
 * Matrix, Grid, GridColumn and Column share one trigger: while myValue is null, reading any of
 * them calls GetItemValue and then returns its own cached field. ToDARString reads Value and
 * DataSourceAlias, so it starts that load too.
 */
using System;
using TxLocalization;
using BelvoTor;
using SAPbouiCOM;

namespace AlbeTix {
	public partial class BxEventData {
		public bool BeforeAction;
		public bool ActionSuccess;
		public string ColUID;
		public BxEventTypes EventType;
		public string FormTypeEx;
		public string FormUID;
		public string ItemUID;
		public int Row;
		public BxApplication App;

		private SAPbouiCOM.Form myForm;
		private SAPbouiCOM.Item myItem;
		private string myValue;
		private string myDSAlias;
		private string myDSTableName;
		private SAPbouiCOM.Matrix myMatrix;
		private SAPbouiCOM.Grid myGrid;
		private SAPbouiCOM.GridColumn myGridColumn;
		private SAPbouiCOM.Column myColumn;

		public BxEventData(BxItemEvent e) {
			this.BeforeAction = e.BeforeAction;
			this.ActionSuccess = e.ActionSuccess;
			this.ColUID = e.ColUID;
			this.EventType = e.EventType;
			this.FormTypeEx = e.FormTypeEx;
			this.FormUID = e.FormUID;
			this.ItemUID = e.ItemUID;
			this.Row = e.Row;
			this.App = e.App;
		}

		/// <summary>
		/// Builds a one-line description with labels taken from F. Column and row are added only
		/// when ColUID is non-empty. The alias is added only when DataSourceAlias is non-empty, and
		/// the table only when both alias and table name are non-empty. The value always comes
		/// last. For example, with an empty ColUID and an empty alias the result is just the form
		/// type, the item UID and the value.
		/// </summary>
		public string ToDARString() {
			string s = F.SourceForm + ": " + this.FormTypeEx + " " + F.Item + ": " + this.ItemUID
				+ (BxCoreUtility.IsEmpty(this.ColUID) ?
					""
					: " " + F.Column + ":" + this.ColUID
					+ " " + F.Row + ":" + this.Row);

			s = s
				+ (BxCoreUtility.IsEmpty(this.DataSourceAlias) ?
					""
					: (BxCoreUtility.IsEmpty(this.TableName) ? "" : " " + F.Table + ":" + this.TableName)
					+ " " + F.DataSourceAlias + ":" + this.DataSourceAlias);

			s = s + " " + F.Value + ":" + this.Value;

			return s;
		}

		public SAPbouiCOM.Form Form {
			get { 
				if (this.myForm == null) {
					this.myForm = App.GetSBOFormByID(this.FormUID);
				}

				return this.myForm;
			}
		}

		public Item Item {
			get {
				if (this.myItem == null) {
					this.myItem = this.Form.Items.Item(this.ItemUID);
				}

				return this.myItem;
			}
		}

		public String Value {
			get {
				if (this.myValue == null) {
					this.GetItemValue();
				}

				return this.myValue;
			}
		}

		public String DataSourceAlias {
			get {
				if (this.myValue == null) {
					this.GetItemValue();
				}

				return this.myDSAlias;
			}
		}

		public String TableName {
			get {
				if (this.myValue == null) {
					this.GetItemValue();
				}

				return this.myDSTableName;
			}
		}

		public SAPbouiCOM.Matrix Matrix {
			get {
				if (this.myValue == null) {
					this.GetItemValue();
				}

				return this.myMatrix;
			}
		}

		public SAPbouiCOM.Grid Grid {
			get {
				if (this.myValue == null) {
					this.GetItemValue();
				}

				return this.myGrid;
			}
		}

		public SAPbouiCOM.GridColumn GridColumn {
			get {
				if (this.myValue == null) {
					this.GetItemValue();
				}

				return this.myGridColumn;
			}
		}

		public SAPbouiCOM.Column Column {
			get {
				if (this.myValue == null) {
					this.GetItemValue();
				}

				return this.myColumn;
			}
		}
	}
}

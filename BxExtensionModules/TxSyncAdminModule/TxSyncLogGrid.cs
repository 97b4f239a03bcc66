/*
 * Read-only grid of sync queue entries that shows the object type as its enum name with the raw
 * code, and opens the full error message from a linked column. Fill keeps the source table so that
 * a link click can find the message of the clicked row.
 */
using AlbeTix;
using BelvoTor;
using TxDataSets;

namespace BxExtensionModules.TxSyncAdminModule
{
	public partial class TxSyncLogGrid : BxGridDA
	{
		public TxSyncLogGrid(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int rows) : base(app, parent, layoutConditions, uid, rows, false, null) { }
		public override void InitializeComponent()
		{
			var t=TxDataSet.Me.SyncQueue;
			AddColumnForDataColumn(t.CreatedDateColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(t.CreatedTimeColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(t.ProcessedColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumn(BelvoTor.BxResourceManagerSet.Me.GetDataColumnCaption(t.ObjTypeColumn, true), UID_ObjType
				, SAPbouiCOM.BoGridColumnType.gct_EditText, SAPbouiCOM.BoFieldsType.ft_AlphaNumeric, 100, SAPbouiCOM.BoLinkedObject.lf_None);
			AddColumnForDataColumn(t.KeyValuesColumn, SAPbouiCOM.BoLinkedObject.lf_None);
			myErrorMessageColumn = AddColumnForDataColumn(t.ErrorMessageColumn, SAPbouiCOM.BoLinkedObject.lf_Items);

			base.InitializeComponent();
		}

		public override void ItemEvent_MatrixLinkPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if ( eventData.BeforeAction && eventData.ColUID==myErrorMessageColumn.UniqueID && eventData.Row>=0)
			{
				// This relies on grid rows keeping the order of myTable from Fill. Setting
				// bubbleEvent false stops the default link navigation from running.
				App.MessageBox(myTable[eventData.Row].ErrorMessage);
				bubbleEvent.Value=false;
			}
			if ( bubbleEvent.Value ) base.ItemEvent_MatrixLinkPressed(eventData, bubbleEvent);
		}

		public override void OnLoadCompleted(BxFormUI form)
		{
			base.OnLoadCompleted(form);
			CalculateDataColumnMappings(TxDataSet.Me.SyncQueue);
			base.Enabled=false;
		}

		protected override void CopyFromDataRow(System.Data.DataRow row, int rowNumber, SBODataTableDA dt, bool setDefaultIfDBNull)
		{
			base.CopyFromDataRow(row, rowNumber, dt, setDefaultIfDBNull);
			var r=(TxDataSet.SyncQueueRow)row;
			// The stored type string is parsed and shown as the BoObjectTypes member name with the
			// code in brackets. A number with no member prints as digits, so both parts match.
			var t= ( (SAPbobsCOM.BoObjectTypes)BxCoreUtility.IntParse(r.ObjType) ).ToString()+" ("+r.ObjType+")";
			dt.SetValueString(rowNumber, UID_ObjType, t);
		}

		public void Fill(TxDataSet.SyncQueueDataTable table)
		{
			myTable=table;
			LoadFromDataTable(table, true);
		}
	}
}

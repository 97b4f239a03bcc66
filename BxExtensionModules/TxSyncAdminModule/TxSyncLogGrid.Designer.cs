using AlbeTix;
using TxDataSets;

namespace BxExtensionModules.TxSyncAdminModule
{
	public partial class TxSyncLogGrid
	{
		public const string UID_ObjType = "ObjType";

		private BxGridColumn myErrorMessageColumn;
		private TxDataSet.SyncQueueDataTable myTable;
	}
}

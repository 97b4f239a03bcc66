using AlbeTix;
using BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations;

namespace BxExtensionModules.TxSyncAdminModule
{
	public partial class TxSyncLogListForm
	{
		/// <summary>
		/// The most log rows one refresh shows.
		/// </summary>
		private const int DISPLAYLIMIT = 500;

		public const string UID_DATEFROM = "DateFrom";
		public const string UID_DATETO = "DateTo";
		public const string UID_Grid = "Grid";
		public const string UID_ButtonRefresh = "Refresh";

		private TxSyncAdminModule mySyncAdminModule;
		private BoSync.LogQueryStates myQState;
		private BxLabeledItem myDateFromItem;
		private BxLabeledItem myDateToItem;
		private TxSyncLogGrid myGrid;
	}
}

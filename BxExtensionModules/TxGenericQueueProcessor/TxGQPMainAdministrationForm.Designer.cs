namespace BxExtensionModules.TxGenericQueueProcessor {
	using System.Collections.Generic;

	using AlbeTix;

	public partial class TxGQPMainAdministrationForm {
		public const string UID_Interval = "Interval";
		public const string UID_GridAdmin = "GridAdm";
		public const string UID_CurrentProject = "CurProj";
		public const string COL_Server = "Server";
		public const string COL_Database = "Database";
		public const string COL_DBUser = "DBUser";
		public const string COL_DBPassword = "DBPass";
		public const string COL_B1User = "B1User";
		public const string COL_B1Password = "B1Pass";

		private BxLabeledItem myIntervalItem;
		private BxGrid myProjectsGrid;
		private List<string> myProjects;
	}
}

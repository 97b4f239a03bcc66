using System;
using AlbeTix;
using TxLocalization;

namespace BxExtensionModules.TxLicensingModule
{
	public partial class TxLicensingAdministrationForm
	{
		public TxLicensingAdministrationForm(BxApplication app, TxLicensingModule lmodule)
			: base(app, BxFormBorderStyle.fbs_Fixed, "BXPLADM", F.BXLicenseAdministration, 760, 520, 3, null, lmodule)
		{
		}

		public const string UID_AllocationTab = "TabAlloc";
		public const string UID_EmployeesTab = "TabEmp";
		public const string UID_TerminalsTab = "TabTerm";
		public const string UID_ComponentsTab = "TabComp";
		public const string UID_LicenseSetsGrid = "GrdLicSet";
		public const string UID_DescriptionEdit = "Descr";
		public const string UID_TotalNumberEdit = "TotalNum";
		public const string UID_AvailableEdit = "Avail";
		public const string UID_StartDate = "StartDate";
		public const string UID_ExpirationDate = "ExpDate";
		public const string UID_StatusOfLicense = "LicStatus";
		public const string UID_ListUsersAllocated = "UsersAlloc";
		public const string UID_ModuleTokenList = "Tokens";
		public const string UID_ImportButton = "ImportBtn";
		public const string UID_DeleteButton = "DeleteBtn";
		public const string UID_Logo = "Logo";

		private TxLicensingModule myLicensingModule;
		private BxTabStrip myTabStrip;
		private BxFolderPane myAllocationPane;
		private BxFolderPane myEmployeesPane;
		private BxFolderPane myTerminalsPane;
		private BxFolderPane myComponentsPane;
		private Grd_NamedUsersList myNamedUsersGrid;
		private Grd_LicenseSets myUserLicenseSetsGrid;
		private Grd_Employees myEmployeesGrid;
		private Grd_LicenseSets myEmployeeLicenseSetsGrid;
		private Grd_Terminals myTerminalsGrid;
		private Grd_LicenseSets myTerminalLicenseSetsGrid;
		private Grd_LicenseSetsViewer myLicenseSetsComponentGrid;
		private BxLabeledItem myDescriptionEdit;
		private BxLabeledItem myTotalNumberEdit;
		private BxLabeledItem myAvailableEdit;
		private BxLabeledItem myStartDateEdit;
		private BxLabeledItem myEndDateEdit;
		private BxLabeledItem myStatusOfLicenseEdit;
		private BxLabeledItem myUsersAllocatedEdit;
		private BxLabeledItem myModuleTokenList;
	}
}

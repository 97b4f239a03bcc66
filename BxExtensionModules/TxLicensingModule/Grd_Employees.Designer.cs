namespace BxExtensionModules.TxLicensingModule
{
	public partial class Grd_Employees
	{
		public const string UID_EmployeeIDColumn = "EmpID";
		public const string UID_EmployeeNameColumn = "EmpName";
	}
}

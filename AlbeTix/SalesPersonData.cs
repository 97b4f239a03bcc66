/*
 * Carries the values for one record as plain public fields, under the OSLP and EmployeesInfo
 * prefixes. Int fields start at 0 and string fields at null until a caller assigns them.
 */
namespace AlbeTix
{
	public class SalesPersonData
	{
		public int OSLP_SlpCode;
		public string OSLP_SlpName;
		public int OSLP_EmpID;
		public string EmployeesInfo_eMail;
		public string EmployeesInfo_OfficePhone;
		public string EmployeesInfo_Fax;
		public string EmployeesInfo_Address;
		public string EmployeesInfo_WorkBlock;
		public string EmployeesInfo_WorkCity;
		public string EmployeesInfo_WorkCountryCode;
		public string EmployeesInfo_WorkCounty;
		public string EmployeesInfo_WorkStateCode;
		public string EmployeesInfo_WorkStreet;
		public string EmployeesInfo_WorkZipCode;

    public SalesPersonData() { }

	} // Class

} // Namespace

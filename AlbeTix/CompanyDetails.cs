/*
 * Holds company-level values as plain public fields, grouped by the OADM and ADM1 prefixes, with
 * no behaviour of its own. The parameterless constructor sets nothing, so every string starts as
 * null and OADM_FinancYear starts at DateTime.MinValue until a caller assigns the fields directly.
 */
using System;

namespace AlbeTix
{
  public class CompanyDetails
	{
		//OADM
    public string OADM_CompnyName;
    public string OADM_CompnyAddr;
    public string OADM_Country;                    
    public string OADM_PrintHeadr;
    public string OADM_Phone1;
    public string OADM_Phone2;
    public string OADM_Fax;
    public string OADM_E_Mail;
    public string OADM_Manager;
    public DateTime OADM_FinancYear;
    public string OADM_CurrPeriod;
    public string OADM_ContInvnt;
    public string OADM_InvntSystm;

    // ADM1
    public string ADM1_Street;
    public string ADM1_StreetF;
    public string ADM1_Block;
    public string ADM1_BlockF;
    public string ADM1_City;
    public string ADM1_CityF;          
    public string ADM1_ZipCode;
    public string ADM1_ZipCodeF;
    public string ADM1_County;
    public string ADM1_CountyF;          
    public string ADM1_State;
    public string ADM1_Country;
    public string ADM1_IntrntAdrs;

		
    public CompanyDetails() { }
        
	} // Class

} // Namespace

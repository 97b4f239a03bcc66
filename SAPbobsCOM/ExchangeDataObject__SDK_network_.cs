namespace SAPbobsCOM
{
    /// <summary>
    /// Specifies the data interfaces that can be used to get and set data from the CompanyService object.
    /// </summary>
    public enum CompanyServiceDataInterfaces
    {
        /// <summary>
        /// The numeric values must stay as listed, since callers may pass them as plain integers to
        /// the DI API.
        /// </summary>
        csdiCompanyInfo = 0,
        csdiAdminInfo = 1,
        csdiPeriodCategory = 2,
        csdiPeriodCategoryParams = 3,
        csdiFinancePeriod = 4,
        csdiFinancePeriods = 5,
        csdiFinancePeriodParams = 6,
        csdiBlob = 7,
        csdiBlobParams = 8,
        csdiPathAdmin = 9,
        csdiUserLicenseParams = 10,
        csdiDecimalData = 11,
        csdiItemPriceParams = 12,
        csdiItemPriceReturnParams = 13,
        csdiAdvancedGLAccountParams = 14,
        csdiAdvancedGLAccountReturnParams = 15
    }
    
    /// <summary>
    /// Yes / No
    /// </summary>
    public enum BoYesNoEnum
    {
        /// <summary>
        /// tNO is 0, so a field never set reads as No.
        /// </summary>
        tNO = 0,
        tYES = 1
    }
}

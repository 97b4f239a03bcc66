using System;

namespace Backend.Tests
{
    /// <summary>
    /// Connects a DI company to the company database that .ci/services starts (PostgreSQL on
    /// 127.0.0.1, database sbodemo, or what PGHOST, PGPORT, PGDATABASE, PGUSER and PGPASSWORD say).
    /// </summary>
    internal static class CompanyDatabase
    {
        internal static SAPbobsCOM.Company Connect()
        {
            var company = new SAPbobsCOM.Company();
            if (company.Connect() != 0)
                throw new InvalidOperationException("Company database: " + company.GetLastErrorDescription());
            return company;
        }
    }
}

using System;
using BelvoTor;
using BxDALInterfaces;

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

        /// <summary>
        /// The code's HANA path to the same database (switches BxCoreUtility.DBTYPE_HANA on: such
        /// tests are in the "HANA path" collection). With a known time zone the transactions skip
        /// reading it from OTIZ.
        /// </summary>
        internal static BxDBConnectionParams HanaPathParams(bool knownTimeZone)
        {
            BxCoreUtility.DBTYPE_HANA = true;
            if (Environment.GetEnvironmentVariable("PGHOST") == null) Environment.SetEnvironmentVariable("PGHOST", "127.0.0.1");
            if (Environment.GetEnvironmentVariable("PGDATABASE") == null) Environment.SetEnvironmentVariable("PGDATABASE", "sbodemo");
            var pars = new BxDBConnectionParams(Environment.GetEnvironmentVariable("PGHOST"), Environment.GetEnvironmentVariable("PGDATABASE"),
                "manager", "", "ln_English", Environment.GetEnvironmentVariable("PGUSER") ?? "postgres", Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres");
            if (knownTimeZone) pars.CompanyTime = new BxDBConnectionParams.CompanyTimeZone(0, false);
            return pars;
        }
    }
}

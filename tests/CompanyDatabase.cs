using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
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

        /// <summary>Runs SQL on the company database, each ? taking the next value.</summary>
        internal static void Run(BxDBConnectionParams pars, string sql, params object[] values)
        {
            using (var c = (OdbcConnection)pars.GetConnection())
            using (var command = new OdbcCommand(sql, c))
            {
                c.Open();
                foreach (object value in values) command.Parameters.AddWithValue("p" + command.Parameters.Count, value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The rows of a query on the company database, each ? taking the next value.</summary>
        internal static List<object[]> Rows(BxDBConnectionParams pars, string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var c = (OdbcConnection)pars.GetConnection())
            using (var command = new OdbcCommand(sql, c))
            {
                c.Open();
                foreach (object value in values) command.Parameters.AddWithValue("p" + command.Parameters.Count, value);
                using (OdbcDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        /// <summary>Adds a row of the data set's table, as its form leaves it: the values given (column, value, ...), the other flags N.</summary>
        internal static void Add(BxDBConnectionParams pars, DataTable table, params object[] columnsAndValues)
        {
            var values = new Dictionary<string, object>();
            for (int i = 0; i < columnsAndValues.Length; i += 2) values[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            foreach (DataColumn column in table.Columns)
                if (!column.AllowDBNull && column.DataType == typeof(string) && !values.ContainsKey(column.ColumnName)) values[column.ColumnName] = "N";
            Run(pars, "INSERT INTO \"" + BxCoreUtility.DBTableName(table) + "\" (\"" + string.Join("\", \"", values.Keys) + "\") VALUES ("
                + string.Join(", ", values.Keys.Select(k => "?")) + ")", values.Values.ToArray());
        }

        /// <summary>Runs the statements through the DI API.</summary>
        internal static void Execute(params string[] statements)
        {
            Query(statements);
        }

        /// <summary>Runs the statements; the values of the last one's rows, row by row.</summary>
        internal static string[] Query(params string[] statements)
        {
            SAPbobsCOM.Company company = Connect();
            try
            {
                var recordset = (SAPbobsCOM.Recordset)company.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
                var values = new List<string>();
                foreach (string statement in statements)
                {
                    recordset.DoQuery(statement);
                }
                for (; !recordset.EoF; recordset.MoveNext())
                {
                    for (int i = 0; i < recordset.Fields.Count; i++) values.Add(Convert.ToString(recordset.Fields.Item(i).Value));
                }
                return values.ToArray();
            }
            finally
            {
                company.Disconnect();
            }
        }
    }
}

/*
 * Prints a Crystal Reports document, optionally repointing its tables and those of its subreports
 * at the company database in a BxDBConnectionParams first. Print decodes a bitmask of
 * PRINTERADVANCEDOPTIONS flags. It builds a ConnectionInfo from the server, company database and
 * SA credentials, passes it to the recursive ModifyConnectionInfo, and then takes one of two
 * printing paths.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;

namespace BxDALInterfaces
{
    public class BxCrystalPrint
    {
		/// <summary>
		/// Bit flags combined into the printerAdvancedOptions argument of Print; each has its own
		/// bit, so they can be OR-ed freely.
		/// </summary>
		public const int PRINTERADVANCEDOPTIONS_SETTABLELOGON          = 0x00000001;
		public const int PRINTERADVANCEDOPTIONS_SETTABLECONNECTION     = 0x00000002;
        public const int PRINTERADVANCEDOPTIONS_SETSUBREPORTS          = 0x00000004;
        public const int PRINTERADVANCEDOPTIONS_DISSOCIATESIZE         = 0x00000008;
        public const int PRINTERADVANCEDOPTIONS_USEPRINTERSETTINGS     = 0x00000010;
        public const int PRINTERADVANCEDOPTIONS_USECONNECTIONCLONE     = 0x00000020;
        public const int PRINTERADVANCEDOPTIONS_USESETTINGWITHNAME     = 0x00000040;

        /// <summary>
        /// Table connection takes precedence: when setTableConnection is true the whole
        /// ConnectionInfo, credentials included, is applied and setTableLogon is ignored. With only
        /// setTableLogon, just server and database change, and only on tables whose UserID is not
        /// null; Print then supplies the credentials through SetDatabaseLogon.
        /// </summary>
        static void ModifyConnectionInfo(ReportDocument report, ConnectionInfo connectionInfo, bool setTableLogon, bool setTableConnection, bool useConnectionClone, bool setSubReports)
        {
            foreach (Table reportTable in report.Database.Tables)
            {
                if (setTableConnection)
                {
                    // With the clone flag a copy of the table's LogOnInfo is edited, so the object
                    // the table holds is left as it was until ApplyLogOnInfo.
                    TableLogOnInfo tableLogOnInfo = useConnectionClone ? (TableLogOnInfo)reportTable.LogOnInfo.Clone() : reportTable.LogOnInfo;

                    tableLogOnInfo.ConnectionInfo = connectionInfo;

                    reportTable.ApplyLogOnInfo(tableLogOnInfo);
                }
                else if (setTableLogon)
                {
                    if (reportTable.LogOnInfo.ConnectionInfo.UserID != null)
                    {
                        reportTable.LogOnInfo.ConnectionInfo.ServerName = connectionInfo.ServerName;
                        reportTable.LogOnInfo.ConnectionInfo.DatabaseName = connectionInfo.DatabaseName;
                    }
                }
            }
            if (setSubReports && report.Subreports != null)
            {
                foreach(object subReport in report.Subreports)
                {
                    // The same flags, setSubReports included, are passed down, so subreports of
                    // subreports are visited as well.
                    ModifyConnectionInfo((ReportDocument)subReport, connectionInfo, setTableLogon, setTableConnection, useConnectionClone, setSubReports);
                }
            }
        }

        public static void Print(
			BxDBConnectionParams connectionParams, 
			ReportDocument report, 
			string localPrinterName, 
			int copies, 
            bool collated,
			int printerAdvancedOptions)
		{
            // Example: options 0x13 sets SETTABLELOGON, SETTABLECONNECTION and USEPRINTERSETTINGS;
            // the connection branch wins for every table, SetDatabaseLogon is skipped, and
            // printing uses a new PrinterSettings on the default printer because
            // USESETTINGWITHNAME is absent.
            bool setTableLogon = (printerAdvancedOptions & PRINTERADVANCEDOPTIONS_SETTABLELOGON) != 0;
            bool setTableConnection = (printerAdvancedOptions & PRINTERADVANCEDOPTIONS_SETTABLECONNECTION) != 0;
            if (setTableLogon || setTableConnection)
            {
                ConnectionInfo connectionInfo = new ConnectionInfo();
                connectionInfo.ServerName = connectionParams.Server;
                connectionInfo.DatabaseName = connectionParams.CompanyDB;
                connectionInfo.UserID = connectionParams.SAUser;
                connectionInfo.Password = connectionParams.SAPassword;
                ModifyConnectionInfo(report, connectionInfo, setTableLogon, setTableConnection,
                    (printerAdvancedOptions & PRINTERADVANCEDOPTIONS_USECONNECTIONCLONE) != 0,
                    (printerAdvancedOptions & PRINTERADVANCEDOPTIONS_SETSUBREPORTS) != 0);
                if (!setTableConnection)
                    report.SetDatabaseLogon(connectionParams.SAUser, connectionParams.SAPassword);
            }
            if ((printerAdvancedOptions & PRINTERADVANCEDOPTIONS_DISSOCIATESIZE) != 0)
                report.PrintOptions.DissociatePageSizeAndPrinterPaperSize = true;

            if ((printerAdvancedOptions & PRINTERADVANCEDOPTIONS_USEPRINTERSETTINGS) != 0)
            {
                // A fresh PrinterSettings targets the system default printer; localPrinterName
                // replaces it only with USESETTINGWITHNAME, and copies is narrowed to short.
                PrinterSettings printerSettings = new PrinterSettings();
                if ((printerAdvancedOptions & PRINTERADVANCEDOPTIONS_USESETTINGWITHNAME) != 0)
                    printerSettings.PrinterName = localPrinterName;
                printerSettings.Copies = (short)copies;
                printerSettings.Collate = collated;
                report.PrintToPrinter(printerSettings, printerSettings.DefaultPageSettings, false);
            }
            else
            {
                report.PrintOptions.PrinterName = localPrinterName;
                // Start and end page 0, 0 ask Crystal for every page.
                report.PrintToPrinter(copies, collated, 0, 0);
            }
        }
    }
}

/*
 * Serves the mobile customization screens through the transaction given to the constructor: it
 * reads customization fields and sorting methods for a module, lists saved query names by prefix,
 * and prints a Crystal report. Print resolves its layout in one of two ways. A name containing a
 * backslash is treated as a path on disk. Any other name is a layout code whose template is copied
 * out of the database into a temporary .rpt file, which is then loaded, filled with the named
 * parameters and printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BxDALInterfaces;
using BelvoTor;
using TxDataSets;
using BxDALforSBODIAPI;
using System.IO;


namespace SylaTia
{
    public class BoMobileCustomization
    {
        private BxIDALTransaction myTransaction;
        /// <summary>
        /// Print checks for this backslash to choose between a file path and a database layout
        /// code.
        /// </summary>
        protected const string PATHSEP = "\\";

        public BoMobileCustomization(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }

        /// <summary>
        /// Query for the list of available PPI fields depending on the provided moduleName
        /// </summary>
        /// <returns></returns>
        public TxDataSet.CustomizationFieldsDataTable GetFieldsForModule(String moduleName)
        {
            String whereClause = BxCoreUtility.ClauseEQ(TxDataSet.Me.CustomizationFields.ModuleColumn,moduleName);
            return myTransaction.QueryDataTable<TxDataSet.CustomizationFieldsDataTable>(whereClause, null);
        }

        /// <summary>
        /// Query for the list of available sorting methods
        /// depending on the provided moduleName
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        public TxDataSet.CustSortingMethodDefinitionsDataTable GetSortingMethodsForModule(String moduleName)
        {
            String whereClause = BxCoreUtility.ClauseEQ(TxDataSet.Me.CustSortingMethodDefinitions.ModuleColumn, moduleName);
            return myTransaction.QueryDataTable<TxDataSet.CustSortingMethodDefinitionsDataTable>(whereClause, null);
        }

        /// <summary>
        /// Returns a list of strings with every OUQR name in the database staring with the 
        /// given prefix.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public List<String> QueryWithPrefix(String prefix)
        {
            List<String> result = new List<String>();

            // The prefix is quoted with a trailing % so LIKE matches names that start with it; for
            // example, "Mob" matches "Mobile Orders". Any % or _ inside the prefix also acts as a
            // wildcard.
            string query = "SELECT QName FROM OUQR WHERE QName LIKE " + BxCoreUtility.ToSQLString(prefix + "%");
            
            using(TxISQLRecordset rs = myTransaction.GetRecordset(query))
            {
                // Reads rows until EoF, so a query with no matches returns an empty list.
                while (!rs.EoF)
                {
                    string val = rs.GetFieldString("QName");
                    result.Add(val);
                    rs.MoveNext();
                }            
            }

            return result;
        }

        /// <summary>
        /// layoutName and namedParameters must not be null, because Contains and the key loop
        /// dereference them.
        /// </summary>
        public void Print(String layoutName, String printerName, int copies, Dictionary<string, object> namedParameters,  int printerAdvancedOptions)
        {
            string path = null;

            // if a reference is being made to the filesystem, make sure the reference is correct 
            // as opossed to retrieving the required file directly from the database directly
            if (layoutName.Contains(PATHSEP))
            {
                if (File.Exists(layoutName))
                {
                    path = layoutName;
                }
                else
                {
                    throw new System.Exception("Cannot load report file: " + layoutName);
                }
            }
            else
            {
                // The double cast succeeds only when the transaction is the SBO DI implementation;
                // any other transaction throws InvalidCastException here.
                SAPbobsCOM.CompanyService companyService = ((BxSBODITransaction)(BxISBODITransaction)myTransaction).Company.GetCompanyService();

                string tempPath = System.IO.Path.GetTempPath();
                // A new GUID for each call keeps concurrent prints from overwriting each other's
                // temporary file.
                string tempFile = Path.Combine(tempPath, Guid.NewGuid().ToString()) + ".rpt";

                SAPbobsCOM.BlobParams blobParams = (SAPbobsCOM.BlobParams)companyService.GetDataInterface(SAPbobsCOM.CompanyServiceDataInterfaces.csdiBlobParams);
                blobParams.Table = "RDOC";
                blobParams.Field = "Template";

                SAPbobsCOM.BlobTableKeySegment blobTableKeySegment = blobParams.BlobTableKeySegments.Add();
                blobTableKeySegment.Name = "DocCode";
                blobTableKeySegment.Value = layoutName;
                SAPbobsCOM.Blob blob = (SAPbobsCOM.Blob)companyService.GetDataInterface(SAPbobsCOM.CompanyServiceDataInterfaces.csdiBlob);

                blobParams.FileName = tempFile;

                // Writes the Template field of the RDOC row whose DocCode equals layoutName into
                // tempFile, which becomes the path the report loads.
                companyService.SaveBlobToFile(blobParams);
                path = tempFile;
            }
            
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            report.Load(path);

            // Each dictionary key is passed to the report as a parameter name with its value.
            foreach(string key in namedParameters.Keys)
            {
                report.SetParameterValue(key, namedParameters[key]);
            }

            BxCrystalPrint.Print(myTransaction.DBConnectionParams, report, printerName, copies, true, printerAdvancedOptions);
            
            // Close releases the loaded report once printing has returned.
            report.Close();
        }
    }
}

/*
 * Moves SAP Business One user-defined object records between ADO.NET DataRows and DataTables and
 * the DI API general service. A record type describes its UDO through TxUDODef (code, object type,
 * main and child table schemas) and holds one main row plus one DataTable per child table, matched
 * by index with ChildTables. GetByParams reads a stored UDO by key into a fresh record, and Add
 * builds new GeneralData from a record. Update loads the stored object, overwrites header fields
 * and reconciles child lines by LineId before saving. Columns map to UDO properties through
 * BxCoreUtility.DBColumnName, and child collections through BxCoreUtility.TableName.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Security.Policy;
using System.Windows.Forms;
using BelvoTor;
using System.Data;

namespace BxDALforSBODIAPI
{
    //-------------------------------------------------------------------------------------------
    public class BxUDODIAdapter
    {
        //-------------------------------------------------------------------------------------------
        public abstract class TxUDODef
        {
            /// <summary>
            /// Name passed to GetGeneralService to reach this UDO's service.
            /// </summary>
            public abstract String UDOCode
            {
                get;
            }

            /// <summary>
            /// Decides whether GetByParams keys the lookup by DocEntry or by Code.
            /// </summary>
            public abstract SAPbobsCOM.BoUDOObjType ObjectType
            {
                get;
            }

            public abstract DataTable MainTable
            {
                get;
            }

            /// <summary>
            /// Child table schemas. Their count drives every child loop, so each record's ChildRows
            /// must have at least as many entries, in the same order.
            /// </summary>
            public abstract DataTable[] ChildTables
            {
                get;
            }

            /// <summary>
            /// Creates the empty record that GetByParams fills and returns.
            /// </summary>
            public abstract TxUDORecord NewUDORecord();
        }

        //-------------------------------------------------------------------------------------------
        public abstract class TxUDORecord
        {
            public abstract TxUDODef UDODef
            {
                get;
            }

            public abstract DataRow MainRow
            {
                get;
            }

            public abstract DataTable[] ChildRows
            {
                get;
            }
        }

        //-------------------------------------------------------------------------------------------
        public static T GetByParams<T>(BxSBODITransaction tx, string code) where T : BxUDODIAdapter.TxUDORecord, new()
        {
            return GetByParamsIntern<T>(tx, code);
        }

        //-------------------------------------------------------------------------------------------
        public static T GetByParams<T>(BxSBODITransaction tx, int docEntry) where T : BxUDODIAdapter.TxUDORecord, new()
        {
            // The number is turned into a string here and parsed back only for document-type UDOs:
            // 42 becomes "42" and is set as DocEntry 42.
            return GetByParamsIntern<T>(tx, docEntry.ToString());
        }

        //-------------------------------------------------------------------------------------------
        protected static T GetByParamsIntern<T>(BxSBODITransaction tx, string codeOrDocEntry) where T : BxUDODIAdapter.TxUDORecord, new()
        {
            // This instance exists only to reach UDODef. The returned record is the one produced
            // by NewUDORecord, which must be of type T or the cast throws.
            T rec = new T();
            T udoRec = (T)rec.UDODef.NewUDORecord();

            // DI API find the UDO document by Code
            String udoCode = rec.UDODef.UDOCode;
            SAPbobsCOM.GeneralService generalService =
                tx.Company.GetCompanyService().GetGeneralService(udoCode);

            SAPbobsCOM.GeneralDataParams generalDataParams =
                (SAPbobsCOM.GeneralDataParams)generalService.GetDataInterface
                (SAPbobsCOM.GeneralServiceDataInterfaces.gsGeneralDataParams);

            // The key goes in as "DocEntry" for document-type UDOs and as "Code" otherwise.
            if (rec.UDODef.ObjectType == SAPbobsCOM.BoUDOObjType.boud_Document)
            {
                generalDataParams.SetProperty("DocEntry", BxCoreUtility.IntParse(codeOrDocEntry));
            }
            else
            {
                generalDataParams.SetProperty("Code", codeOrDocEntry);
            }
            SAPbobsCOM.GeneralData udoData = generalService.GetByParams(generalDataParams);

            // When data comes back, every column of the main row and of each new child row is
            // filled from the property with the same DB column name. Child rows are appended to
            // the record's tables rather than replacing rows already there.
            if (udoData != null)
            {

                // fill main row values from UDO data

                SaveGeneralDataToDataRow(udoData, udoRec.MainRow, true);

                // fill child table values from UDO data
                for (int i = 0;
                    i < udoRec.UDODef.ChildTables.Length;
                    i++)
                {

                    DataTable childRows = udoRec.ChildRows[i];
                    // The child collection is chosen by the DataTable's name as given by
                    // BxCoreUtility.TableName, so each child DataTable must carry the UDO child
                    // table's name.
                    SAPbobsCOM.GeneralDataCollection uChildRows =
                        udoData.Child(BxCoreUtility.TableName(childRows));

                    for (int childnum = 0;
                        childnum < uChildRows.Count;
                        childnum++)
                    {
                        DataRow childRow = childRows.NewRow();

                        SaveGeneralDataToDataRow(uChildRows.Item(childnum), childRow, false);

                        childRows.Rows.Add(childRow);
                    }
                }
            }

            return udoRec;
        }

        //-------------------------------------------------------------------------------------------
        private static void SaveGeneralDataToDataRow(
            SAPbobsCOM.GeneralData gdata, DataRow row, bool isHead)
        {

            // iterate over table columns and load each one from the general data
            foreach (DataColumn column in row.Table.Columns)
            {
                // Reads every column, SBO system columns included, whereas
                // LoadGeneralDataFromDataRow skips them on write.
                row[column] = gdata.GetProperty(BelvoTor.BxCoreUtility.DBColumnName(column));
            }
        }

        //-------------------------------------------------------------------------------------------
        public static void Add(BxSBODITransaction tx, BxUDODIAdapter.TxUDORecord udoRec)
        {
            String udoCode = udoRec.UDODef.UDOCode;
            SAPbobsCOM.GeneralService generalService =
                tx.Company.GetCompanyService().GetGeneralService(udoCode);

            // create an empty GD for the new document
            SAPbobsCOM.GeneralData generalData =
                (SAPbobsCOM.GeneralData)generalService.GetDataInterface
                (SAPbobsCOM.GeneralServiceDataInterfaces.gsGeneralData);

            // load the specified values
            LoadGeneralDataFromDataRow(udoRec.MainRow, generalData, true);

            // load all child rows too
            for (int i = 0;
                i < udoRec.UDODef.ChildTables.Length;
                i++)
            {

                DataTable childRows = udoRec.ChildRows[i];
                SAPbobsCOM.GeneralDataCollection uChildRows =
                    generalData.Child(BelvoTor.BxCoreUtility.TableName(childRows));

                foreach (DataRow childRow in childRows.Rows)
                {
                    SAPbobsCOM.GeneralData uChildData = uChildRows.Add();
                    LoadGeneralDataFromDataRow(childRow, uChildData, false);
                }
            }

            // add the UDO
            try
            {
                // Any failure from the service is replaced by a new exception carrying the
                // company's last error description; the original exception is not attached.
                generalService.Add(generalData);
            }
            catch (Exception)
            {
                string err = tx.Company.GetLastErrorDescription();
                throw new Exception("Error adding UDO record to " + udoCode + ": " + err);
            }
        }

        //-------------------------------------------------------------------------------------------
        private static void LoadGeneralDataFromDataRow
            (DataRow drow, SAPbobsCOM.GeneralData gdata, bool isHead)
        {

            // Columns for which IsSBOColumn is true are not written, except a header column whose
            // DB name is Code, which carries the row key. All other columns are set under their DB
            // column name. For example, a header with an SBO Code column and a user column U_Qty
            // sets both properties, while a child row sets only U_Qty.
            foreach (DataColumn column in drow.Table.Columns)
            {
                if (BelvoTor.BxCoreUtility.IsSBOColumn(column))
                {
                    if (isHead && BelvoTor.BxCoreUtility.DBColumnName(column) == "Code")
                    {
                        // special case for UDO header: the
                        // row key is saved as "Code"
                        gdata.SetProperty("Code", drow[column]);
                    }
                }
                else
                {
                    gdata.SetProperty(BelvoTor.BxCoreUtility.DBColumnName(column), drow[column]);
                }
            }
        }

        //-------------------------------------------------------------------------------------------
        public static void Update(BxSBODITransaction tx, TxUDORecord udoRec)
        {
            // Update always looks the object up by the main row's Code, whatever ObjectType says,
            // and throws if none is returned.
            String udoCode = udoRec.UDODef.UDOCode;
            SAPbobsCOM.GeneralService generalService =
                tx.Company.GetCompanyService().GetGeneralService(udoCode);

            SAPbobsCOM.GeneralDataParams generalDataParams =
                (SAPbobsCOM.GeneralDataParams)generalService.GetDataInterface
                (SAPbobsCOM.GeneralServiceDataInterfaces.gsGeneralDataParams);

            // load Code of UDO document
            generalDataParams.SetProperty("Code", udoRec.MainRow["Code"]);

            SAPbobsCOM.GeneralData generalData = generalService.GetByParams(generalDataParams);
            if (generalData == null)
            {
                throw new Exception("Cannot update UDO record, doesn't exist! " + udoRec.MainRow["Code"]);
            }

            // update main row
            LoadGeneralDataFromDataRow(udoRec.MainRow, generalData, true);

            // process child rows
            for (int i = 0;
                i < udoRec.UDODef.ChildTables.Length;
                i++)
            {

                DataTable childRows = udoRec.ChildRows[i];
                SAPbobsCOM.GeneralDataCollection uChildRows =
                    generalData.Child(BelvoTor.BxCoreUtility.TableName(childRows));

                // work out which child rows are already present
                // and which are new

                // lines that currently exist
                Dictionary<int, int> oldChildRecs =
                    new Dictionary<int, int>();

                for (int childnum = 0;
                    childnum < uChildRows.Count;
                    childnum++)
                {

                    SAPbobsCOM.GeneralData childData =
                        uChildRows.Item(childnum);

                    int lineId = BxCoreUtility.IntParse(childData.GetProperty("LineId").ToString());
                    oldChildRecs.Add(lineId, childnum);
                }

                // lines in the object to update
                List<DataRow> newRows =
                    new List<DataRow>();

                foreach (DataRow childRow in childRows.Rows)
                {
                    // A row whose LineID is not an int keeps -1 and is treated as a new line,
                    // unless a stored line has LineId -1.
                    int lineId = -1;
                    if (childRow["LineID"] != null && childRow["LineID"] is int)
                    {
                        lineId = (int)childRow["LineID"];
                    }

                    // do we have this in the database?
                    if (oldChildRecs.ContainsKey(lineId))
                    {
                        // update the existing record
                        SAPbobsCOM.GeneralData uChildData =
                            uChildRows.Item(oldChildRecs[lineId]);
                        LoadGeneralDataFromDataRow(childRow, uChildData, false);

                        // remove it from the set of old db recs
                        oldChildRecs.Remove(lineId);
                    }
                    else
                    {
                        // it doesn't seem to be in the database so add it as a new line
                        newRows.Add(childRow);
                    }
                }

                // now delete the rows that have been removed
                List<int> oldChildRecords = new List<int>();
                // Whatever is still in the map had no matching row in the record, so it is
                // deleted.
                foreach (int oldUnused in oldChildRecs.Keys)
                {
                    oldChildRecords.Add(oldChildRecs[oldUnused]);
                }
                oldChildRecords.Sort();
                // Removing from the highest position down keeps lower positions valid. With
                // positions 1 and 3 left, removing 3 and then 1 works, whereas removing 1 first
                // would shift the old 3 to 2.
                oldChildRecords.Reverse(); // so as not to mess the indexing

                foreach (int unused in oldChildRecords)
                {
                    uChildRows.Remove(unused);
                }

                // add the new rows too
                foreach (DataRow childRow in newRows)
                {
                    SAPbobsCOM.GeneralData uChildData =
                       uChildRows.Add();

                    LoadGeneralDataFromDataRow(childRow, uChildData, false);
                }
            }

            // update the UDO
            try
            {
                // Errors are reported the same way as in Add, using the company's last error
                // description.
                generalService.Update(generalData);
            }
            catch (Exception)
            {
                string err = tx.Company.GetLastErrorDescription();
                throw new Exception("Error adding UDO record to " + udoCode + ": " + err);
            }
        }

        //-------------------------------------------------------------------------------------------
        public static void Cancel()
        {

        }
    }
}

/*
 * Reads and writes preference key/value pairs for a given client, user sign and form, using a
 * transaction supplied at construction. GetAllFormPreferences selects the stored rows.
 * SetAllFormPreferences calls it first and copies those rows into a new table, updating them where
 * needed. Keys not yet stored become new rows, and the merged table is written back in one
 * UpdateUserTable call.
 */
using System;
using System.Collections.Generic;
using BxDALInterfaces;
using TxDataSets;
using BelvoTor;

namespace SylaTia
{
    public class BoFormPreferences
    {
        private BxIDALTransaction myTransaction;

        public BoFormPreferences(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }

        /// <summary>
        /// Builds a single where clause from three equality conditions joined by AND (client ID,
        /// then user sign, then form ID) and queries the table with it.
        /// </summary>
        public TxDataSet.FormPreferencesDataTable GetAllFormPreferences(string clientID, int userID, string formID)
        {
            String clauseClientID = BxCoreUtility.ClauseEQ(TxDataSet.Me.FormPreferences.ClientIDColumn, clientID);
            String clauseUserID = clauseClientID + " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.FormPreferences.UserSignColumn, userID);
            String clauseFormID = clauseUserID + " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.FormPreferences.FormIDColumn, formID);
            return myTransaction.QueryDataTable<TxDataSet.FormPreferencesDataTable>(clauseFormID, null);
        }
        
        /// <summary>
        /// Merges values into what is already stored. A stored key that appears in values takes the
        /// new value, a stored key missing from values keeps its old value, and no row is ever
        /// removed.
        /// </summary>
        public void SetAllFormPreferences(string clientID, int userID, string formID, Dictionary<string, string> values, BxISequenceService seq)
        {
            TxDataSet.FormPreferencesDataTable saveTable = TxDataSet.Me.NewFormPreferencesDataTable();

            TxDataSet.FormPreferencesDataTable oldPreferences = GetAllFormPreferences(clientID, userID, formID);
            // Records the keys already stored, so the second loop adds rows only for keys that are
            // new.
            List<string> keyList = new List<string>();
            foreach (TxDataSet.FormPreferencesRow dr in oldPreferences.Rows)
            {
                keyList.Add(dr.Key);
                BxCoreUtility.ImportRow(saveTable, dr);
                BxCoreUtility.SetRowStateAddedOrModified(saveTable.Rows[saveTable.Count - 1], true); // do not reset the old state
                string v;
                // Rows[Count - 1] refers to the copy just imported into saveTable, so the new
                // value is written to the saved table and not to oldPreferences.
                if (values.TryGetValue(dr.Key, out v))
                {
                    (saveTable.Rows[saveTable.Count - 1] as TxDataSet.FormPreferencesRow).Value = v;
                }
            }
            foreach (KeyValuePair<string, string> dr in values)
            {
                if (!keyList.Contains(dr.Key))
                {
                    TxDataSet.FormPreferencesRow row = saveTable.NewFormPreferencesRow();
                    row.ClientID = clientID;
                    row.UserSign = userID;
                    row.FormID = formID;
                    row.Key = dr.Key;
                    // Code and Name share one value, so each new key takes exactly one number from
                    // seq.
                    row.Code = row.Name = seq.GetNextNumber().ToString();
                    row.Value = dr.Value;
                    saveTable.AddFormPreferencesRow(row);
                }
            }
            myTransaction.UpdateUserTable<TxDataSet.FormPreferencesDataTable>(saveTable);
        }
    }
}

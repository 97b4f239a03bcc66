using System;

using TxDataSets;
using BelvoTor;
using BxDALInterfaces;

namespace SylaTia
{
    /// <summary>
    /// Methods for loading and storing "control preferences" for the view
    /// Control "preferences" correspond to column width, visual order, etc
    /// Each user of an application is able to store "preferences" for all
    /// the columns of all the grids and other controls in the views for the app.
    /// </summary>
    public class BoControlPreferences
    {
        private BxIDALTransaction myTransaction;

        public BoControlPreferences(BxIDALTransaction transaction)
        {
            myTransaction = transaction;
        }

        /// <summary>
        /// Gets the stored preferences for a particular view and a particular user
        /// </summary>
        public TxDataSet.ControlPreferencesRow GetControlPreference(String formID, String itemID, String columnID, int userID)
        {
            // All four keys are ANDed, so a row is specific to one user, form, item and column;
            // changing any of them yields a separate preference.
            string whereClause = BxCoreUtility.ClauseEQ(TxDataSet.Me.ControlPreferences.FormIDColumn, formID);
            whereClause += " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.ControlPreferences.ItemIDColumn, itemID);
            whereClause += " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.ControlPreferences.ColumnIDColumn, columnID);
            whereClause += " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.ControlPreferences.UserSignColumn, userID);
            TxDataSet.ControlPreferencesDataTable orderDT = myTransaction.QueryDataTable<TxDataSet.ControlPreferencesDataTable>(whereClause, null);

            // Only the first match is used; if duplicates exist for the same four keys, the rest
            // are ignored.
            if (orderDT.Count  > 0)
            {
                return orderDT[0];
            }
            else
            {
                return null;
            }            
        }

        /// <summary>
        /// Recovers the preferences for a particular control (view, grid, column, user), 
        /// merges the provided properties and stores the preferences.
        /// </summary>
        public void SetControlPreference(String formID, String itemID, String columnID, int userID, int width, bool visible, int visualIndex, string caption, BxISequenceService seq)
        {
            TxDataSet.ControlPreferencesDataTable orderDT = TxDataSet.Me.NewControlPreferencesDataTable();
            // The lookup runs before a new row is built so an existing preference is updated
            // rather than duplicated.
            TxDataSet.ControlPreferencesRow dataRow = GetControlPreference(formID, itemID, columnID, userID);

            if (dataRow == null)
            {
                dataRow = orderDT.NewControlPreferencesRow();
                dataRow.FormID = formID;
                dataRow.ItemID = itemID;
                dataRow.ColumnID = columnID;
                dataRow.UserSign = userID;
                // Code and Name get the same sequence number, so a new row's key comes from the
                // sequence service, not from the four identifying fields.
                dataRow.Code = dataRow.Name = seq.GetNextNumber().ToString();
                orderDT.AddControlPreferencesRow(dataRow);
            }
            else
            {
                // The found row belongs to another table, so it is imported into orderDT; after
                // either branch orderDT holds exactly one row, which is why orderDT[0] is used
                // below.
                BxCoreUtility.ImportRow(orderDT, dataRow);
                // Imported rows carry their original state; this marks the row so UpdateUserTable
                // writes it back instead of skipping it.
                BxCoreUtility.SetRowStateAddedOrModified(orderDT.Rows[0], true);
            }

            // These four values always overwrite whatever was stored, so callers must pass the
            // full set, not just the changed field.
            orderDT[0].Caption = caption;
            orderDT[0].VisualIndex = visualIndex;
            orderDT[0].Width = width;
            orderDT[0].IsVisible = visible;

            myTransaction.UpdateUserTable(orderDT);

        }


    }
}

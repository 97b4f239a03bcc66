/*
 * Wraps one transaction to check how recent the company database's last SQL Server backup is, and
 * to read and update key-value rows in the configuration table. GetConfigValue and SetConfigValue
 * both build their SQL from the table and column metadata in TxDataSet.Me.Configuration, so they
 * work against the same code and value columns.
 */
using BxDALInterfaces;
using BelvoTor;

namespace SylaTia
{
    public class BoMSSQL
    {
        private BxDALInterfaces.BxIDALTransaction myTransaction;

        public BoMSSQL(BxDALInterfaces.BxIDALTransaction transaction)
        {
            this.myTransaction = transaction;
        }

        #region Backup

        public virtual bool DatabaseBackupExists(int minutesBackwards)
        {
            bool result = false;

            // The result is true only when now is no later than the newest backup_finish_date plus
            // minutesBackwards. With minutesBackwards 60 and a backup that finished 30 minutes
            // ago, now is inside the window and one row comes back. With no backup rows MAX is
            // NULL, the comparison is not true, and the result stays false.
            string query = "SELECT 1 FROM msdb..backupset WHERE database_name = " + BxCoreUtility.ToSQLString(this.myTransaction.DBConnectionParams.CompanyDB) + " AND " 
                    + "GETDATE() <= DateAdd (minute, " + BxCoreUtility.IntToString(minutesBackwards) + ",  (SELECT MAX(backup_finish_date) FROM msdb..backupset " 
                    + " WHERE database_name = " + BxCoreUtility.ToSQLString(this.myTransaction.DBConnectionParams.CompanyDB) + "))";

            using (BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(query))
            {
                if(!recordset.EoF)
                {
                    result = true;
                }
            }

            return result;
        }
        #endregion

        #region TX_CONFIG
        public virtual string GetConfigValue(string key, string defaultValue)
        {
            string result = null;

            string sql = "SELECT " + BxCoreUtility.QDBColumnName(TxDataSets.TxDataSet.Me.Configuration.ValueColumn) + 
                " FROM " + BxCoreUtility.QDBTableName(TxDataSets.TxDataSet.Me.Configuration) + " WHERE " + 
                BxCoreUtility.ClauseEQ(TxDataSets.TxDataSet.Me.Configuration.CodeColumn, key);
            using (BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(sql))
            {
                if (!recordset.EoF)
                {
                    result = recordset.GetFieldString(BxCoreUtility.DBColumnName(TxDataSets.TxDataSet.Me.Configuration.ValueColumn));
                }
                else
                {
                    // The default is used only when no row has the key; a found row's stored value
                    // is returned as read.
                    result = defaultValue;
                }
            }

            return result;
        }

        public void SetConfigValue(string key, string val)
        {
            string sql = "UPDATE " + BxCoreUtility.QDBTableName(TxDataSets.TxDataSet.Me.Configuration) + " SET " + 
                BxCoreUtility.QDBColumnName(TxDataSets.TxDataSet.Me.Configuration.ValueColumn) + " = " + BxCoreUtility.ToSQLString(val) +
                " WHERE " + BxCoreUtility.ClauseEQ(TxDataSets.TxDataSet.Me.Configuration.CodeColumn, key);

            // This only runs an UPDATE, so a key that has no row stays absent because nothing is
            // inserted.
            using (BxDALInterfaces.TxISQLRecordset recordset = this.myTransaction.GetRecordset(sql))
            {
                //No rowset
            }
        }

        #endregion
    }
}

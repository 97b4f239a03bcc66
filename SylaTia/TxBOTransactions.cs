/*
 * Runs database work with each public method inside its own transaction. A method opens the
 * transaction through one of three protected virtual factories: ADO.NET read-only, ADO.NET
 * read-write, or an SBO DI transaction from the shared BxSBODITransactionCache. It then either
 * runs SQL directly or asks TxBOFactory.Me for a business object bound to that transaction,
 * commits, and returns the result. On an exception it rolls back and rethrows, most often as a new
 * Exception that keeps the original message and holds the original as inner exception. Several
 * methods branch on BxCoreUtility.DBTYPE_HANA to pick SQL syntax or to skip work, and the only
 * instance state is a sequence service created on first use and then reused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BxDALInterfaces;
using BxDALforADONET;
using BxDALforSBODIAPI;
using TxDataSets;
using SAPbobsCOM;
using TxLocalization;
using BelvoTor;

namespace SylaTia
{
    /// <summary>
    /// Each method follows the same shape: open, call, commit, or roll back and rethrow. The using
    /// block disposes the transaction on either path, so no transaction outlives the method that
    /// opened it.
    /// </summary>
    public class TxBOTransactions
    {
        #region Backend stuff
        /// <summary>
        /// Name of a SQL script file. As a public static field rather than a constant, any code can
        /// read or replace it at run time.
        /// </summary>
        public static string BXP_REMOVEALLFKTRIGGERFILE = "bxtrig_removeallbxforeignkeys.sql";

        /// <summary>
        /// Null until GetSequenceService first runs, then kept for the lifetime of this object.
        /// </summary>
        private BxDALforADONET.BxADONETSequenceService mySequenceService;

        /// <summary>
        /// Passes true as the read-only flag. Being protected virtual, a subclass can override it
        /// to supply a different transaction object.
        /// </summary>
        protected virtual BxIADONETTransaction StartADONETReadOnlyTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxADONETTransaction(dbConnectionParam, true);
        }


        /// <summary>
        /// Same as the read-only factory but passes false, giving a transaction that may write;
        /// callers then commit or roll back explicitly.
        /// </summary>
        protected virtual BxIADONETTransaction StartADONETTransaction(BxDBConnectionParams dbConnectionParam)
        {
            return new BxADONETTransaction(dbConnectionParam, false);
        }

        /// <summary>
        /// Delegates to the shared cache singleton rather than constructing the transaction here.
        /// readOnly is passed through unchanged.
        /// </summary>
        protected virtual BxISBODITransaction StartSBODITransaction(BxDBConnectionParams dbConnectionParam, bool readOnly)
        {
            return BxSBODITransactionCache.Me.StartTransaction(dbConnectionParam, readOnly);
        }

        /// <summary>
        /// Builds the sequence service on the first call only, using that call's session and the
        /// fixed sequence name shown, and runs SetUpSequence once. Later calls return the same
        /// instance whatever session they pass, so the first caller's connection parameters are the
        /// ones used.
        /// </summary>
        public BxISequenceService GetSequenceService(BxDBConnectionParams session)
        {
            if (mySequenceService == null)
            {
                mySequenceService = new BxADONETSequenceService(session, "TXCOPR");
                mySequenceService.SetUpSequence();
            }
            return mySequenceService;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. ab'c
        /// becomes ab''c. Null returns null, and concatenating null into the SQL string yields an
        /// empty literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// Inserts a configuration row keyed by lockName unless one already exists, with the
        /// existence check and the insert in the same read-write transaction. Code and Name both
        /// receive lockName, description goes into U_BXPDescr, and the other columns get the fixed
        /// values shown. If the row already exists the method only commits.
        /// </summary>
        public virtual void InsertLockConfigForDIIfDoesntExist(BxDBConnectionParams session, string lockName, string description)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    bool empty = false;

                    // Selects a constant instead of columns, because only whether any row matches
                    // is used, read through EoF.
                    string sql = "SELECT 1 FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.Configuration) + " WHERE \"Code\" = '" + EscapeSqlLiteral(lockName) + "'"; 
                    
                    using (TxISQLRecordset rs = tx.GetRecordset(sql))
                    {
                        // EoF straight after opening means no row has this Code, which is the only
                        // case that leads to the insert.
                        empty = rs.EoF;
                    }
                    if (empty)
                    {
                        sql = "INSERT INTO "
                            + BxCoreUtility.QDBTableName(TxDataSet.Me.Configuration) + " " 
                            + "(\"Code\",\"Name\",\"U_BXPDescr\",\"U_BXPValue\",\"U_BXPVType\",\"U_BXPRowVr\")"
                            + " VALUES "
                            + " ('" + EscapeSqlLiteral(lockName) + "'"
                            + ", '" + EscapeSqlLiteral(lockName) + "'"
                            + ", '" + EscapeSqlLiteral(description) + "'"
                            + ", NULL"
                            + ", 1"
                            + ", NULL"
                            + ") ";
                        // The INSERT is run through GetRecordset; the empty using block only
                        // disposes the recordset once the statement has executed.
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                        }
                    }
                    // One commit covers both the check and the insert, so a failing insert rolls
                    // back and leaves nothing behind.
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    // Wrapping keeps the message text and places the original exception, with its
                    // stack trace, in InnerException; most methods below use the same pattern.
                    throw new Exception(ex.Message, ex);
                }
            }
        }



        /// <summary>
        /// Read-only wrapper that asks the MSSQL business object whether a backup exists within
        /// minutesBackwards and returns its answer.
        /// </summary>
        public virtual bool MSSQL_DatabaseBackupExists(BxDBConnectionParams session, int minutesBackwards)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    bool result = TxBOFactory.Me.GetMSSQL(tx).DatabaseBackupExists(minutesBackwards);
                    
                    // Read-only transactions are still committed on success, ending them normally
                    // before the using block disposes them.
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Reads a configuration value; defaultValue is handed through to the business object,
        /// which decides when it applies.
        /// </summary>
        public virtual string MSSQL_GetConfigValue(BxDBConnectionParams session, string key, string defaultValue)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    string result = TxBOFactory.Me.GetMSSQL(tx).GetConfigValue(key, defaultValue);
                    
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Writes a configuration value in a read-write transaction; a failure rolls the write back
        /// and rethrows.
        /// </summary>
        public virtual void MSSQL_SetConfigValue(BxDBConnectionParams session, string key, string val)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    TxBOFactory.Me.GetMSSQL(tx).SetConfigValue(key, val);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Runs the named uninstall script inside one read-write transaction with a timeout
        /// argument of 600, committing only if the whole script call succeeds.
        /// </summary>
        public virtual void RemoveAllBXPTriggersAndConstraints(BxDBConnectionParams session)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    tx.ExecuteSQLFileInThisTransactionwithTimeout("bxuninstalltriggersandconstraints.sql", 600);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only lookup returning the formatted-search table for a form ID, exactly as the
        /// business object produces it.
        /// </summary>
        public virtual TxDataSet.FormattedSearchesDataTable FormattedSearches_QueryFormattedSearchesByForm(BxDBConnectionParams session, string formID)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.FormattedSearchesDataTable result = TxBOFactory.Me.GetFormattedSearches(tx).QueryFormattedSearchesByForm(formID);

                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only lookup of one user row by internal key, delegated to the users business
        /// object.
        /// </summary>
        public virtual TxDataSet.UsersRow Users_GetByInternalKey(BxDBConnectionParams session, int internalKey)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.UsersRow result = TxBOFactory.Me.GetUsers(tx).GetByInternalKey(internalKey);

                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Read-only lookup of one user row by user name.
        /// </summary>
        public virtual TxDataSet.UsersRow Users_GetByUserName(BxDBConnectionParams session, string userName)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.UsersRow result = TxBOFactory.Me.GetUsers(tx).GetByUserName(userName);

                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Read-only query of all permission rows for a user key.
        /// </summary>
        public virtual TxDataSet.UserPermissionDataTable UserPermission_QueryByUserKey(BxDBConnectionParams session, int userKey)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.UserPermissionDataTable result = TxBOFactory.Me.GetUserPermission(tx).QueryByUserKey(userKey);

                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Read-only lookup of one permission row for the given user key and permission ID pair.
        /// </summary>
        public virtual TxDataSet.UserPermissionRow UserPermission_GetByUserKeyAndPermissionID(BxDBConnectionParams session, int userKey, string permissionID)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.UserPermissionRow result = TxBOFactory.Me.GetUserPermission(tx).GetByUserKeyAndPermissionID(userKey, permissionID);

                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Read-only lookup returning the contact code for a card code as an int.
        /// </summary>
        public virtual int BusinessPartners_ContactCodeGetByCardCode(BxDBConnectionParams session, string cardCode)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    int result = TxBOFactory.Me.GetBusinessPartners(tx).ContactCodeGetByCardCode(cardCode);

                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Returns series numbers mapped to series names, ordered by number. It first reads the
        /// DocNmMtd flag from CINF. When the flag is true every series in NNM1 is returned;
        /// otherwise only series whose ObjectCode matches objectType are returned.
        /// </summary>
        public virtual BxSortedDictionary<int, string> Series_GetByObjectType(BxDBConnectionParams session, BoObjectTypes objectType)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    BxSortedDictionary<int, string> result = new BxSortedDictionary<int, string>();

                    string sql;
                    // On HANA the table is qualified with the company schema name and identifiers
                    // are quoted; on other servers the plain table name is used.
                    if (BxCoreUtility.DBTYPE_HANA)
                    {
                        sql = "SELECT \"DocNmMtd\" FROM \"" + tx.DBConnectionParams.CompanyDB + "\".CINF";
                    }
                    else
                    {
                        sql = "SELECT DocNmMtd FROM CINF";
                    }
                    // Defaults to false, so the filtered query is used when CINF has no row.
                    bool docNmMtd = false;
                    // Any failure reading the flag is swallowed and leaves the default of false,
                    // so the method falls back to filtering by object type instead of failing.
                    try
                    {
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            if (!rs.EoF)
                            {
                                // Only the first row of CINF is read for the flag.
                                docNmMtd = rs.GetFieldBool("DocNmMtd");
                            }
                        }
                    }
                    catch(Exception)
                    {
                    }

                    if (BxCoreUtility.DBTYPE_HANA)
                    {
                        if (!docNmMtd)
                        {
                            // The enum is cast to its numeric value and written as a string
                            // literal, so a value of 13 produces ObjectCode = '13'.
                            sql = "SELECT \"Series\", \"SeriesName\" FROM \"" + tx.DBConnectionParams.CompanyDB + "\".NNM1 WHERE \"ObjectCode\" = '" + (int)objectType + "' ORDER BY \"Series\"";
                        }
                        else
                        {
                            sql = "SELECT \"Series\", \"SeriesName\" FROM \"" + tx.DBConnectionParams.CompanyDB + "\".NNM1 ORDER BY \"Series\"";
                        }
                    }
                    else
                    {
                        if (!docNmMtd)
                        {
                            sql = "SELECT Series, SeriesName FROM NNM1 WHERE ObjectCode = '" + (int)objectType + "' ORDER BY Series";
                        }
                        else
                        {
                            sql = "SELECT Series, SeriesName FROM NNM1 ORDER BY Series";
                        }
                    }
                    using (TxISQLRecordset rs = tx.GetRecordset(sql))
                    {
                        // Walks the recordset to its end, adding one entry per row. MoveNext must
                        // run on every pass or the loop would never reach EoF.
                        while (!rs.EoF)
                        {
                            int objID = rs.GetFieldInt("Series");
                            string objName = rs.GetFieldString("SeriesName");
                            result.Add(objID, objName);
                            rs.MoveNext();
                        }
                    }
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Drops every index listed in every dataset of parameters, all inside one read-write
        /// transaction. The progress callbacks are optional, and each is invoked once per index
        /// before that index is removed. The text shows the table name and index name, such as
        /// "TableA - IX1".
        /// </summary>
        public virtual void RemoveIndices(BxDBConnectionParams session, TxIndexAndFKParameters parameters,
                            BoDBValidation.ProgressBarIncrement progressBarIncrement,
                            BoDBValidation.ProgressBarSetTextCallback progressBarSetText)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    // Called before the loop so the setting applies to every removal made in this
                    // transaction.
                    tx.AuditDisable();
                    foreach (BxIDataSet dset in parameters.DataSets)
                    {
                        foreach (BxIndexData id in dset.Indexes)
                        {
                            if (progressBarIncrement != null)
                            {
                                progressBarIncrement();
                            }
                            if (progressBarSetText != null)
                            {
                                progressBarSetText(BxCoreUtility.DBTableName(id.Table) + " - " + id.Name);
                            }
                            TxBOFactory.Me.GetDBValidation(tx).RemoveIndexWithSQL(id);
                        }
                    }
                    // The commit comes only after the last index; an exception in any removal
                    // rolls back and skips the commit.
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }


        /// <summary>
        /// Installs indexes and foreign keys in three consecutive phases, each committed on its
        /// own. Part 1 runs in one ADO.NET transaction, the missing indices are then installed
        /// through InstallMissingIndices, and part 2 runs in another transaction. A failure in a
        /// later phase leaves earlier phases committed, and a failure in part 1 throws before the
        /// later phases run.
        /// </summary>
        public virtual void DBValidation_InstallIndexesAndForeignKeys(BxDBConnectionParams session, TxIndexAndFKParameters parameters,
                BoDBValidation.ProgressBarIncrement progressBarIncrement,
                BoDBValidation.ProgressBarSetTextCallback progressBarSetText,
                bool enableAudit,
                ref int step)
        {
            // Returns before opening any transaction, so on HANA neither phase nor
            // InstallMissingIndices runs.
            if (BxCoreUtility.DBTYPE_HANA)
            {
                return;
            }

            // indexes
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    // Auditing stays on unless the caller passes false. The check is repeated in
                    // every phase because each phase opens a new transaction.
                    if (!enableAudit)
                    {
                        tx.AuditDisable();
                    }
                    TxBOFactory.Me.GetDBValidation(tx).InstallIndexesAndForeignKeysPart1(parameters, progressBarIncrement, progressBarSetText);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            // Runs between the two phases and opens its own transactions, so part 1 is already
            // committed when it starts.
            InstallMissingIndices(session, progressBarSetText, progressBarIncrement, enableAudit, parameters);

            // foreign keys
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    if (!enableAudit)
                    {
                        tx.AuditDisable();
                    }
                    TxBOFactory.Me.GetDBValidation(tx).InstallIndexesAndForeignKeysPart2(parameters, progressBarIncrement, progressBarSetText);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Finds which indexes are missing and installs each one separately, so one failure does
        /// not stop the rest, then records includes in a final transaction. The search runs in one
        /// ADO.NET transaction. Installation uses either the static SBO 8.8 routine for SQL Server
        /// 2008 companies or a new SBO DI transaction per index. On HANA the method returns at
        /// once.
        /// </summary>
        public virtual void InstallMissingIndices(BxDBConnectionParams session,
                                                    BoDBValidation.ProgressBarSetTextCallback progressBarSetText,
                                                    BoDBValidation.ProgressBarIncrement progressBarIncrement,
                                                    bool enableAudit,
                                                    TxIndexAndFKParameters parameters)
        {
            if (BxCoreUtility.DBTYPE_HANA)
            {
                return;
            }
            // Starts empty and is replaced by the lookup result inside the first transaction.
            List<BelvoTor.BxIndexData> allIndexes = new List<BxIndexData>();
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    if (!enableAudit)
                    {
                        tx.AuditDisable();
                    }
                    // The lookup transaction commits before any index is installed, so finding and
                    // installing are separate units of work.
                    allIndexes = TxBOFactory.Me.GetDBValidation(tx).GetMissingIndexes(parameters.DataSets);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            // Running progress counter passed by ref to every install call so counting continues
            // across indexes. The total passed alongside is allIndexes.Count + 1; for example, 4
            // missing indexes give a total of 5.
            int cnt = 0;
            // This path applies only when the version string is exactly "8.8" and the cached
            // company reports an MSSQL 2008 server type; every other combination takes the
            // per-transaction path below.
            if (session.SBOMainVersion == "8.8" && 
                BxSBODITransactionCache.Me.GetCompany(session.CompanyDB).DbServerType == BoDataServerTypes.dst_MSSQL2008)
            {
                foreach (BxIndexData id in allIndexes)
                {
                    try
                    {
                        // A one-element list per call lets each index be installed, and fail,
                        // independently of the others.
                        List<BelvoTor.BxIndexData> list = new List<BxIndexData>();
                        list.Add(id);
                        BoDBValidation.InstallMissingIndexesSBO88(list, 
                                        progressBarSetText, progressBarIncrement, ref cnt, allIndexes.Count + 1,
                                        BxSBODITransactionCache.Me.GetCompany(session.CompanyDB)                                        
                                        );
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                foreach (BxIndexData id in allIndexes)
                {
                    // A fresh writable SBO DI transaction per index, so a failure rolls back only
                    // that index.
                    using (BxISBODITransaction tx = StartSBODITransaction(session, false))
                    {
                        try
                        {
                            if (!enableAudit)
                            {
                                tx.AuditDisable();
                            }
                            List<BelvoTor.BxIndexData> list = new List<BxIndexData>();
                            list.Add(id);
                            TxBOFactory.Me.GetDBValidation(tx).InstallMissingIndexesSBO(list, progressBarSetText, progressBarIncrement, ref cnt, allIndexes.Count + 1);
                            tx.Commit();
                        }
                        catch (Exception)
                        {
                            // The rollback is not followed by a rethrow, so the loop continues
                            // with the next index and the caller is not told which index failed.
                            tx.Rollback();
                        }
                    }
                }
            }

            // Runs after all install attempts, whether or not any failed; unlike the install loop,
            // its failures are rethrown.
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    if (!enableAudit)
                    {
                        tx.AuditDisable();
                    }
                    parameters.AddIncludesForIndexesAndSBOIndexes(tx);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Creates a single index through a writable SBO DI transaction, rolling back and
        /// rethrowing on failure.
        /// </summary>
        public virtual void DBValidation_CreateIndexWithSBO(BxDBConnectionParams session,
                                                            BxIndexData id)
        {
            using (BxISBODITransaction tx = StartSBODITransaction(session, false))
            {
                try
                {
                    TxBOFactory.Me.GetDBValidation(tx).CreateIndexWithSBO(id);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }


        /// <summary>
        /// Read-only check, delegated to the business object, of whether any of the given columns
        /// of the table takes part in a database constraint.
        /// </summary>
        public virtual bool DBValidation_IsColumnUsedInAConstraint(BxDBConnectionParams session, System.Data.DataTable table, List<DataColumn> columns)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    bool result = TxBOFactory.Me.GetDBValidation(tx).IsColumnUsedInAConstraint(table, columns);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only check of whether a foreign key named fkName is present.
        /// </summary>
        public virtual bool DBValidation_CheckIfForeignKeyPresent(BxDBConnectionParams session, string fkName)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    bool result = TxBOFactory.Me.GetDBValidation(tx).CheckIfForeignKeyPresent(fkName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only lookup returning the database version string from the business object.
        /// </summary>
        public virtual string DBValidation_GetDatabaseVersion(BxDBConnectionParams session)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    string result = TxBOFactory.Me.GetDBValidation(tx).GetDatabaseVersion();
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Returns true when any expected framework column is missing. On servers other than HANA
        /// it checks a list of table and column pairs, mostly the Code column of framework tables,
        /// and a count of 0 sets the flag. Nothing resets the flag, so one missing column is
        /// enough. On HANA only the Protected column of the customization-fields table is checked.
        /// Errors roll back and rethrow unchanged.
        /// </summary>
        public virtual bool DBValidation_CheckIfFrameworkDBNeedsUpgrade(BxDBConnectionParams session)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    bool result = false;

                    if (BxCoreUtility.DBTYPE_HANA == false)
                    {
                        // The table name here is a literal rather than taken from TxDataSet,
                        // unlike the checks that follow.
                        string sql = "SELECT COUNT(*) as Count FROM INFORMATION_SCHEMA.COLUMNS "
                            + " WHERE TABLE_NAME = '@BXPLICSET' AND COLUMN_NAME = 'U_BXPNumEm'";
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            // An empty recordset leaves the flag unchanged; only an explicit count
                            // of 0 marks the column as missing.
                            if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                            {
                                result = true;
                            }
                        }

                        // Later table names come from TxDataSet through DBTableName, so they
                        // follow the data set's naming.
                        sql = "SELECT COUNT(*) as Count FROM INFORMATION_SCHEMA.COLUMNS "
                            + " WHERE TABLE_NAME = '" + BxCoreUtility.DBTableName(TxDataSet.Me.ThinClientConfiguration) + "' AND "
                            + " COLUMN_NAME = 'Code'";
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                            {
                                result = true;
                            }
                        }

                        // This check looks for the printer-name column rather than Code.
                        sql = "SELECT COUNT(*) as Count FROM INFORMATION_SCHEMA.COLUMNS "
                            + " WHERE TABLE_NAME = '" + BxCoreUtility.DBTableName(TxDataSet.Me.ReportModule) + "' AND "
                            + " COLUMN_NAME = '" + BxCoreUtility.DBColumnName(TxDataSet.Me.ReportModule.PrinterNameColumn) + "'";
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                            {
                                result = true;
                            }
                        }

                        sql = "SELECT COUNT(*) as Count FROM INFORMATION_SCHEMA.COLUMNS "
                            + " WHERE TABLE_NAME = '" + BxCoreUtility.DBTableName(TxDataSet.Me.ControlPreferences) + "' AND "
                            + " COLUMN_NAME = 'Code'";
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                            {
                                result = true;
                            }
                        }
                        sql = "SELECT COUNT(*) as Count FROM INFORMATION_SCHEMA.COLUMNS "
                            + " WHERE TABLE_NAME = '" + BxCoreUtility.DBTableName(TxDataSet.Me.FormPreferences) + "' AND "
                            + " COLUMN_NAME = 'Code'";
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                            {
                                result = true;
                            }
                        }

                        sql = "SELECT COUNT(*) as Count FROM INFORMATION_SCHEMA.COLUMNS "
                            + " WHERE TABLE_NAME = '" + BxCoreUtility.DBTableName(TxDataSet.Me.CustomizationFields) + "' AND "
                            + " COLUMN_NAME = 'Code'";
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                            {
                                result = true;
                            }
                        }

                        sql = "SELECT COUNT(*) as Count FROM INFORMATION_SCHEMA.COLUMNS "
                            + " WHERE TABLE_NAME = '" + BxCoreUtility.DBTableName(TxDataSet.Me.Log) + "' AND "
                            + " COLUMN_NAME = 'Code'";
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                            {
                                result = true;
                            }
                        }

                        // These two checks go through the shared helper instead of inline SQL;
                        // passing false selects INFORMATION_SCHEMA.
                        if (!Framework_CheckDBFieldExists(tx, BxCoreUtility.DBTableName(TxDataSet.Me.CustomizationFields), BxCoreUtility.DBColumnName(TxDataSet.Me.CustomizationFields.FolderNameColumn), false))
                        {
                            result = true;
                        }
                        if (!Framework_CheckDBFieldExists(tx, BxCoreUtility.DBTableName(TxDataSet.Me.CustomizationFields), BxCoreUtility.DBColumnName(TxDataSet.Me.CustomizationFields.ProtectedColumn), false))
                        {
                            result = true;
                        }

                        sql = "SELECT COUNT(*) as Count FROM INFORMATION_SCHEMA.COLUMNS "
                            + " WHERE TABLE_NAME = '" + BxCoreUtility.DBTableName(TxDataSet.Me.CustSortingMethodDefinitions) + "' AND "
                            + " COLUMN_NAME = 'Code'";
                        using (TxISQLRecordset rs = tx.GetRecordset(sql))
                        {
                            if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                            {
                                result = true;
                            }
                        }
                    }
                    else if (BxCoreUtility.DBTYPE_HANA)
                    {
                        // On HANA the helper queries PUBLIC.TABLE_COLUMNS instead of
                        // INFORMATION_SCHEMA.
                        if (!Framework_CheckDBFieldExists(tx, BxCoreUtility.DBTableName(TxDataSet.Me.CustomizationFields), BxCoreUtility.DBColumnName(TxDataSet.Me.CustomizationFields.ProtectedColumn), true))
                        {
                            result = true;
                        }
                    }

                    tx.Commit();
                    return result;
                }
                catch
                {
                    tx.Rollback();
                    // A bare throw keeps the original exception and stack trace, unlike the
                    // wrapping used by most other methods.
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns false only when the catalog query returns a row whose count is 0; an empty
        /// result counts as present. It runs on the caller's transaction and neither commits nor
        /// rolls back, so the caller owns the outcome. isHana picks the catalog view, and both
        /// names are quote-escaped before going into the SQL.
        /// </summary>
        protected bool Framework_CheckDBFieldExists(BxIDALTransaction tx, string tableDBName, string fieldDBName, bool isHana = false)
        {
            string sql = "SELECT COUNT(*) as Count FROM ";
            sql += isHana ? "PUBLIC.TABLE_COLUMNS" : "INFORMATION_SCHEMA.COLUMNS";
            sql += string.Format(" WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}'", EscapeSqlLiteral(tableDBName), EscapeSqlLiteral(fieldDBName));

            using (TxISQLRecordset rs = tx.GetRecordset(sql))
            {
                if (!rs.EoF && rs.GetFieldInt("Count") == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Read-only lookup of one column-level preference for the given form, item, column and
        /// user; errors are rethrown unchanged.
        /// </summary>
        public virtual TxDataSet.ControlPreferencesRow ControlPreferences_GetByParameters(BxDBConnectionParams session, string formID, string itemID, string columnID, int userID)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.ControlPreferencesRow result = TxBOFactory.Me.GetControlPreferences(tx).GetControlPreference(formID, itemID, columnID, userID);
                    tx.Commit();
                    return result;
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }
        /// <summary>
        /// Stores width, visibility, visual index and caption for one control and user. The
        /// business object also receives the shared sequence service, which is created from this
        /// session if this is its first use.
        /// </summary>
        public virtual void ControlPreferences_Set(BxDBConnectionParams session, string formID, string itemID, string columnID, int userID,
                int width, bool visible, int visualIndex, string caption)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    TxBOFactory.Me.GetControlPreferences(tx).SetControlPreference(formID, itemID, columnID, userID,
                                                                        width, visible, visualIndex, caption, GetSequenceService(session));
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns all preference key and value pairs for this form and user on the current
        /// machine, because Environment.MachineName is part of the lookup. Rows are copied into a
        /// new dictionary; a key that repeats among the rows makes Add throw, which rolls back and
        /// rethrows.
        /// </summary>
        public Dictionary<string, string> FormPreferences_GetAll(BxDBConnectionParams session, string formID, int userID)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.FormPreferencesDataTable dt = TxBOFactory.Me.GetFormPreferences(tx).GetAllFormPreferences(Environment.MachineName, userID, formID);

                    Dictionary<string, string> result = new Dictionary<string, string>();
                    foreach (TxDataSet.FormPreferencesRow dr in dt)
                    {
                        result.Add(dr.Key, dr.Value);
                    }

                    tx.Commit();
                    return result;
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }
        /// <summary>
        /// Saves the whole dictionary for this form, user and machine in one read-write
        /// transaction. The commit follows only a successful SetAllFormPreferences call.
        /// </summary>
        public void FormPreferences_SetAll(BxDBConnectionParams session, string formID, int userID, Dictionary<string, string> values)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    TxBOFactory.Me.GetFormPreferences(tx).SetAllFormPreferences(Environment.MachineName, userID, formID, values, GetSequenceService(session));
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Checks whether a user query named name exists, using a read-write transaction. On
        /// failure the rethrown message is taken from the inner exception when there is one, which
        /// surfaces the underlying cause instead of a wrapper's message.
        /// </summary>
        public bool UserQueries_QueryExists(BxDBConnectionParams session, string name)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    bool result = TxBOFactory.Me.GetUserQueries(tx).QueryExists(name);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    string errorMessage = ex.Message;
                    if (ex.InnerException != null)
                        errorMessage = ex.InnerException.Message;
                    throw new Exception(errorMessage, ex);
                }
            }
        }

        /// <summary>
        /// Runs a user query by name with named parameters and returns the business object's result
        /// table. Error handling matches UserQueries_QueryExists.
        /// </summary>
        public BoUserQueries.ExecuteResultTable UserQueries_ExecuteGeneral(BxDBConnectionParams session, string name, Dictionary<string, object> parameters)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    BoUserQueries.ExecuteResultTable result = TxBOFactory.Me.GetUserQueries(tx).ExecuteGeneral(name, parameters);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    string errorMessage = ex.Message;
                    if (ex.InnerException != null)
                        errorMessage = ex.InnerException.Message;
                    throw new Exception(errorMessage, ex);
                }
            }
        }

        /// <summary>
        /// Installs or removes, depending on install, transaction-notification validation for
        /// definitions given as a list under addonPrefix, all in one read-write transaction.
        /// </summary>
        public virtual void TransactionNotificationValidation_Setup(BxDBConnectionParams session, List<BOTransactionNotificationDefinition> tnDefinitionSet, string addonPrefix, bool install)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    TxBOFactory.Me.GetTransactionNotificationValidation(tx).Setup(tnDefinitionSet, addonPrefix, install);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Same operation as the list overload, with the definitions supplied in a DataSet.
        /// </summary>
        public virtual void TransactionNotificationValidation_Setup(BxDBConnectionParams session, DataSet dset, string addonPrefix, bool install)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    TxBOFactory.Me.GetTransactionNotificationValidation(tx).Setup(dset, addonPrefix, install);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only lookup of the customization-field table for a module name.
        /// </summary>
        public TxDataSet.CustomizationFieldsDataTable MobileCustomization_GetFieldsForModule(BxDBConnectionParams session, string moduleName)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.CustomizationFieldsDataTable result = TxBOFactory.Me.GetMobileCustomization(tx).GetFieldsForModule(moduleName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only lookup of the sorting-method definitions for a module name.
        /// </summary>
        public TxDataSet.CustSortingMethodDefinitionsDataTable MobileCustomization_GetSortingMethodsForModule(BxDBConnectionParams session, string moduleName)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    TxDataSet.CustSortingMethodDefinitionsDataTable result = TxBOFactory.Me.GetMobileCustomization(tx).GetSortingMethodsForModule(moduleName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only call returning the list of strings the business object finds for prefix.
        /// </summary>
        public List<string> MobileCustomization_QueryWithPrefix(BxDBConnectionParams session, string prefix)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    List<string> result = TxBOFactory.Me.GetMobileCustomization(tx).QueryWithPrefix(prefix);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Prints a layout through an SBO DI transaction opened read-only, then commits. Copies,
        /// named parameters and printer options pass through unchanged.
        /// </summary>
        public void MobileCustomization_Print(BxDBConnectionParams session, string layoutName, string printerName, int copies, Dictionary<string, object> namedParameters, int printerAdvancedOptions)
        {
            using (BxISBODITransaction tx = StartSBODITransaction(session, true))
            {
                try
                {
                    TxBOFactory.Me.GetMobileCustomization(tx).Print(layoutName, printerName, copies, namedParameters, printerAdvancedOptions);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only lookup returning the int result for categoryName from the business object.
        /// </summary>
        public int UserQueries_FindCategory(BxDBConnectionParams session, string categoryName)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    int result = TxBOFactory.Me.GetUserQueries(tx).FindCategory(categoryName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Finds a query by category name and query name; the next overload takes a category id
        /// instead.
        /// </summary>
        public int UserQueries_FindQueryWithCategory(BxDBConnectionParams session, string categoryName, string queryName)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    int result = TxBOFactory.Me.GetUserQueries(tx).FindQueryWithCategory(categoryName, queryName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Same lookup as the overload above, with the category given by id.
        /// </summary>
        public int UserQueries_FindQueryWithCategory(BxDBConnectionParams session, int categoryId, string queryName)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    int result = TxBOFactory.Me.GetUserQueries(tx).FindQueryWithCategory(categoryId, queryName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Creates a query category through a writable SBO DI transaction, held here through the
        /// general transaction interface, and returns the business object's int result.
        /// </summary>
        public int UserQueries_CreateCategory(BxDBConnectionParams session, string categoryName)
        {
            using (BxIDALTransaction tx = StartSBODITransaction(session, false))
            {
                try
                {
                    int result = TxBOFactory.Me.GetUserQueries(tx).CreateCategory(categoryName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Adds a query to the category named categoryName. Like category creation, the write goes
        /// through an SBO DI transaction rather than ADO.NET.
        /// </summary>
        public void UserQueries_CreateQueryToCategory(BxDBConnectionParams session, string categoryName, string queryName, string query)
        {
            using (BxIDALTransaction tx = StartSBODITransaction(session, false))
            {
                try
                {
                    TxBOFactory.Me.GetUserQueries(tx).CreateQueryToCategory(categoryName, queryName, query);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Same as the overload above, with the category given by id.
        /// </summary>
        public void UserQueries_CreateQueryToCategory(BxDBConnectionParams session, int categoryId, string queryName, string query)
        {
            using (BxIDALTransaction tx = StartSBODITransaction(session, false))
            {
                try
                {
                    TxBOFactory.Me.GetUserQueries(tx).CreateQueryToCategory(categoryId, queryName, query);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Read-only query returning int-to-string entries for the queries under a category name.
        /// </summary>
        public Dictionary<int,string> UserQueries_QueryQueriesUnderCategory(BxDBConnectionParams session, string categoryName)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    Dictionary<int, string> result = TxBOFactory.Me.GetUserQueries(tx).QueryQueriesUnderCategory(categoryName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Same as the overload above, with the category given by id.
        /// </summary>
        public Dictionary<int, string> UserQueries_QueryQueriesUnderCategory(BxDBConnectionParams session, int categoryId)
        {
            using (BxIDALTransaction tx = StartADONETReadOnlyTransaction(session))
            {
                try
                {
                    Dictionary<int, string> result = TxBOFactory.Me.GetUserQueries(tx).QueryQueriesUnderCategory(categoryId);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Returns the query string for a query located by category name and query name, using a
        /// read-write ADO.NET transaction.
        /// </summary>
        public string UserQueries_GetQueryString(BxDBConnectionParams session, string categoryName, string queryName)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    string result = TxBOFactory.Me.GetUserQueries(tx).GetQueryString(categoryName, queryName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Same as the overload above, with the category given by id.
        /// </summary>
        public string UserQueries_GetQueryString(BxDBConnectionParams session, int categoryId, string queryName)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    string result = TxBOFactory.Me.GetUserQueries(tx).GetQueryString(categoryId, queryName);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Runs a query found by category name and query name with the given parameters and returns
        /// the rows as a DataTable, using a read-write transaction.
        /// </summary>
        public DataTable UserQueries_ExecuteQueryWithParameters(BxDBConnectionParams session, string categoryName, string queryName, Dictionary<string, object> parameters)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    DataTable result = TxBOFactory.Me.GetUserQueries(tx).ExecuteQueryWithParameters(categoryName, queryName, parameters);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Same as the overload above, with the category given by id.
        /// </summary>
        public DataTable UserQueries_ExecuteQueryWithParameters(BxDBConnectionParams session, int categoryId, string queryName, Dictionary<string, object> parameters)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    DataTable result = TxBOFactory.Me.GetUserQueries(tx).ExecuteQueryWithParameters(categoryId, queryName, parameters);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Runs a query identified by its id alone, without a category, and returns a DataTable.
        /// </summary>
        public DataTable UserQueries_ExecuteQueryWithParameters(BxDBConnectionParams session, int queryId, Dictionary<string, object> parameters)
        {
            using (BxIDALTransaction tx = StartADONETTransaction(session))
            {
                try
                {
                    DataTable result = TxBOFactory.Me.GetUserQueries(tx).ExecuteQueryWithParameters(queryId, parameters);
                    tx.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        #endregion
    }
}

/*
 * Inspects and changes SQL Server schema objects through one BxIDALTransaction, reading system
 * catalogs such as sysobjects, sysindexes and information_schema and running ALTER, DROP and
 * CREATE statements built as strings. Indexes are created either with plain SQL or through the
 * SAPbobsCOM UserKeysMD object, which needs a Company from a BxSBODITransaction or one passed in.
 * InstallIndexesAndForeignKeysPart1 drives the main sequence: drop indexes and default constraints
 * on tables whose columns change, let the parameters object remove constraints and foreign keys,
 * alter columns and reinstall foreign keys, then restore the defaults. Part2 adds the custom
 * constraints back afterwards.
 */
using System;
using System.Collections.Generic;
using TxDataSets;
using System.Data;
using BxDALInterfaces;
using BelvoTor;
using BxDALforSBODIAPI;
using SAPbobsCOM;
using TxLocalization;

namespace SylaTia
{
  public class BoDBValidation
  {
    /// <summary>
    /// Every method runs its SQL through this transaction, and CreateIndexWithSBO also casts it to
    /// BxSBODITransaction to reach its Company.
    /// </summary>
    private BxIDALTransaction myTransaction;

    public BoDBValidation (BxIDALTransaction transaction)
    {
      myTransaction = transaction;
    }

    /// <summary>
    /// An empty column list returns false without querying. Otherwise the method looks for any
    /// object whose parent is the table and whose name matches %table%column% for at least one
    /// column. For example, table T with columns A and B gives two LIKE terms joined by OR. The
    /// match is on names only, so any child object whose name holds both strings counts.
    /// </summary>
    public virtual bool IsColumnUsedInAConstraint (DataTable table, List<DataColumn> columns)
    {
      if (columns.Count == 0)
        return false;

      string sql = "SELECT 1 FROM sysobjects WHERE parent_obj = " + "(SELECT id FROM sysobjects WHERE name = " + BxCoreUtility.ToSQLString (
          BxCoreUtility.DBTableName (table)) + ")  AND (";

      // The flag starts false and is set on the first column, so " OR " goes before every term
      // except the first.
      bool firstTime = false;
      foreach (DataColumn column in columns) {
        if (!firstTime) {
          firstTime = true;
        } else {
          sql += " OR ";
        }

        sql += "(name LIKE " + BxCoreUtility.ToSQLString ("%" + BxCoreUtility.DBTableName (table) + "%" + BxCoreUtility.GetNormalizedColumnName (column) + "%") + ") ";
      }

      sql += ")";

      // Only the presence of a row matters: EoF right after the query means nothing matched.
      using (TxISQLRecordset recordSet = myTransaction.GetRecordset (sql))
        return ! recordSet.EoF;
    }

    /// <summary>
    /// Non-text columns return false at once. For a text column the live type is read as
    /// DATA_TYPE(length) and compared with nvarchar(n) built from the DataColumn's max length. A
    /// column of max length 50 stored as nvarchar(50) returns false, while nvarchar(30) or
    /// varchar(50) returns true.
    /// </summary>
    protected virtual bool ColumnNeedsAlterType (DataColumn column)
    {
      if (! BxCoreUtility.IsTextColumn (column))
        return false;

      string sDataType = "nvarchar(" + (BxCoreUtility.GetDataColumnMaxLength (column)).ToString () + ")";

      string sql = "SELECT DATA_TYPE + '(' + cast(CHARACTER_MAXIMUM_LENGTH as nvarchar) + ')' as dataType  FROM information_schema.Columns  WHERE TABLE_NAME = " + BxCoreUtility.ToSQLString (
          BxCoreUtility.DBTableName (column.Table)) + " AND COLUMN_NAME = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBColumnName (column));
      using (TxISQLRecordset recordSet = myTransaction.GetRecordset (sql))
        return recordSet.GetFieldString ("dataType").Trim () != sDataType;
    }

    /// <summary>
    /// Selects the name of the default constraint (sysobjects xtype D) on the table whose colid
    /// matches this column's syscolumns entry. RemoveDefaultConstraint and GetDefaultConstraintName
    /// both use this query to test for the constraint and to fetch it.
    /// </summary>
    protected virtual string GetSQLQuery_SelectDefaultConstraint (DataColumn col)
    {
      return "SELECT name FROM sysobjects JOIN sysconstraints on sysobjects.id = sysconstraints.constid WHERE parent_obj = (SELECT id FROM sysobjects WHERE name = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBTableName (col.Table)) + ") AND xtype = " + BxCoreUtility.ToSQLString ("D") + " AND colid = ( SELECT colid FROM syscolumns WHERE syscolumns.id = sysconstraints.id AND name = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBColumnName (col)) + ")";
    }

    /// <summary>
    /// Returns the name from the first row, or null when no default constraint matches.
    /// </summary>
    protected virtual string GetDefaultConstraintName (DataColumn col)
    {
      string sql = GetSQLQuery_SelectDefaultConstraint (col);
      using (TxISQLRecordset recordSet = myTransaction.GetRecordset (sql)) {
        if (recordSet.EoF)
          return null;
        else
          return recordSet.GetFieldString ("name");
      }
    }

    /// <summary>
    /// Returns whether a default constraint was found. When one is, the Dflt value in CUFD for this
    /// table and alias is cleared first. The constraint name is then looked up again and dropped
    /// with ALTER TABLE, and an empty name skips the drop. A true result tells the caller to queue
    /// the column for SetDefaultConstraint later.
    /// </summary>
    protected virtual bool RemoveDefaultConstraint (DataColumn col)
    {
      string sql = GetSQLQuery_SelectDefaultConstraint (col);
      bool constraintFound;
      using (TxISQLRecordset recordSet = myTransaction.GetRecordset (sql))
        constraintFound = ! recordSet.EoF;

      if (constraintFound) {
        sql = "UPDATE CUFD SET Dflt = NULL " + " WHERE TableID = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBTableName (col.Table)) + " AND AliasID = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBColumnName (col));

        // The empty using block runs the statement and disposes the recordset at once; every
        // update and DDL statement in this class is run this way.
        using (myTransaction.GetRecordset (sql)) {
        }
        string name = GetDefaultConstraintName (col);
        if (! BxCoreUtility.IsEmpty (name)) {
          sql = "ALTER TABLE " + BxCoreUtility.QDBTableName (col.Table) + " DROP CONSTRAINT " + name;
          using (myTransaction.GetRecordset (sql)) {
          }
        }

      }
      return constraintFound;
    }

    /// <summary>
    /// The reinstalled default is the value from GetDefaultValue, quoted (NULL when empty), written to
    /// both CUFD and the new constraint.
    /// </summary>
    protected virtual void SetDefaultConstraint (DataColumn col)
    {
      string defValue = BxUtility.GetDefaultValue (col);
      defValue = BxCoreUtility.IsEmpty (defValue) ? "NULL" : BxCoreUtility.ToSQLString (defValue);
      string sql = "UPDATE CUFD SET Dflt = " + (defValue) + " WHERE TableID = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBTableName (col.Table)) + " AND AliasID = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBColumnName (col));

      using (myTransaction.GetRecordset (sql)) {
      }

      // The name is built as DF_table_column, so table T and column C give DF_T_C.
      string constraintName = "DF_" + BxCoreUtility.DBTableName (col.Table) + "_" + BxCoreUtility.DBColumnName (col);
      sql = "ALTER TABLE " + BxCoreUtility.QDBTableName (col.Table) + " ADD CONSTRAINT " + constraintName + " DEFAULT (" + defValue + ") FOR " + BxCoreUtility.DBColumnName (col);
      using (myTransaction.GetRecordset (sql)) {
      }
    }

    /// <summary>
    /// A non-null recordSet is reused through DoQuery, so GetMissingIndexes can test many indexes
    /// on one recordset; with null a new one is opened and disposed. The name may match the bare
    /// index name or the table name prefixed to it, so table T with index IX finds either IX or
    /// TIX. Rows with any of the three status bits set are excluded.
    /// </summary>
    protected virtual bool IndexExists (BxIndexData id, TxISQLRecordset recordSet)
    {
      string sql = "SELECT i.name FROM sysindexes i, sysobjects o " + " where i.id = o.id " + " AND o.name = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBTableName (id.Table)) + " and (i.status & 64) = 0 and (i.status & 8388608) = 0 and (i.status & 16777216)= 0 and (i.name = " + BxCoreUtility.ToSQLString (id.Name) + " or i.name = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBTableName (id.Table) + id.Name) + ") ";
      if (recordSet != null) {
        recordSet.DoQuery (sql);
        return ! recordSet.EoF;
      } else
        using (TxISQLRecordset rs = myTransaction.GetRecordset (sql)) {
          return ! rs.EoF;
        }
    }

    protected virtual bool IndexExists (BxIndexData id)
    {
      return IndexExists (id, null);
    }

    /// <summary>
    /// Acts only when IndexExists finds the index, then tries both name forms that IndexExists
    /// accepts. Exceptions from each DROP are caught and discarded, so a failure of the first form
    /// does not stop the second.
    /// </summary>
    public virtual void RemoveIndexWithSQL (BxIndexData id)
    {
      if (IndexExists (id)) {
        string sql = "DROP INDEX " + BxCoreUtility.QDBTableName (id.Table) + "." + id.Name;
        try {
          using (myTransaction.GetRecordset (sql)) {
          }
        } catch (Exception ex) {
        }
        sql = "DROP INDEX " + BxCoreUtility.QDBTableName (id.Table) + ".[" + BxCoreUtility.DBTableName (id.Table) + id.Name + "]";
        try {
          using (myTransaction.GetRecordset (sql)) {
          }
        } catch (Exception ex) {
        }
      }
    }

    /// <summary>
    /// Throws unless the transaction implements BxISBODITransaction, then takes the Company from it
    /// and hands off to the static overload that CreateIndexWithSBO88 also uses.
    /// </summary>
    public virtual void CreateIndexWithSBO (BxIndexData id)
    {
      if (! (myTransaction is BxISBODITransaction))
        throw new Exception ("CreateIndexWithSBO can only be called within an SBO transaction!");

      Company comp = ((BxSBODITransaction)myTransaction).Company;
      BxCoreUtility.DebugWriteLine ("Creating index with SBO: " + id.Name + " on " + BxCoreUtility.TableName (id.Table));
      CreateIndexWithSBO (id, comp);
    }

    public static void CreateIndexWithSBO88 (BxIndexData id, Company comp)
    {
      BxCoreUtility.DebugWriteLine ("Creating index with SBO 8.8: " + id.Name + " on " + BxCoreUtility.TableName (id.Table));
      CreateIndexWithSBO (id, comp);
    }

    /// <summary>
    /// An index with no columns is skipped without error. The first column fills the current
    /// Elements entry, and each further column first calls Elements.Add to open a new one, so three
    /// columns need two Add calls.
    /// </summary>
    private static void CreateIndexWithSBO (BxIndexData id, Company comp)
    {
      if (id.Columns.Count == 0)
        return;

      UserKeysMD userKeyMD = (UserKeysMD)comp.GetBusinessObject (BoObjectTypes.oUserKeys);

      userKeyMD.KeyName = id.Name;
      userKeyMD.Unique = id.IsUnique ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
      userKeyMD.TableName = BxCoreUtility.TableName (id.Table);
      userKeyMD.Elements.ColumnAlias = BxCoreUtility.ColumnNameWithoutU_Prefix (id.Columns [0]);
      for (int i = 1; i < id.Columns.Count; i++) {
        DataColumn column = id.Columns [i];
        userKeyMD.Elements.Add ();
        userKeyMD.Elements.ColumnAlias = BxCoreUtility.ColumnNameWithoutU_Prefix (column);
      }

      // The COM object is released before the return code is checked, so it is freed whether Add
      // succeeds or not. A nonzero code becomes an exception carrying the code and the company's
      // last error description.
      int lRetCode = userKeyMD.Add ();
      if (System.Runtime.InteropServices.Marshal.IsComObject (userKeyMD)) System.Runtime.InteropServices.Marshal.ReleaseComObject (userKeyMD);
      if (lRetCode != 0)
        throw new Exception (lRetCode + " " + comp.GetLastErrorDescription ());
    }

    /// <summary>
    /// First drops any index of the same bare name on the table, so creating it replaces the old
    /// one. Key columns are then comma-separated, and an INCLUDE list is added only when Includes
    /// is non-empty. Columns A, B with include C give CREATE INDEX [N] ON table(A, B) INCLUDE (C).
    /// </summary>
    protected virtual void CreateIndexWithSQL (BxIndexData id)
    {
      string sql = "IF EXISTS (SELECT 1 FROM sysindexes " + " WHERE id = (SELECT id FROM sysobjects WHERE name = " + BxCoreUtility.ToSQLString (BxCoreUtility.DBTableName (id.Table)) + ") AND name = " + BxCoreUtility.ToSQLString (id.Name) + ") DROP INDEX [" + id.Name + "] ON " + BxCoreUtility.QDBTableName (id.Table);

      using (myTransaction.GetRecordset (sql)) {
      }

      sql = "CREATE INDEX [" + id.Name + "] ON " + BxCoreUtility.QDBTableName (id.Table) + "(";
      bool firstTime = true;

      foreach (DataColumn column in id.Columns) {
        if (firstTime) {
          sql += BxCoreUtility.DBColumnName (column);
          firstTime = false;
        } else {
          sql += ", " + BxCoreUtility.DBColumnName (column);
        }
      }

      sql += ")";

      if (id.Includes.Count > 0) {
        sql += " INCLUDE (";
        firstTime = true;

        foreach (DataColumn column in id.Includes) {
          if (firstTime) {
            sql += BxCoreUtility.DBColumnName (column);
            firstTime = false;
          } else {
            sql += ", " + BxCoreUtility.DBColumnName (column);
          }
        }
        sql += ")";
      }
      using (myTransaction.GetRecordset (sql)) {
      }
    }

    /// <summary>
    /// Progress callbacks are checked for null before every call, so a caller may pass none.
    /// </summary>
    public delegate void ProgressBarSetTextCallback (string text);

    public delegate void ProgressBarIncrement ();

    /// <summary>
    /// Determines the tables within the list of dataSets that need a table alteration.
    /// For those tables the affected indexes and default constraints are removed prior to the alteration.
    /// The removed default constraints are returned so that they can be reinstalled after the alteration.
    /// </summary>
    /// <param name="dataSets"></param>
    /// <param name="defaultConstraintsToReinstall"></param>
    /// <returns></returns>
    protected virtual int RemoveIndexesAndDefaultConstraintsForTablesWhereNeeded (List<BxIDataSet> dataSets, out List<DataColumn> defaultConstraintsToReinstall)
    {
      // The count is the number of tables touched. A table counts when one of its
      // AlterTableNeededColumns fails ColumnNeedsAlterType, or, failing that, when a default
      // constraint was removed from it.
      int count = 0;
      defaultConstraintsToReinstall = new List<DataColumn> ();

      foreach (BxIDataSet dataSet in dataSets) {
        foreach (DataTable table in dataSet.Tables) {
          bool tableNeedsAlterTable = false;

          foreach (DataColumn column in dataSet.AlterTableNeededColumns) {
            // One mismatching column is enough to treat the whole table as altered, so the scan
            // stops there.
            if (column.Table == table && ColumnNeedsAlterType (column)) {
              tableNeedsAlterTable = true;
              break;
            }
          }

          if (tableNeedsAlterTable) {
            count++;

            // Per table, this list keeps an index that covers several altered columns, as key or
            // include, from being dropped more than once.
            List<BxIndexData> removedIndexes = new List<BxIndexData> ();
            foreach (DataColumn column in dataSet.AlterTableNeededColumns) {
              if (column.Table == table) {
                foreach (BxIndexData index in dataSet.Indexes) {
                  if (index.Table == table) {
                    if (index.Columns.Contains (column) || index.Includes.Contains (column)) {
                      if (! removedIndexes.Contains (index)) {
                        RemoveIndexWithSQL (index);
                        removedIndexes.Add (index);
                      }
                    }
                  }
                }
                // Only columns with a default value or NOT NULL are checked. A column already
                // queued is not checked again, and a column is queued only when a constraint was
                // actually dropped.
                if (! BxCoreUtility.IsEmpty (column.DefaultValue) || ! column.AllowDBNull) {
                  if (! defaultConstraintsToReinstall.Contains (column) && RemoveDefaultConstraint (column)) {
                    defaultConstraintsToReinstall.Add (column);
                  }
                }
              }
            }
          } else {
            // Tables without a type mismatch keep their indexes but still lose the default
            // constraints of listed columns. The table counts only if at least one was removed.
            bool foundDefaultsToRemove = false;
            foreach (DataColumn column in dataSet.AlterTableNeededColumns) {
              if (column.Table == table) {
                if (! BxCoreUtility.IsEmpty (column.DefaultValue) || ! column.AllowDBNull) {
                  if (! defaultConstraintsToReinstall.Contains (column) && RemoveDefaultConstraint (column)) {
                    defaultConstraintsToReinstall.Add (column);
                    foundDefaultsToRemove = true;
                  }
                }
              }
            }
            if (foundDefaultsToRemove) {
              count++;
            }
          }
        }
      }
      return count;
    }

    protected virtual void ReinstallDefaultConstraints (List<DataColumn> defaultConstraintsToReinstall)
    {
      // A null or empty list does nothing; otherwise each default is reinstalled in list order.
      if (defaultConstraintsToReinstall != null && defaultConstraintsToReinstall.Count > 0) {
        foreach (DataColumn column in defaultConstraintsToReinstall) {
          SetDefaultConstraint (column);
        }
      }
    }

    public virtual List<BxIndexData> GetMissingIndexes (List<BxIDataSet> dataSets)
    {
      List<BxIndexData> missingIndexes = new List<BxIndexData> ();
      // One recordset opened with null SQL is reused by IndexExists for every index. Manual
      // indexes are never reported as missing.
      using (TxISQLRecordset recordSet = myTransaction.GetRecordset (null))
        // do it with a single SQL statement per index
        foreach (BxIDataSet dataSet in dataSets) {
          foreach (BxIndexData index in dataSet.Indexes) {
            if (! index.IsManual && ! IndexExists (index, recordSet)) {
              missingIndexes.Add (index);
            }
          }
        }
      return missingIndexes;
    }

    // assumes you are only installing indexes newly to be installed in an addon, above SBO 8.8

    protected virtual void InstallMissingIndexesSQL (List<BxIndexData> missingIndexes, ProgressBarSetTextCallback progressBarSetText, ref int step, int stepCount)
    {
      // Manual indexes are skipped without advancing step. Otherwise step is incremented before
      // formatting and after each index is created, so starting at 3 with two indexes shows 4 and
      // then 5.
      foreach (BxIndexData index in missingIndexes) {
        if (! index.IsManual) {
          CreateIndexWithSQL (index);
          if (progressBarSetText != null)
            progressBarSetText (F.InstallingIndexesFormat (++step, stepCount));
        }
      }
    }

    /**assumes you are only installing indexes newly to be installed in an addon, for SBO 8.8 and under**/

    public virtual void InstallMissingIndexesSBO (List<BxIndexData> missingIndexes, ProgressBarSetTextCallback progressBarSetText, ProgressBarIncrement progressBarIncrement, ref int step, int stepCount)
    {
      // Here the progress updates come before the index is created, and the text adds table and
      // index names. An exception from CreateIndexWithSBO ends the loop with step already counting
      // the failed index.
      foreach (BxIndexData index in missingIndexes) {
        if (! index.IsManual) {
          if (progressBarIncrement != null)
            progressBarIncrement ();
          if (progressBarSetText != null) {
            progressBarSetText (F.InstallingIndexesFormat (++step, stepCount) + " : " + BxCoreUtility.DBTableName (index.Table) + " - " + index.Name);
          }
          CreateIndexWithSBO (index);
        }
      }
    }

    // assumes you are only installing indexes newly to be installed in an addon, for SBO 8.8 and under

    public static void InstallMissingIndexesSBO88 (List<BxIndexData> missingIndexes, ProgressBarSetTextCallback progressBarSetText, ProgressBarIncrement progressBarIncrement, ref int step, int stepCount, Company comp)
    {
      // This static variant needs no transaction: it uses the given Company and follows the same
      // order as InstallMissingIndexesSBO.
      foreach (BxIndexData index in missingIndexes) {
        if (! index.IsManual) {
          if (progressBarIncrement != null)
            progressBarIncrement ();
          if (progressBarSetText != null)
            progressBarSetText (F.InstallingIndexesFormat (++step, stepCount) + " : " + BxCoreUtility.DBTableName (index.Table) + " - " + index.Name);
          CreateIndexWithSBO88 (index, comp);
        }
      }
    }

    public virtual void InstallIndexesAndForeignKeysPart1 (TxIndexAndFKParameters parameters, ProgressBarIncrement progressBarIncrement, ProgressBarSetTextCallback progressBarSetText)
    {
      List<DataColumn> defaultConstraintsToReinstall;
      // The defaults removed here are held until the end, so they are restored only after the
      // columns have their new types and the foreign keys are back.
      int removeCount = RemoveIndexesAndDefaultConstraintsForTablesWhereNeeded (parameters.DataSets, out defaultConstraintsToReinstall);
      parameters.RemoveCustomConstraints (myTransaction);
      if (removeCount > 0) {
        // need to remove foreign keys because columns (which are always to x_id here) that have foreign keys definitely requiring a table update will be removed and readded for x_id changes
        parameters.RemoveForeignKeys (myTransaction);
      }
      // Both callbacks must be non-null for either to be called.
      if (progressBarIncrement != null && progressBarSetText != null) {
        progressBarIncrement ();
        progressBarSetText (F.AlteringColumnTypes);
      }
      parameters.AlterColumns (myTransaction);

      if (progressBarIncrement != null && progressBarSetText != null) {
        progressBarIncrement ();
        progressBarSetText (F.InstallingIndexesConstraintsAndForeignKeys);
      }

      // add constraints because constraints to items that are automatically created in the table as a wrapper around adding free text constraints should be added BEFORE installing addon indexes because otherwise would'nt be able to check for existing indexes with all fields in that wrapper addon free text definition including constraints that are not added yet.
      // add foreign keys because they in turn generate default indexes on the columns they reference that need to be present when searching for APP-defined missing indexes as well. also adding foreign keys may wrap a separate pair of freetext definitions that need to be added for checking with freetext definitions
      parameters.InstallForeignKeys (myTransaction);

      // Restoring the defaults comes last, after AlterColumns and InstallForeignKeys.
      ReinstallDefaultConstraints (defaultConstraintsToReinstall);
    }

    public virtual void InstallIndexesAndForeignKeysPart2 (TxIndexAndFKParameters parameters, ProgressBarIncrement progressBarIncrement, ProgressBarSetTextCallback progressBarSetText)
    {
      // Only reinstalls the custom constraints that Part1 removed; the progress arguments are not
      // used.
      parameters.InstallCustomConstraints (myTransaction);
    }

    public virtual bool CheckIfForeignKeyPresent (string fkName)
    {
      // True when sysobjects has a foreign key (xtype F) with exactly this name.
      string sql = "select 1 from sysobjects where name = " + BxCoreUtility.ToSQLString (fkName) + " and xtype = 'F'";
      using (TxISQLRecordset rs = myTransaction.GetRecordset (sql)) {
        return ! rs.EoF;
      }
    }

    public virtual string GetDatabaseVersion ()
    {
      string sql;
      // On HANA the column is quoted and CINF is qualified with the company database from the
      // connection parameters; other databases use the plain query.
      if (BxCoreUtility.DBTYPE_HANA) {
        sql = "SELECT TOP 1 \"Version\" FROM \"" + myTransaction.DBConnectionParams.CompanyDB + "\".CINF";
      } else {
        sql = "SELECT TOP 1 Version FROM CINF";
      }
      // Returns the integer Version of the first row as a string, or null when CINF has no rows.
      string version = null;
      using (TxISQLRecordset rs = myTransaction.GetRecordset (sql)) {
        if (! rs.EoF) {
          version = BxCoreUtility.IntToString (rs.GetFieldInt ("Version"));
        }
      }
      return version;
    }

  }
}

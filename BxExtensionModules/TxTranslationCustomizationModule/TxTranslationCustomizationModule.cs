/*
 * Reads and writes translation rows in one database table, each query scoped to the add-on name
 * captured when the module is built. Nearly every method opens its own transaction, builds its
 * WHERE clause from BxCoreUtility clause helpers, commits on success, and on failure rolls back
 * and rethrows a new Exception that wraps the original. LoadCustomizedTranslations nests the rows
 * as resource file, then culture, then key and value, letting a user-specific row win over a "*"
 * row for the same key. InsertOrUpdateAllRowsForFileAndCulture copies entries from a resource file
 * into non-customized "*" rows, and the CSV methods round-trip the rows as tab-separated text.
 * Both of those writers number their new rows starting one sequence step past QueryMaxCode.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TxDataSets;

using System.Windows.Forms;
using System.Globalization;
using AlbeTix;
using BxDALInterfaces;
using BelvoTor;
using BxDALforADONET;
using TXResxTextResource = BelvoTor.TXResxTextResource;
using TranslationCustomizationDataTable = TxDataSets.TxDataSet.TranslationCustomizationDataTable;
using TranslationCustomizationRow = TxDataSets.TxDataSet.TranslationCustomizationRow;
using System.IO;

namespace BxExtensionModules.TxTranslationCustomizationModule
{
    /// <summary>
    /// Class that implements/wraps business logic functions for the translation customization
    /// </summary>
    public partial class TxTranslationCustomizationModule
    {
        /// <summary>
        /// Gets the <see cref="AlbeTix.BxApplication"/> instance.
        /// </summary>
        public BxApplication App { get { return myApp; } }

        /// <summary>
        /// The add-on name, as retrieved from the database configuration
        /// </summary>
        protected string myAddOnName;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="app">The BxApplication instance.</param>
        public TxTranslationCustomizationModule(BxApplication app)
        {
            // App, and every query below, reads the connection parameters through this stored
            // application.
            myApp = app;

            // The resource manager's debugging flag is saved here, switched off while the add-on
            // name is read, and then set back to its earlier value.
            bool initDebugging = BxResourceManagerSet.Me.Debugging;
            BxResourceManagerSet.Me.Debugging = false;

            // This name is added to every WHERE clause except those in QueryLanguages and
            // QueryResourceFileNames, so those queries see only this add-on's rows.
            myAddOnName = myApp.ShortAddonNameNonTranslated;

            BxResourceManagerSet.Me.Debugging = initDebugging;
        }
        /// <summary>
        /// Queries the maximum code value from the customized translation table and returns it's numeric representation
        /// </summary>
        /// <returns></returns>
        public virtual string QueryMaxCode()
        {
            // Stays null if no row is read; the empty check below replaces it with the sequence
            // string for zero.
            string sCode = null;

            // The using block disposes the transaction even when the catch rethrows.
            using (BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, true))
            {
                try
                {
                    string sql;

                    // Codes are strings, so MAX would compare them as text; padding each code to 8
                    // digits makes text order match numeric order. For example, "9" and "10"
                    // become "00000009" and "00000010", so the maximum is "00000010" and not "9".
                    if (BxCoreUtility.DBTYPE_HANA)
                    {
                        /// Use LPAD on HANA, because we don't have RIGHT
                        sql = "SELECT Max(lpad(" + BxCoreUtility.DBColumnName(TxDataSet.Me.TranslationCustomization.CodeColumn) +
                        ", " + 8 + ", '0')) as \"Code\" FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.TranslationCustomization);
                    }
                    else
                    {

                        // REPLICATE puts eight zeros in front and RIGHT keeps the last 8
                        // characters, so code "42" becomes "0000000042" and then "00000042".
                        sql = "SELECT Max(RIGHT(REPLICATE('0', " + 8 + ") + " + BxCoreUtility.DBColumnName(TxDataSet.Me.TranslationCustomization.CodeColumn) +
                        ", " + 8 + ")) as Code FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.TranslationCustomization);
                    }

                    // The recordset is disposed at the end of this block, before the commit.
                    using (TxADONETRecordset rs = new TxADONETRecordset(trans, sql))
                    {
                        // MAX returns a single row; on an empty table its value is NULL, and the
                        // empty check below handles that case.
                        if (!rs.EoF)
                        {
                            sCode = rs.GetFieldString("Code");
                        }
                    }
                    // With no rows, callers still get a valid code string to increment, so their
                    // first new row receives the first code after zero.
                    if (BxCoreUtility.IsEmpty(sCode))
                        sCode = BxADONETSequenceService.NumericSequenceToStringStatic(0);

                    trans.Commit();

                    return sCode;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    // The original exception is kept as the inner exception, but callers catching
                    // a specific exception type only see a plain Exception.
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Gets all different languages of the customized translations
        /// </summary>
        /// <returns></returns>
        public virtual List<string> QueryLanguages()
        {
            // The add-on is not filtered here, so languages from all add-ons in the table are
            // returned.
            using (BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, true))
            {
                try
                {
                    List<string> list = new List<string>();

                    string languageCol = BxCoreUtility.DBColumnName(TxDataSet.Me.TranslationCustomization.LanguageColumn);
                    // DISTINCT returns each language once; no ORDER BY is given, so the list comes
                    // back in whatever order the database uses.
                    string sql = "SELECT DISTINCT " + languageCol + " FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.TranslationCustomization);

                    TxADONETRecordset rs = new TxADONETRecordset(trans, sql);

                    while (!rs.EoF)
                    {
                        // The value is read back by the same column name used in the SELECT.
                        string lang = rs.GetFieldString(languageCol);
                        list.Add(lang);
                        rs.MoveNext();
                    }

                    // The transaction is committed even though it only reads.
                    trans.Commit();
                    return list;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Gets all different resources files for the customized translations
        /// </summary>
        /// <returns></returns>
        public virtual List<string> QueryResourceFileNames()
        {
            // As with the languages query, the add-on is not filtered, so file names from every
            // add-on are listed.
            using (BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, true))
            {
                try
                {
                    List<string> list = new List<string>();

                    string resxCol = BxCoreUtility.DBColumnName(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn);
                    // DISTINCT gives each resource file name once, in no set order.
                    string sql = "SELECT DISTINCT " + resxCol + " FROM " + BxCoreUtility.QDBTableName(TxDataSet.Me.TranslationCustomization);

                    TxADONETRecordset rs = new TxADONETRecordset(trans, sql);

                    while (!rs.EoF)
                    {
                        string resxFile = rs.GetFieldString(resxCol);
                        list.Add(resxFile);
                        rs.MoveNext();
                    }

                    trans.Commit();
                    return list;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// QueryForFilters
        /// </summary>
        /// <param name="keyFilter"></param>
        /// <param name="valueFilter"></param>
        /// <param name="userFilter"></param>
        /// <param name="languageFilter"></param>
        /// <param name="customizedFilter"></param>
        /// <param name="resourceFileFilter"></param>
        /// <param name="displayOriginal"></param>
        /// <param name="top"></param>
        /// <returns></returns>
        public virtual TranslationCustomizationDataTable CustomizedTranslationsQueryForFilters(
            string keyFilter,
            string valueFilter,
            string userFilter,
            string languageFilter,
            TxDataSet.VVBoolFilterEnum customizedFilter,
            string resourceFileFilter,
            bool displayOriginal,
            int top)
        {
            // Unlike the queries above, this transaction is not in a using block; it is rolled
            // back in the catch.
            BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, true);
            try
            {
                // Every optional filter below is ANDed onto this add-on clause, so an empty filter
                // string simply adds nothing.
                string whereClause = BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.AddOnColumn, myAddOnName);

                if (!BxCoreUtility.IsEmpty(keyFilter))
                {
                    // A user's "*" wildcard becomes the SQL "%" wildcard, so "Btn*" matches every
                    // key that starts with "Btn"; other characters, such as "_", go through to
                    // LIKE unchanged.
                    whereClause += " AND " + BxCoreUtility.ClauseLIKE(TxDataSet.Me.TranslationCustomization.KeyColumn, keyFilter.Replace("*", "%"));
                }

                if (!BxCoreUtility.IsEmpty(valueFilter))
                {
                    // The value filter is turned into a LIKE pattern in the same way as the key
                    // filter.
                    whereClause += " AND " + BxCoreUtility.ClauseLIKE(TxDataSet.Me.TranslationCustomization.ValueColumn, valueFilter.Replace("*", "%"));
                }
                if (!BxCoreUtility.IsEmpty(languageFilter))
                {
                    // With displayOriginal set, en-US rows are returned alongside the chosen
                    // language; for example, "de-DE" yields rows where Language is de-DE or en-US.
                    if (displayOriginal)
                        whereClause += " AND (" + BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.LanguageColumn, languageFilter) + " OR " +
                                   BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.LanguageColumn, "en-US") + ")";
                    else
                        whereClause += " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.LanguageColumn, languageFilter);
                }
                if (!BxCoreUtility.IsEmpty(resourceFileFilter))
                {
                    whereClause += " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, resourceFileFilter);
                }
                // Both disables the filter; Yes selects rows where Customized is true, and any
                // other value selects rows where it is false.
                if (customizedFilter != TxDataSet.VVBoolFilterEnum.Both) // The filter is on
                {
                    whereClause += " AND " + BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.CustomizedColumn, customizedFilter == TxDataSet.VVBoolFilterEnum.Yes ? true : false);
                }

                if (!BxCoreUtility.IsEmpty(userFilter))
                {
                    // Rows with user code "*" apply to every user, so they are returned along with
                    // the named user's rows.
                    whereClause += " AND " + "(" + BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.UserCodeColumn, userFilter) + " OR " +
                    BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.UserCodeColumn, "*") + ")";
                }

                // Sorting by key and then language puts all language versions of a key next to
                // each other.
                string finalOrderBy = BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.KeyColumn) + ", " +
                                        BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.LanguageColumn);

                // The top argument goes straight to QueryDataTable as the row limit.
                TranslationCustomizationDataTable dataTable = trans.QueryDataTable<TranslationCustomizationDataTable>(whereClause, finalOrderBy, top);
                trans.Commit();
                return dataTable;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// CustomizedTranslationsQuery
        /// </summary>
        /// <param name="userCode">user code if we should only load localized
        /// resources for a certain role</param>
        /// <param name="onlyCustomized">indicate if only customized values are loaded</param>
        /// <returns>data table for the localized texts</returns>
        protected virtual TranslationCustomizationDataTable CustomizedTranslationsQuery(string userCode, bool onlyCustomized)
        {
            BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, true);
            try
            {
                // The Customized column must equal onlyCustomized, so false selects only
                // non-customized rows and does not mean all rows.
                string whereClause = BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.CustomizedColumn, onlyCustomized) + " AND " +
                            BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.AddOnColumn, myAddOnName);

                if (!BxCoreUtility.IsEmpty(userCode))
                {
                    // As in the filter query, rows with user code "*" are included together with
                    // the given user's rows.
                    whereClause += " AND " + "(" + BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.UserCodeColumn, userCode) + " OR " +
                    BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.UserCodeColumn, "*") + ")";
                }

                // The rows come back grouped by file and language, but the order of the "*" row
                // and a user row for one key is not set; LoadCustomizedTranslations handles either
                // order.
                string orderBy = BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn) + ", " +
                                 BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.LanguageColumn) + ", " +
                                 BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.KeyColumn);

                TranslationCustomizationDataTable dataTable = trans.QueryDataTable<TranslationCustomizationDataTable>(whereClause, orderBy);
                trans.Commit();
                return dataTable;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// LoadCustomizedTranslations
        /// Returns a Dictionary containing the Resource file, the localized strings,
        /// and the comments of each translation
        /// </summary>
        /// <param name="userCode">user code if we should only load localized
        /// resources for a certain role</param>
        /// <param name="onlyCustomized">indicate if only customized values are loaded</param>
        /// <returns>the dictionary with localized resources</returns>
        public virtual BxDictionary<string, BxDictionary<CultureInfo, BxDictionary<string, string>>> LoadCustomizedTranslations(string userCode, bool onlyCustomized)
        {
            // The outer key is the resource file name, then the culture, then the translation key
            // mapped to its value.
            BxDictionary<string, BxDictionary<CultureInfo, BxDictionary<string, string>>> dict = new BxDictionary<string, BxDictionary<CultureInfo, BxDictionary<string, string>>>();

            // This loads only the rows allowed by userCode and onlyCustomized, restricted to this
            // add-on.
            TranslationCustomizationDataTable table = CustomizedTranslationsQuery(userCode, onlyCustomized);

            foreach (TranslationCustomizationRow row in table)
            {
                BxDictionary<CultureInfo, BxDictionary<string, string>> resourceDictionary;
                // Each dictionary level is created the first time a file or culture appears, so
                // the nesting has no empty entries.
                if (dict.ContainsKey(row.ResourceFileName))
                    resourceDictionary = dict[row.ResourceFileName];
                else
                {
                    resourceDictionary = new BxDictionary<CultureInfo, BxDictionary<string, string>>();
                    dict.Add(row.ResourceFileName, resourceDictionary);
                }

                // Language must be a culture name that CultureInfo accepts; an unknown name throws
                // and stops the whole load.
                CultureInfo culture = new CultureInfo(row.Language);
                BxDictionary<string, string> cultureDictionary;
                if (resourceDictionary.ContainsKey(culture))
                    cultureDictionary = resourceDictionary[culture];
                else
                {
                    cultureDictionary = new BxDictionary<string, string>();
                    resourceDictionary.Add(culture, cultureDictionary);
                }

                // A user-specific row always wins over "*". If "*" comes first, the later user row
                // replaces it; if the user row comes first, the later "*" row is skipped. Without
                // a userCode filter, rows for several users can share a key, and the last of those
                // rows wins.
                if (cultureDictionary.ContainsKey(row.Key))
                {
                    if (row.UserCode != "*")
                    {
                        cultureDictionary.Remove(row.Key);
                        cultureDictionary.Add(row.Key, row.Value);
                    }
                }
                else
                    cultureDictionary.Add(row.Key, row.Value);
                
            }

            return dict;

        }

        /// <summary>
        /// Exists
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public virtual bool Exists(TranslationCustomizationRow row)
        {
            // The lookup uses this module's add-on name and not row.AddOn; a matching row is found
            // only when its value is not null.
            return CustomizedTranslationGet(row.ResourceFileName, row.Key, row.UserCode, row.Language) != null;
        }

        /// <summary>
        /// QueryCustomized
        /// </summary>
        /// <param name="key"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public virtual string CustomizedTranslationGet(Type resourceType, string key, string userCode, CultureInfo culture)
        {
            // Type.Name is used without the namespace, and culture.Name is the culture name as in
            // "de-DE", which matches how the rows store ResourceFileName and Language.
            return CustomizedTranslationGet(resourceType.Name, key, userCode, culture.Name);
        }

        /// <summary>
        /// Gets a single customized translation from the database
        /// </summary>
        /// <param name="resourceType"></param>
        /// <param name="key"></param>
        /// <param name="userCode"></param>
        /// <param name="language"></param>
        public virtual string CustomizedTranslationGet(string resourceType, string key, string userCode, string language)
        {
            BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, true);

            try
            {
                string result = null;

                // All five columns must match exactly, so at most one row is expected.
                string whereFilter = BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.KeyColumn, key) + " AND " +
                               BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.AddOnColumn, myAddOnName) + " AND " +
                               BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.LanguageColumn, language) + " AND " +
                               BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.UserCodeColumn, userCode) + " AND " +
                               BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, resourceType);

                TranslationCustomizationDataTable table = trans.QueryDataTable<TranslationCustomizationDataTable>(whereFilter, null);
                // A duplicate row throws with the filter text in the message; the catch below then
                // wraps it again. No row gives null.
                if (table.Count > 1)
                    throw new Exception(TxLocalization.F.MoreThanOneTranslationCustomizationLineFoundByFilterFormat(whereFilter));
                else if (table.Count == 1)
                {
                    result = table[0].Value;
                }

                trans.Commit();
                return result;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message, ex);
            }
        }

        #region Save

        /// <summary>
        /// FindRowForKeyInOrderedTable
        /// Helper method that finds a certain entry inside of an sorted table
        /// </summary>
        /// <param name="tableRowsByKey"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual TranslationCustomizationRow FindRowForKeyAndCultureAndResourceFileNameAndAllUsersInOrderedTable(SortedList<string, TranslationCustomizationRow> tableRowsByKey, string key)
        {
            // The keys are in ascending order, so the scan can stop at the first larger key. For
            // example, with keys "A", "C", "E", a search for "B" passes "A" and returns null at
            // "C".
            foreach (KeyValuePair<string, TranslationCustomizationRow> pair in tableRowsByKey)
            {
                if (pair.Key.CompareTo(key) > 0)
                {
                    return null;
                }

                else if (pair.Key == key)
                {
                    return pair.Value;
                }
            }

            // Reached when the key is larger than every stored key, or when the list is empty.
            return null;
        }

        /// <summary>
        /// UpdateTableAndDeleteCodes
        /// Helper method that updates Customized_Files and delete
        /// the codes of he deleted ones
        /// </summary>
        /// <param name="table"></param>
        /// <param name="deletedCodes"></param>
        public virtual void UpdateTableAndDeleteCodes(TranslationCustomizationDataTable table, List<string> deletedCodes)
        {
            // The update and the deletion share one write transaction, so they are committed or
            // rolled back together.
            using (BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, false))
            {
                try
                {
                    /// Update tables
                    trans.AuditDisable();
                    // Auditing is turned off before this write, and the pending changes in the
                    // table are written first.
                    trans.UpdateUserTable<TranslationCustomizationDataTable>(table);

                    // An empty list is skipped, so no empty IN clause is ever built.
                    if (deletedCodes.Count > 0)
                    {
                        /// delete rows
                        TranslationCustomizationDataTable deleteTable = trans.QueryDataTable<TranslationCustomizationDataTable>(BxCoreUtility.ClauseIN(TxDataSet.Me.TranslationCustomization.CodeColumn, deletedCodes.ToArray()), null);
                        trans.DeleteUserTable<TranslationCustomizationDataTable>(deleteTable);
                    }

                    trans.Commit();
                    return;
                }

                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Inserts or updates the non-customized rows of a resource file and culture
        /// </summary>
        /// <param name="baseDirectory"></param>
        /// <param name="resourceType"></param>
        /// <param name="culture"></param>
        public virtual void InsertOrUpdateAllRowsForFileAndCulture(string baseDirectory, Type resourceType, CultureInfo culture)
        {
            // New rows are numbered starting one sequence step past the highest code now in the
            // table.
            string maxSeq = QueryMaxCode();
            string sequence = BxADONETSequenceService.IncrementSequenceStatic(ref maxSeq);

            // These are the key, value and comment entries of the resource file for this culture,
            // loaded from baseDirectory.
            TXResxTextResource resourceDictionary = BxResourceManager.GetLanguageDictionary(baseDirectory, resourceType, culture);

            // One transaction reads and a separate one writes; the write is committed first and
            // the read afterwards.
            BxIADONETTransaction transQuery = new BxADONETTransaction(App.DBConnectionParams, true);
            BxIADONETTransaction transUpdate = new BxADONETTransaction(App.DBConnectionParams, false);
            try
            {
                transUpdate.AuditDisable();


                // Only non-customized rows for this add-on, file and culture are loaded, so
                // customized rows are never compared with or overwritten by resource values.
                string whereClause = BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.CustomizedColumn, false) + " AND " +
                              BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.AddOnColumn, myAddOnName) + " AND " +
                              BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, resourceType.Name) + " AND " +
                              BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.LanguageColumn, culture.Name);

                string orderBy = BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.KeyColumn);
                TranslationCustomizationDataTable table = (TranslationCustomizationDataTable)transQuery.QueryDataTable<TranslationCustomizationDataTable>(whereClause, orderBy);
                TranslationCustomizationDataTable newRowsTable = TxDataSet.Me.NewTranslationCustomizationDataTable();


                //here we should first of all create a sorted list for the rows that are inside the dataset table
                //this just that later we don't need to go over the table every time that we want to find a
                //row that already exists
                SortedList<string, TranslationCustomizationRow> dicDict = new SortedList<string, TranslationCustomizationRow>();

                // Only "*" rows are indexed. The ContainsKey check keeps the first row for each
                // key, because SortedList.Add throws on a duplicate key.
                foreach (TranslationCustomizationRow tableRow in table)
                {
                    if (tableRow.UserCode == "*" && 
                        !dicDict.ContainsKey(tableRow.Key))
                    {
                        dicDict.Add(tableRow.Key, tableRow);
                    }
                }

                // Column length limits are read once, outside the loop, and used to shorten keys
                // and comments that are too long.
                int keyMaxLength = BxCoreUtility.GetDataColumnMaxLength(TxDataSet.Me.TranslationCustomization.KeyColumn);
                int commentsMaxLength = BxCoreUtility.GetDataColumnMaxLength(TxDataSet.Me.TranslationCustomization.CommentsColumn);

                App.IncrementProgressBar(); ///force update UI, as this processing often takes a while

                foreach (string key in resourceDictionary.Keys)
                {
                    TranslationCustomizationRow newRow = newRowsTable.NewTranslationCustomizationRow();
                    // A key longer than the column is cut to the column length; with a
                    // 10-character limit, "LongLabelText1" would be stored as "LongLabelT".
                    newRow.Key =  key.Length <= keyMaxLength ? key : key.Substring(0, keyMaxLength);
                    newRow.Value = resourceDictionary[key];
                    newRow.AddOn = myAddOnName;
                    string comment = resourceDictionary.GetComment(key);
                    // A null comment stays null; only a comment that is too long is shortened.
                    newRow.Comments = comment == null || comment.Length <= commentsMaxLength ? comment : comment.Substring(0, commentsMaxLength);
                    newRow.ResourceFileName = resourceType.Name;
                    newRow.Customized = false;
                    newRow.Language = culture.Name;
                    newRow.UserCode = "*";

                    // The lookup uses the stored, possibly shortened key, so it matches the key
                    // kept in the table.
                    TranslationCustomizationRow existingRow = FindRowForKeyAndCultureAndResourceFileNameAndAllUsersInOrderedTable(dicDict, newRow.Key);

                    // A key with no existing row gets the next code, and the sequence moves on by
                    // one step for the next new row.
                    if (existingRow == null)
                    {
                        newRow.Code = newRow.Name = sequence;
                        BxADONETSequenceService.IncrementSequenceStatic(ref sequence);

                        newRowsTable.AddTranslationCustomizationRow(newRow);
                    }
                    else
                    {
                        // An empty resource value is treated as null here, so an existing row
                        // whose value is null does not count as changed.
                        if (newRow.Value == "")
                        {
                            newRow.Value = null;
                        }
                        // Unchanged entries produce no row at all; only a different value or
                        // comment leads to a write.
                        if (newRow.Value != existingRow.Value ||
                            newRow.Comments != existingRow.Comments)
                        {
                            // The existing code is reused so that the write targets the row
                            // already in the database.
                            newRow.Code = newRow.Name = existingRow.Code;

                            newRowsTable.AddTranslationCustomizationRow(newRow);
                            // The row was just added to a fresh table, so its state is adjusted
                            // after the add, because the row carries an existing code.
                            BxCoreUtility.SetRowStateAddedOrModified(newRow, true);
                        }
                    }
                }

                // New and changed rows are written in one call; rows whose keys are no longer in
                // the resource file are left in the table.
                transUpdate.UpdateUserTable<TranslationCustomizationDataTable>(newRowsTable);

                transUpdate.Commit();
                transQuery.Commit();
            }
            catch (Exception ex)
            {
                transUpdate.Rollback();
                transQuery.Rollback();
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion

        #region CSV Import/Export

        /// <summary>
        /// Export
        /// </summary>
        /// <param name="outputFile"></param>
        public virtual void ExportAllToCSV(string outputFile)
        {
            // This transaction is used only for the one read below.
            BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, true);
            try
            {
                //create the file
                StreamWriter stream = new StreamWriter(outputFile, false, Encoding.UTF8);

                // Debugging is turned off only while the column captions are read, then restored.
                bool initDebug = BxResourceManagerSet.Me.Debugging;
                BxResourceManagerSet.Me.Debugging = false;

                // The header holds eight tab-separated captions, in the same order as the fields
                // of each data line.
                string firstLine = BxResourceManagerSet.Me.GetDataColumnCaption(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn, false);
                firstLine += "\t" + BxResourceManagerSet.Me.GetDataColumnCaption(TxDataSet.Me.TranslationCustomization.KeyColumn, false);
                firstLine += "\t" + BxResourceManagerSet.Me.GetDataColumnCaption(TxDataSet.Me.TranslationCustomization.LanguageColumn, false);
                firstLine += "\t" + BxResourceManagerSet.Me.GetDataColumnCaption(TxDataSet.Me.TranslationCustomization.ValueColumn, false);
                firstLine += "\t" + BxResourceManagerSet.Me.GetDataColumnCaption(TxDataSet.Me.TranslationCustomization.CommentsColumn, false);
                firstLine += "\t" + BxResourceManagerSet.Me.GetDataColumnCaption(TxDataSet.Me.TranslationCustomization.CustomizedColumn, false);
                firstLine += "\t" + BxResourceManagerSet.Me.GetDataColumnCaption(TxDataSet.Me.TranslationCustomization.UserCodeColumn, false);
                firstLine += "\t" + BxResourceManagerSet.Me.GetDataColumnCaption(TxDataSet.Me.TranslationCustomization.AddOnColumn, false);

                BxResourceManagerSet.Me.Debugging = initDebug;

                //In the first line write the captions
                stream.WriteLine(firstLine);

                //Query the dataset
                string whereFilter = BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.AddOnColumn, myAddOnName);
                // The sort order groups the rows by file, language, key and user, so exports of
                // the same data list them in the same order.
                string orderBy = BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.ResourceFileNameColumn) + ", " +
                                BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.LanguageColumn) + ", " +
                                BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.KeyColumn) + ", " +
                                BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationCustomization.UserCodeColumn);

                // Only this add-on's rows are exported.
                TranslationCustomizationDataTable table = trans.QueryDataTable<TranslationCustomizationDataTable>(whereFilter, orderBy);

                foreach (TranslationCustomizationRow row in table)
                {
                    // The fields are joined with tabs and not quoted; Customized is written as Y
                    // or N, which the import reads back by comparing with "Y".
                    string line = row.ResourceFileName + "\t" +
                                    row.Key + "\t" +
                                    row.Language + "\t" +
                                    row.Value + "\t" +
                                    row.Comments + "\t" +
                                    (row.Customized ? "Y" : "N") + "\t" +
                                    row.UserCode + "\t" +
                                    row.AddOn;

                    stream.WriteLine(line);
                }

                //Flush and finish
                stream.Flush();
                // The file is closed before the read transaction is committed.
                stream.Close();

                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Import
        /// </summary>
        /// <param name="inputFile"></param>
        public virtual void ImportAllFromCSV(string inputFile)
        {
            // As in the resource sync, new rows are numbered starting one step past the current
            // highest code.
            string maxSeq = QueryMaxCode();
            string sequence = BxADONETSequenceService.IncrementSequenceStatic(ref maxSeq);
            bool changes = false;

            string whereFilter = BxCoreUtility.ClauseEQ(TxDataSet.Me.TranslationCustomization.AddOnColumn, myAddOnName);

            //First read the entire dataset
            BxIADONETTransaction trans = new BxADONETTransaction(App.DBConnectionParams, true);
            TranslationCustomizationDataTable dataset = null;
            try
            {
                // All of this add-on's rows are held in memory, and every change is applied to
                // this table before one write at the end.
                dataset = trans.QueryDataTable<TranslationCustomizationDataTable>(whereFilter, null);
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message, ex);
            }

            //Open the input file, and each of those lines should be an insert, update or delete (pay attention the user code)
            StreamReader stream = new StreamReader(inputFile, Encoding.UTF8);
            // The header line is discarded; an empty file leaves the data unchanged and writes
            // nothing.
            if (!stream.EndOfStream) stream.ReadLine(); //remove the first line which contain the column captions
            while (!stream.EndOfStream)
            {
                // A line with fewer than eight fields aborts the import before anything is
                // written; any fields after the eighth are ignored.
                string[] columns = stream.ReadLine().Split('\t');
                if (columns.Length < 8)
                    throw new BxUserException(TxLocalization.F.CSVFileFormattedIncorrectly);

                // Only quotes enclosing a whole field are removed; doubled quotes inside such a
                // field become single quotes.
                for (int i = 0; i < columns.Length; i++)
                    if (columns[i].Length >= 2 && columns[i].StartsWith("\"") && columns[i].EndsWith("\""))
                        columns[i] = columns[i].Substring(1, columns[i].Length - 2).Replace("\"\"", "\"");

                string resourceFileName = columns[0];
                string key = columns[1];
                string language = columns[2];
                string value = columns[3];
                string comments = columns[4];
                string customized = columns[5];
                string userCode = columns[6];
                string addOn = columns[7];

                // A row is matched on five fields. Because only this add-on's rows were loaded, a
                // line with a different add-on name never matches and is added as a new row.
                TranslationCustomizationRow row = dataset.FindRow(resourceFileName, key, language, userCode, addOn);
                if (row != null)
                {
                    // A null stored value and an empty field count as equal. Any other difference
                    // replaces the value and marks the row customized; for example, a stored
                    // "Save" and a file value "Speichern" set "Speichern" and Customized to true.
                    if (row.Value != value)
                    {
                        if (row.Value != null || value != "")
                        {
                            row.Value = value;
                            row.Customized = true;
                            changes = true;
                        }
                    }

                    // Comments are replaced unless the stored comment is null and the field is
                    // empty. A change to comments alone does not set the changes flag, so it is
                    // written only if another line also changed.
                    if (row.Comments != null || comments != "")
                        row.Comments = comments;
                }
                else
                {
                    // A line with no matching row becomes a new row with the next code.
                    row = dataset.NewTranslationCustomizationRow();
                    row.ResourceFileName = resourceFileName;
                    row.Key = key;
                    row.Language = language;
                    row.Value = value;
                    row.Comments = comments;
                    // Any text other than "Y" imports as not customized.
                    row.Customized = (customized == "Y");
                    row.UserCode = userCode;
                    row.AddOn = addOn;
                    row.Code = row.Name = sequence;
                    BxADONETSequenceService.IncrementSequenceStatic(ref sequence);
                    dataset.AddTranslationCustomizationRow(row);
                    changes = true;
                }
            }
            stream.Close();

            // Nothing is written when no line changed a value or added a row.
            if (changes)
            {
                BxIADONETTransaction transUpdate = new BxADONETTransaction(App.DBConnectionParams, false);
                try
                {
                    //Update Table
                    transUpdate.AuditDisable();
                    // The whole in-memory table is passed in one write, with auditing turned off
                    // first, as in the other write methods.
                    transUpdate.UpdateUserTable<TranslationCustomizationDataTable>(dataset);

                    transUpdate.Commit();
                }
                catch (Exception ex)
                {
                    transUpdate.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
        }
        #endregion

    }
}

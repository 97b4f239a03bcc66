using System;
using System.Collections.Generic;
using BxDALInterfaces;
using BelvoTor;
using TxDataSets;
using BxDALforADONET;


namespace SylaTia
{
    /// <summary>
    /// Reads user languages and multi-language translations through the transaction passed in. Each
    /// call runs a fresh query and keeps no cache.
    /// </summary>
    public class BoMultilanguageTranslations
    {
        /// <summary>
        /// Set once by the constructor. Every query below runs through this transaction and its
        /// connection parameters.
        /// </summary>
        private BxIDALTransaction myTransaction;

        /// <summary>
        /// The transaction is not checked here, so a null one fails only when a method first uses
        /// it.
        /// </summary>
        public BoMultilanguageTranslations(BxIDALTransaction transaction)
        {
            myTransaction = transaction;            
        }

        /// <summary>
        /// Gets a list of tuples that contain the user language code and name.
        /// This is supposed to avoid SBO client access.
        /// </summary>
        /// <returns></returns>
        public virtual List<KeyValuePair<int, String>> GetLanguages()
        {
            // No filter and sorted by full name, so the list is every user language in name order.
            TxDataSet.UserLanguagesDataTable dt = myTransaction.QueryDataTable<TxDataSet.UserLanguagesDataTable>(null, BxCoreUtility.DBColumnName(TxDataSet.Me.UserLanguages.LanguageFullNameSBOColumn));
            // Pairs are added in the order the query returned them, so the list stays sorted by
            // full name.
            List<KeyValuePair<int, String>> languages = new List<KeyValuePair<int, string>>();

            foreach (TxDataSet.UserLanguagesRow row in dt.Rows)
            {
                // The key is the language code and the value its full name. Since this is a list,
                // two languages with the same name both appear.
                languages.Add(new KeyValuePair<int, string>(row.CodeSBO, row.LanguageFullNameSBO));
            }

            return languages;

        }

        /// <summary>
        /// Gets an integer indicating into which system language should
        /// untranslated values fall back to.
        /// </summary>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        public virtual int GetRelatedSystemLanguageByLanguageCode(int languageCode)
        {
            // The code is an int, so it goes into the filter without quoting.
            string whereClause = BxCoreUtility.ClauseEQ(TxDataSet.Me.UserLanguages.CodeSBOColumn, languageCode);
            String sortColumn = BxCoreUtility.DBColumnName(TxDataSet.Me.UserLanguages.LanguageFullNameSBOColumn);
            TxDataSet.UserLanguagesDataTable dt = myTransaction.QueryDataTable<TxDataSet.UserLanguagesDataTable>(whereClause, sortColumn);

            // -1 is returned when the language code matches no row, so callers must check for it.
            int relatedSystemLanguageCode = -1;

            // The code filter should match at most one row; if more come back, the first in name
            // order wins.
            if (dt.Count >= 1)
            {
                relatedSystemLanguageCode = dt[0].RelatedSystemLanguageSBO;
            }

            return relatedSystemLanguageCode;
        }

        /// <summary>
        /// Gets the translations in a dictionary (tuples of primary key, content) for a table and a field for a particular
        /// user language.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <param name="itemCodes"></param>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        public virtual BxDictionary<string, string> GetTranslations(string tableName, string fieldName, List<string> itemCodes, int languageCode)
        {
            // An empty list returns early, since an empty IN () list would not be valid SQL.
            if (itemCodes.Count == 0)
            {
                // A new empty dictionary is returned, never null, so callers can use the result
                // without a null check.
                return new BxDictionary<string, string>();
            }

            // Stays null until the first code is appended.
            string itemFilter = null;

            foreach (string item in itemCodes)
            {
                // Each code is quoted with ToSQLString before joining, giving a list like
                // 'A1','B2' for the IN clause.
                BxCoreUtility.AppendToComaSepStrList(ref itemFilter, BxCoreUtility.ToSQLString(item));
            }

            // Filled only by the query below. If the filter ends up empty, it is returned empty.
            BxDictionary<string, string> translations = new BxDictionary<string, string>();

            // query uses inner joins instead of relationships, to filter only those translations in
            // existence, and only those objects that are currently in the header table
            // that's why the query does not return a translation for a primary key that
            // does not exist
            // an alternative way of doing it would be making sure that the foreign key exists
            // whenever a row is inserted in MLTs.

            // query when source table and field is specified
            if (!BxCoreUtility.IsEmpty(itemFilter))
            {
                // The IN filter is later prefixed with the translation table name so PK is read
                // from that table in the joined query.
                itemFilter = "PK IN (" + itemFilter + ")";


                string multiLanguageTranslationTable = BxCoreUtility.QDBTableName(TxDataSet.Me.MultiLanguageTranslation);
                string translationsInUserLanguagesTable = BxCoreUtility.QDBTableName(TxDataSet.Me.TranslationsInUserLanguages);
                string userLanguagesTable = BxCoreUtility.QDBTableName(TxDataSet.Me.UserLanguages);

                string primaryKeyColumn = BxCoreUtility.QDBColumnName(TxDataSet.Me.MultiLanguageTranslation.PrimaryKeyofobjectSBOColumn);
                string contentColumn = BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationsInUserLanguages.TranslationContentSBOColumn);
                string languageFKColumn = BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationsInUserLanguages.LanguageCodeOfUserLanguageSBOColumn);
                // The detail's header key is matched against the header's numerator in the query,
                // which ties each translation to its header row.
                string numeratorColumn = BxCoreUtility.QDBColumnName(TxDataSet.Me.TranslationsInUserLanguages.KeyFromHeaderTableSBOColumn);

                string tableFilter = BxCoreUtility.QDBColumnName(TxDataSet.Me.MultiLanguageTranslation.TableNameSBOColumn);
                string fieldFilter = BxCoreUtility.QDBColumnName(TxDataSet.Me.MultiLanguageTranslation.FieldAliasSBOColumn);

                string languageCodeColumn = BxCoreUtility.QDBColumnName(TxDataSet.Me.UserLanguages.CodeSBOColumn);
                string numeratorQC = BxCoreUtility.QDBColumnName(TxDataSet.Me.MultiLanguageTranslation.NumeratorSBOColumn);

                // The three tables are joined in the WHERE clause: the language filter picks the
                // user language, the language join keeps only existing languages, and the
                // numerator join ties each translation row to its header. tableFilter and
                // fieldFilter are compared with "=" to the values quoted by ToSQLString.
                string query = "SELECT " +
                                    primaryKeyColumn +
                                    " , " + contentColumn +
                                     " FROM " + multiLanguageTranslationTable + "," +
                                        translationsInUserLanguagesTable + "," +
                                        userLanguagesTable +
                                    " WHERE " + tableFilter + " = " + BxCoreUtility.ToSQLString(tableName) +
                                        " AND " + fieldFilter + " = " + BxCoreUtility.ToSQLString(fieldName) +
                                        " AND " + multiLanguageTranslationTable + "." + itemFilter +
                                        " AND " + translationsInUserLanguagesTable + "." + languageFKColumn + "=" + languageCode +
                                        " AND " + languageFKColumn + " = " + languageCodeColumn +
                                        " AND " + numeratorColumn + " = " + numeratorQC
                                    ;

                // The using block disposes the recordset even if Add throws partway through.
                using (BxADONETRecordSet rs = new BxADONETRecordSet(myTransaction.DBConnectionParams, query))
                {
                    // MoveFirst positions on the first row; with no matches EoF is already true
                    // and an empty dictionary comes back.
                    rs.MoveFirst();

                    while (!rs.EoF)
                    {
                        // Keys are primary keys; if two rows share a key, Add may throw depending
                        // on how BxDictionary treats duplicates.
                        translations.Add(rs.GetFieldString(primaryKeyColumn), rs.GetFieldString(contentColumn));
                        // MoveNext must run on every pass, or EoF never changes and the loop does
                        // not end.
                        rs.MoveNext();
                    }
                }
            }

            // Codes with no translation in this language are absent from the dictionary rather
            // than mapped to an empty string.
            return translations;
        }



    }
}

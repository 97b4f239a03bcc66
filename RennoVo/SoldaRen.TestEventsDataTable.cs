/*
 * Gives typed access to two tables of the SoldaRen data set: a row class whose paired methods test
 * or clear single nullable columns of a reason-codes row, and a test-events table with 26 columns.
 * The table keeps one private field per column and exposes each field twice, once under its stored
 * name and once under a readable alias, so both spellings reach the same DataColumn object.
 * InitClassBxx attaches table and column metadata through ExtendedProperties, including the lazily
 * created Indexes and AlterTableNeededColumns lists, which are stored by reference so later
 * additions to them stay visible there. Rows enter the table either as a prepared row or from 26
 * values passed in column order, which are assigned by position through ItemArray before the row
 * is added.
 */
namespace RennoVo {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReasonCodesRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            /// <summary>
            /// Every Is...Null helper in this row class reaches its column through this.Table cast
            /// to ReasonCodesDataTable, so it works only for rows whose Table is of that type; any
            /// other table type makes the cast throw InvalidCastException. The answer comes from
            /// DataRow.IsNull, which is true when the field holds DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateTimeNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).CreateTimeColumn);
            }
            
            /// <summary>
            /// Clearing writes Convert.DBNull, the same object as DBNull.Value, through the column
            /// indexer, so it counts as an ordinary edit: a row that was Unchanged becomes
            /// Modified, and a column with AllowDBNull set to false rejects it with
            /// NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateTimeNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).CreateTimeColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// When this returns true, reading the raw field through the row indexer yields
            /// DBNull.Value, so any caller that casts the raw value to a string or number should
            /// test here first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSourceNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).DataSourceColumn);
            }
            
            /// <summary>
            /// Setting the field to DBNull here does not touch any other column; the row's
            /// remaining values and its other nullable columns keep what they held.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSourceNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).DataSourceColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// These helpers use the reasons table's DocEntryColumn; the test-events table below
            /// has its own DocEntryColumn, a separate DataColumn instance, so these methods cannot
            /// be used on a TestEventsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).DocEntryColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The LogInst pair follows the same pattern as the others: one read through IsNull,
            /// one write of DBNull, both looked up from the owning table on each call rather than
            /// cached in the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).LogInstColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// This goes through ReasonCodesDataTable.NameColumn, not the property of the same name
            /// on TestEventsDataTable, which always returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).NameColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).ObjectColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The U_ prefixed columns get the same test-and-clear pair as the plain ones; nothing
            /// in these helpers treats them differently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIARsnNmTKNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).U_TORDENIARsnNmTKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIARsnNmTKNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).U_TORDENIARsnNmTKColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIARemarkNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).U_TORDENIARemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIARemarkNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).U_TORDENIARemarkColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The Transfered spelling is used as it stands; the column is reached by that property
            /// name on the reasons table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransferedNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).TransferedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransferedNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).TransferedColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpdateDateNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).UpdateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpdateDateNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).UpdateDateColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The UserSign pair is the last test-and-clear pair; like every other pair it depends
            /// only on the column property of the owning table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserSignNull() {
                return this.IsNull(((SoldaRen.ReasonCodesDataTable)(this.Table)).UserSignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserSignNull() {
                this[((SoldaRen.ReasonCodesDataTable)(this.Table)).UserSignColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Explicit implementation of the BxIDataRow member, reachable only through that
            /// interface: it returns base.RowState unchanged, so a caller holding the interface
            /// sees the plain DataRow state (Detached, Added, Unchanged, Modified or Deleted) with
            /// no mapping.
            /// </summary>
            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return base.RowState;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestEventsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            
            /// <summary>
            ///Gets the collection of user indexes.
            ///</summary>
            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;
            
            /// <summary>
            ///Gets the collection of user alter table needed columns.
            ///</summary>
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            
            /// <summary>
            /// One private field per column, 26 in all; each is returned unchanged by the property
            /// of the matching name further down, so a property yields null until its field has
            /// been assigned.
            /// </summary>
            private global::System.Data.DataColumn columnU_TORDENIABatNr;
            
            private global::System.Data.DataColumn columnCanceled;
            
            private global::System.Data.DataColumn columnU_TORDENIACpUsr;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            /// <summary>
            /// CreateTime is passed as a short to AddTestEventsRow and carries the time-related
            /// flags in InitClassBxx, unlike CreateDate and UpdateDate, which are passed as
            /// DateTime.
            /// </summary>
            private global::System.Data.DataColumn columnCreateTime;
            
            private global::System.Data.DataColumn columnDataSource;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnDocNum;
            
            private global::System.Data.DataColumn columnU_TORDENIADocTy;
            
            private global::System.Data.DataColumn columnHandwrtten;
            
            private global::System.Data.DataColumn columnInstance;
            
            private global::System.Data.DataColumn columnU_TORDENIAItmCd;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnObject;
            
            /// <summary>
            /// Passed is one of the five columns marked as a boolean in InitClassBxx, and the only
            /// one of them without the SBOFIELD flag.
            /// </summary>
            private global::System.Data.DataColumn columnU_TORDENIAPasFl;
            
            private global::System.Data.DataColumn columnPeriod;
            
            /// <summary>
            /// Of the user-prefixed columns this is the only one whose name does not carry the
            /// TORDENIA part that InitClassBxx records as the table prefix.
            /// </summary>
            private global::System.Data.DataColumn columnU_PMXQStCd;
            
            private global::System.Data.DataColumn columnU_TORDENIARsnCd;
            
            /// <summary>
            /// The remarks column is the only one given an edit size of 0, together with the two
            /// memo flags.
            /// </summary>
            private global::System.Data.DataColumn columnU_TORDENIARmrks;
            
            private global::System.Data.DataColumn columnU_TORDENIADocEn;
            
            private global::System.Data.DataColumn columnSeries;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnU_TORDENIASupvr;
            
            /// <summary>
            /// The field keeps the Transfered spelling while its readable alias and its BXATTRID
            /// use Transferred.
            /// </summary>
            private global::System.Data.DataColumn columnTransfered;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUserSign;

            /// <summary>
            ///Gets the Code PropertyType element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn CodeColumn {
                // Returns null instead of a column, so a caller that reaches this through the
                // interface must check for null before using it, for example before passing it to
                // DataRow.IsNull or a row indexer.
                get {
                    return null; 
                }
            }

            /// <summary>
            ///Gets the Name PropertyType element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn NameColumn {
                // Like CodeColumn, this returns null; none of the 26 column fields backs it.
                get {
                    return null; 
                }
            }

            /// <summary>
            ///Gets the BatchNumber element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn BatchNumberColumn {
                // BatchNumberColumn is an alias of U_TORDENIABatNrColumn: both return the
                // columnU_TORDENIABatNr field, so the two references are equal, and metadata added
                // through either lands on the same column.
                get {
                    return this.U_TORDENIABatNrColumn;
                }
            }
            
            /// <summary>
            ///Gets the Canceled element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn CanceledSBOColumn {
                // Columns flagged SBOFIELD in InitClassBxx get aliases ending in SBOColumn, such
                // as this one over CanceledColumn, while the user-prefixed columns get plain
                // readable names such as BatchNumberColumn.
                get {
                    return this.CanceledColumn;
                }
            }
            
            /// <summary>
            ///Gets the CapturedByUser element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn CapturedByUserColumn {
                // CapturedByUser maps to the U_TORDENIACpUsr column; the alias text matches the
                // BXATTRID value set for that column.
                get {
                    return this.U_TORDENIACpUsrColumn;
                }
            }
            
            /// <summary>
            ///Gets the CreateDate element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn CreateDateSBOColumn {
                get {
                    return this.CreateDateColumn;
                }
            }
            
            /// <summary>
            ///Gets the CreateTime element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn CreateTimeSBOColumn {
                get {
                    return this.CreateTimeColumn;
                }
            }
            
            /// <summary>
            ///Gets the DataSource element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn DataSourceSBOColumn {
                get {
                    return this.DataSourceColumn;
                }
            }

            /// <summary>
            ///Gets the DocEntry element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn DocEntrySBOColumn {
                // DocEntrySBOColumn and DocEntryColumn return the same object; the alias adds no
                // copy or conversion.
                get {
                    return this.DocEntryColumn;
                }
            }
            
            /// <summary>
            ///Gets the DocNum element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn DocNumSBOColumn {
                get {
                    return this.DocNumColumn;
                }
            }
            
            /// <summary>
            ///Gets the DocumentType element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn DocumentTypeColumn {
                get {
                    return this.U_TORDENIADocTyColumn;
                }
            }
            
            /// <summary>
            ///Gets the Handwritten element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn HandwrittenSBOColumn {
                // The alias fixes the spelling to Handwritten while the underlying property keeps
                // Handwrtten.
                get {
                    return this.HandwrttenColumn;
                }
            }
            
            /// <summary>
            ///Gets the Instance element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn InstanceSBOColumn {
                get {
                    return this.InstanceColumn;
                }
            }
            
            /// <summary>
            ///Gets the ItemCode element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn ItemCodeColumn {
                get {
                    return this.U_TORDENIAItmCdColumn;
                }
            }
            
            /// <summary>
            ///Gets the LogInst element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn LogInstSBOColumn {
                get {
                    return this.LogInstColumn;
                }
            }

            /// <summary>
            ///Gets the Object element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn ObjectSBOColumn {
                get {
                    return this.ObjectColumn;
                }
            }
            
            /// <summary>
            ///Gets the Passed element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn PassedColumn {
                // Passed reads the U_TORDENIAPasFl column, one of the columns InitClassBxx flags
                // as boolean.
                get {
                    return this.U_TORDENIAPasFlColumn;
                }
            }
            
            /// <summary>
            ///Gets the Period element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn PeriodSBOColumn {
                get {
                    return this.PeriodColumn;
                }
            }
            
            /// <summary>
            ///Gets the QualityStatusCode element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn QualityStatusCodeColumn {
                // QualityStatusCode maps to U_PMXQStCd, the only user column outside the TORDENIA
                // naming.
                get {
                    return this.U_PMXQStCdColumn;
                }
            }
            
            /// <summary>
            ///Gets the ReasonCode element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn ReasonCodeColumn {
                get {
                    return this.U_TORDENIARsnCdColumn;
                }
            }
            
            /// <summary>
            ///Gets the Remark element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.U_TORDENIARmrksColumn;
                }
            }
            
            /// <summary>
            ///Gets the SAPDocEntry element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn SAPDocEntryColumn {
                // SAPDocEntry maps to the user column U_TORDENIADocEn, which is distinct from
                // DocEntrySBOColumn; both hold ints when rows are built through AddTestEventsRow.
                get {
                    return this.U_TORDENIADocEnColumn;
                }
            }
            
            /// <summary>
            ///Gets the Series element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn SeriesSBOColumn {
                get {
                    return this.SeriesColumn;
                }
            }
            
            /// <summary>
            ///Gets the Status element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn StatusSBOColumn {
                get {
                    return this.StatusColumn;
                }
            }
            
            /// <summary>
            ///Gets the SupervisorUser element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn SupervisorUserColumn {
                get {
                    return this.U_TORDENIASupvrColumn;
                }
            }
            
            /// <summary>
            ///Gets the Transferred element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn TransferredSBOColumn {
                // TransferredSBOColumn spells Transferred with two r's but returns
                // TransferedColumn, so searches by either spelling need to cover both.
                get {
                    return this.TransferedColumn;
                }
            }
            
            /// <summary>
            ///Gets the UpdateDate element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn UpdateDateSBOColumn {
                get {
                    return this.UpdateDateColumn;
                }
            }
            
            /// <summary>
            ///Gets the UserSign element's DataColumn.
            ///</summary>
            public global::System.Data.DataColumn UserSignSBOColumn {
                get {
                    return this.UserSignColumn;
                }
            }
            
            /// <summary>
            ///Returns a typed enumerator.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<TestEventsRow> GetEnumerator() {
                // The iterator is lazy: nothing runs until the first MoveNext, and each row is
                // cast as it is reached, so a row in Rows that is not a TestEventsRow throws
                // InvalidCastException at that point rather than when enumeration starts.
                foreach (TestEventsRow item in this.Rows) {
                    // Rows are yielded in Rows order, including rows whose RowState is Deleted,
                    // since the loop applies no filter.
                    yield return item;
                }
            }
            
            /// <summary>
            ///Initializes variables.
            ///</summary>
            public virtual void InitVarsBxx() {
            }
            
            /// <summary>
            ///Initializes class.
            ///</summary>
            public virtual void InitClassBxx() {
                // Table-level keys come first, then keys per column. ExtendedProperties.Add throws
                // ArgumentException on a key already present, so calling this twice on one table
                // fails at this line, and every column property read below must already return a
                // non-null column or the first Add on it throws NullReferenceException.
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "TestEvents");
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCTestEvents");
                // The list object itself is stored, not a copy: Indexes creates the list on first
                // access, and anything added to it later is seen by whoever reads BXINDEXES.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                // Same by-reference storage for AlterTableNeededColumns; the getter guarantees a
                // non-null list is stored here, empty if nothing has been added yet.
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "bxudodocumenttable");
                this.ExtendedProperties.Add("UT", "Y");
                // BXTABLENAME is the upper-case form of BXTABLEID, e.g. PMXQCTestEvents becomes
                // PMXQCTESTEVENTS, while BXDESCRIPTION repeats the TableName set by the default
                // constructor.
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCTESTEVENTS");
                // Each column gets BXCOLHEADDESCRIPTION as an empty string and BXATTRID equal to
                // its readable alias without the Column or SBOColumn suffix, e.g. BatchNumber for
                // U_TORDENIABatNr.
                this.U_TORDENIABatNrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIABatNrColumn.ExtendedProperties.Add("BXATTRID", "BatchNumber");
                // BXEDITSIZE is stored as a boxed int, unlike the Y flags, which are strings; a
                // reader that casts it must cast to int, not to string.
                this.U_TORDENIABatNrColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.CanceledColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CanceledColumn.ExtendedProperties.Add("BXATTRID", "Canceled");
                this.CanceledColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                // Five columns are flagged BXISBOOL (Canceled, Handwrtten, U_TORDENIAPasFl,
                // Status, Transfered), and each of the five is also given BXVVCLASSOBJ.
                this.CanceledColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.CanceledColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // The same BxYesNo.Me object is added to every boolean column, so all five share
                // one reference rather than each holding its own.
                this.CanceledColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_TORDENIACpUsrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIACpUsrColumn.ExtendedProperties.Add("BXATTRID", "CapturedByUser");
                this.U_TORDENIACpUsrColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.CreateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CreateDateColumn.ExtendedProperties.Add("BXATTRID", "CreateDate");
                this.CreateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // CreateDate and UpdateDate carry BXDBDATE and are passed as DateTime to
                // AddTestEventsRow; CreateTime carries BXDBDATE too, but together with time flags
                // and a short parameter type.
                this.CreateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.CreateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CreateTimeColumn.ExtendedProperties.Add("BXATTRID", "CreateTime");
                this.CreateTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // CreateTime is the only column with BXISTIME and BXSTTIME; both are set alongside
                // BXDBDATE and SBOFIELD.
                this.CreateTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DataSourceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DataSourceColumn.ExtendedProperties.Add("BXATTRID", "DataSource");
                this.DataSourceColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.DataSourceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                // BXDBNUM marks the nine columns passed as int to AddTestEventsRow: DocEntry,
                // DocNum, U_TORDENIADocTy, Instance, LogInst, Period, U_TORDENIADocEn, Series and
                // UserSign.
                this.DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DocNumColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DocNumColumn.ExtendedProperties.Add("BXATTRID", "DocNum");
                this.DocNumColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.DocNumColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.DocNumColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // U_TORDENIADocTy gets BXDBNUM but no SBOFIELD, matching the rule that the
                // user-prefixed columns never carry SBOFIELD.
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXATTRID", "DocumentType");
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIADocTyColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.HandwrttenColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.HandwrttenColumn.ExtendedProperties.Add("BXATTRID", "Handwritten");
                this.HandwrttenColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.HandwrttenColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.HandwrttenColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.HandwrttenColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.InstanceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.InstanceColumn.ExtendedProperties.Add("BXATTRID", "Instance");
                this.InstanceColumn.ExtendedProperties.Add("BXEDITSIZE", 6);
                this.InstanceColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.InstanceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXATTRID", "ItemCode");
                this.U_TORDENIAItmCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.LogInstColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LogInstColumn.ExtendedProperties.Add("BXATTRID", "LogInst");
                this.LogInstColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LogInstColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LogInstColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ObjectColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ObjectColumn.ExtendedProperties.Add("BXATTRID", "Object");
                this.ObjectColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                this.ObjectColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAPasFlColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAPasFlColumn.ExtendedProperties.Add("BXATTRID", "Passed");
                this.U_TORDENIAPasFlColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.U_TORDENIAPasFlColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                // Passed gets the boolean flag and the shared value object but, being a user
                // column, no SBOFIELD key, so code that tests for that key finds it missing here
                // rather than set to another value.
                this.U_TORDENIAPasFlColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.PeriodColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.PeriodColumn.ExtendedProperties.Add("BXATTRID", "Period");
                this.PeriodColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.PeriodColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.PeriodColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // QualityStatusCode has the same metadata shape as the other text user columns:
                // empty header, attribute id and an edit size of 50.
                this.U_PMXQStCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXQStCdColumn.ExtendedProperties.Add("BXATTRID", "QualityStatusCode");
                this.U_PMXQStCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIARsnCdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIARsnCdColumn.ExtendedProperties.Add("BXATTRID", "ReasonCode");
                this.U_TORDENIARsnCdColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.U_TORDENIARmrksColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIARmrksColumn.ExtendedProperties.Add("BXATTRID", "Remark");
                // An edit size of 0 appears only on this column, paired with BXISMEMO and
                // BXDBMEMO.
                this.U_TORDENIARmrksColumn.ExtendedProperties.Add("BXEDITSIZE", 0);
                this.U_TORDENIARmrksColumn.ExtendedProperties.Add("BXISMEMO", "Y");
                this.U_TORDENIARmrksColumn.ExtendedProperties.Add("BXDBMEMO", "Y");
                this.U_TORDENIADocEnColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIADocEnColumn.ExtendedProperties.Add("BXATTRID", "SAPDocEntry");
                this.U_TORDENIADocEnColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.U_TORDENIADocEnColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.SeriesColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.SeriesColumn.ExtendedProperties.Add("BXATTRID", "Series");
                this.SeriesColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.SeriesColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.SeriesColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.StatusColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.StatusColumn.ExtendedProperties.Add("BXATTRID", "Status");
                this.StatusColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.StatusColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.StatusColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.StatusColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.U_TORDENIASupvrColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIASupvrColumn.ExtendedProperties.Add("BXATTRID", "SupervisorUser");
                this.U_TORDENIASupvrColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.TransferedColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                // BXATTRID uses the Transferred spelling, so metadata lookups by attribute id and
                // property lookups by name use different spellings for this column.
                this.TransferedColumn.ExtendedProperties.Add("BXATTRID", "Transferred");
                this.TransferedColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.TransferedColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.TransferedColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.TransferedColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.UpdateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UpdateDateColumn.ExtendedProperties.Add("BXATTRID", "UpdateDate");
                this.UpdateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.UpdateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.UpdateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.UserSignColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.UserSignColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                this.UserSignColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                // UserSign is the last column handled; after this every one of the 26 columns has
                // at least the header, attribute id and edit size keys.
                this.UserSignColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.UserSignColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            /// <summary>
            ///Gets class indexes.
            ///</summary>
            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    // Created on first access and kept afterwards, so the getter never returns
                    // null and every caller, including the reference stored by InitClassBxx,
                    // shares one list.
                    if (this.myIndexes == null){
                        this.myIndexes = new global::System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }
            
            /// <summary>
            ///Gets class tables that need alter table.
            ///</summary>
            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    // Same lazy creation as Indexes; a list created here before InitClassBxx runs
                    // is the one that method stores.
                    if (this.myAlterTableNeededColumns == null){
                        this.myAlterTableNeededColumns = new global::System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            /// <summary>
            ///Initializes a new instance of the TestEventsDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsDataTable() {
                // The table name is set before initialization, and BeginInit and EndInit bracket
                // InitClass so the table treats the work between them as a single initialization.
                this.TableName = "TestEvents";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            ///Initializes a new instance of the TestEventsDataTable class with the given table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestEventsDataTable(global::System.Data.DataTable table) {
                // Builds a shell that copies only the source's name and settings; no columns or
                // rows are copied, and unlike the default constructor nothing here calls
                // InitClass.
                this.TableName = table.TableName;
                // CaseSensitive is copied only when the source table differs from its data set;
                // when they agree the value is left unset so the table can follow whatever data
                // set it joins. The source must belong to a DataSet, or reading
                // table.DataSet.CaseSensitive throws NullReferenceException.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, e.g. en-US against en-US counts as
                // equal and leaves Locale unset here.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is copied on the same terms: only when the source table's value
                // differs from its data set's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, since neither is taken
                // from the data set.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            ///Initializes a new instance of the TestEventsDataTable class with serialization informations.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TestEventsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitVars runs after the base constructor has restored the table's state from
                // info, so it works on the columns that deserialization produced.
                this.InitVars();
            }
            
            /// <summary>
            ///Gets the U_TORDENIABatNr element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIABatNrColumn {
                // Returns the field as it stands, with no lazy creation, so it is null until the
                // field has been assigned.
                get {
                    return this.columnU_TORDENIABatNr;
                }
            }
            
            /// <summary>
            ///Gets the Canceled element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanceledColumn {
                get {
                    return this.columnCanceled;
                }
            }
            
            /// <summary>
            ///Gets the U_TORDENIACpUsr element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIACpUsrColumn {
                get {
                    return this.columnU_TORDENIACpUsr;
                }
            }
            
            /// <summary>
            ///Gets the CreateDate element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            /// <summary>
            ///Gets the CreateTime element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateTimeColumn {
                get {
                    return this.columnCreateTime;
                }
            }
            
            /// <summary>
            ///Gets the DataSource element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceColumn {
                get {
                    return this.columnDataSource;
                }
            }
            
            /// <summary>
            ///Gets the DocEntry element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            /// <summary>
            ///Gets the DocNum element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocNumColumn {
                get {
                    return this.columnDocNum;
                }
            }
            
            /// <summary>
            ///Gets the U_TORDENIADocTy element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADocTyColumn {
                get {
                    return this.columnU_TORDENIADocTy;
                }
            }
            
            /// <summary>
            ///Gets the Handwrtten element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HandwrttenColumn {
                // The Handwrtten spelling is kept in the property name; HandwrittenSBOColumn is
                // the corrected alias over it.
                get {
                    return this.columnHandwrtten;
                }
            }
            
            /// <summary>
            ///Gets the Instance element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstanceColumn {
                get {
                    return this.columnInstance;
                }
            }
            
            /// <summary>
            ///Gets the U_TORDENIAItmCd element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAItmCdColumn {
                get {
                    return this.columnU_TORDENIAItmCd;
                }
            }
            
            /// <summary>
            ///Gets the LogInst element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            /// <summary>
            ///Gets the Object element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }
            
            /// <summary>
            ///Gets the U_TORDENIAPasFl element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAPasFlColumn {
                get {
                    return this.columnU_TORDENIAPasFl;
                }
            }
            
            /// <summary>
            ///Gets the Period element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PeriodColumn {
                get {
                    return this.columnPeriod;
                }
            }
            
            /// <summary>
            ///Gets the U_PMXQStCd element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXQStCdColumn {
                get {
                    return this.columnU_PMXQStCd;
                }
            }
            
            /// <summary>
            ///Gets the U_TORDENIARsnCd element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIARsnCdColumn {
                get {
                    return this.columnU_TORDENIARsnCd;
                }
            }
            
            /// <summary>
            ///Gets the U_TORDENIARmrks element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIARmrksColumn {
                get {
                    return this.columnU_TORDENIARmrks;
                }
            }
            
            /// <summary>
            ///Gets the U_TORDENIADocEn element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIADocEnColumn {
                get {
                    return this.columnU_TORDENIADocEn;
                }
            }
            
            /// <summary>
            ///Gets the Series element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeriesColumn {
                get {
                    return this.columnSeries;
                }
            }
            
            /// <summary>
            ///Gets the Status element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            /// <summary>
            ///Gets the U_TORDENIASupvr element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIASupvrColumn {
                get {
                    return this.columnU_TORDENIASupvr;
                }
            }
            
            /// <summary>
            ///Gets the Transfered element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransferedColumn {
                get {
                    return this.columnTransfered;
                }
            }
            
            /// <summary>
            ///Gets the UpdateDate element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpdateDateColumn {
                get {
                    return this.columnUpdateDate;
                }
            }
            
            /// <summary>
            ///Gets the UserSign element's DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserSignColumn {
                get {
                    return this.columnUserSign;
                }
            }

            /// <summary>
            ///Gets the number of rows in the table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts every entry in Rows, including rows whose RowState is Deleted until
                    // their changes are accepted.
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            ///Gets the strongly-typed row at the given index.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsRow this[int index] {
                get {
                    // The index goes straight to Rows, so an out-of-range index throws
                    // IndexOutOfRangeException, and a row of another type throws
                    // InvalidCastException.
                    return ((TestEventsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            ///Occurs when a TestEventsRow is changing.
            ///</summary>
            public event TestEventsRowChangeEventHandler TestEventsRowChanging;
            
            /// <summary>
            ///Occurs after a TestEventsRow is changed, and has been committed.
            ///</summary>
            public event TestEventsRowChangeEventHandler TestEventsRowChanged;
            
            /// <summary>
            ///Occurs when a TestEventsRow is being deleted.
            ///</summary>
            public event TestEventsRowChangeEventHandler TestEventsRowDeleting;
            
            /// <summary>
            ///Occurs after a TestEventsRow has been deleted.
            ///</summary>
            public event TestEventsRowChangeEventHandler TestEventsRowDeleted;

            /// <summary>
            ///Adds a TestEventsRow.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestEventsRow(TestEventsRow row) {
                // DataRowCollection.Add rejects a null row with ArgumentNullException and a row
                // that already belongs to this or another table with ArgumentException; constraint
                // violations are raised from here as well.
                this.Rows.Add(row);
            }
            
            /// <summary>
            ///Adds a new TestEventsRow.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestEventsRow AddTestEventsRow(string U_TORDENIABatNr, string Canceled, string U_TORDENIACpUsr, System.DateTime CreateDate, short CreateTime, string DataSource, int DocEntry, int DocNum, int U_TORDENIADocTy, string Handwrtten, int Instance, string U_TORDENIAItmCd, int LogInst, string Object, string U_TORDENIAPasFl, int Period, string U_PMXQStCd, string U_TORDENIARsnCd, string U_TORDENIARmrks, int U_TORDENIADocEn, int Series, string Status, string U_TORDENIASupvr, string Transfered, System.DateTime UpdateDate, int UserSign) {
                // NewRow gives a detached row with the table's schema and column defaults; it is
                // cast because the values below are assigned to a TestEventsRow.
                TestEventsRow rowTestEventsRow = ((TestEventsRow)(this.NewRow()));
                // The array order must match the column order of the table: values go in by
                // position, not by name, so e.g. the fifth value, CreateTime, lands in whatever
                // column is fifth.
                object[] columnValuesArray = new object[] {
                        U_TORDENIABatNr,
                        Canceled,
                        U_TORDENIACpUsr,
                        CreateDate,
                        CreateTime,
                        DataSource,
                        DocEntry,
                        DocNum,
                        U_TORDENIADocTy,
                        Handwrtten,
                        Instance,
                        U_TORDENIAItmCd,
                        LogInst,
                        Object,
                        U_TORDENIAPasFl,
                        Period,
                        U_PMXQStCd,
                        U_TORDENIARsnCd,
                        U_TORDENIARmrks,
                        U_TORDENIADocEn,
                        Series,
                        Status,
                        U_TORDENIASupvr,
                        Transfered,
                        UpdateDate,
                        UserSign};
                // ItemArray converts each value to its column's type and throws if a value does
                // not fit or the array is longer than the column count; a null string in the array
                // leaves that column at its default value. Because the row is still detached, a
                // failure here leaves the table unchanged.
                rowTestEventsRow.ItemArray = columnValuesArray;
                // Only now does the row join the table, so the add events and constraint checks
                // see it with all 26 values already set.
                this.Rows.Add(rowTestEventsRow);
                // The row returned is the same instance now held in Rows, so later edits through
                // it change the table directly.
                return rowTestEventsRow;
            }
        }
    }
}

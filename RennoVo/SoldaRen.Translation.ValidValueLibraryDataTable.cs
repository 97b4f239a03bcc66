/*
 * Defines typed ADO.NET tables for a dataset: a Translation row with null-tolerant string
 * accessors, an XML schema provider on the Translation table, and a fourteen-column
 * ValidValueLibrary table keyed by a unique Code. A new ValidValueLibrary table runs InitClass,
 * which creates the columns and constraints and then calls InitClassBxx to attach table and column
 * metadata through ExtendedProperties. Clone and the deserialization constructor instead rebind
 * the column fields by name through InitVars, which ends with the InitVarsBxx hook. Row changes
 * raised by the base DataTable are forwarded as typed events after the base handlers have run.
 */
#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TranslationDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            /// <summary>
            /// Builds the complex type that describes this table in XML: a sequence of two lax
            /// wildcards plus two fixed attributes, namespace and tableTypeName. The dataset's own
            /// schema is added to xs unless the set already holds a schema with the same target
            /// namespace that the byte comparison below accepts as equal. Either way the same type
            /// object is returned, so repeated calls with one schema set add the dataset schema at
            /// most once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset instance, used only to read its Namespace and its
                // serializable schema.
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue lets any number of XML Schema
                // elements appear, including none.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // Exactly one diffgram element is required here, since MaxOccurs keeps its default
                // of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed value ties the type to whatever namespace the dataset was created
                // with.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TranslationDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison runs only when the set already has a schema for this target
                // namespace; otherwise control falls straight through to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // The dataset schema is serialized once into s1 and compared against each
                        // candidate schema written into s2.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write keeps bytes of a longer, earlier
                            // candidate from trailing after a shorter one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal length is a cheap precondition; candidates of a different
                            // length are skipped without reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams advance one byte per step while the bytes agree;
                                // the loop ends at the first differing byte or when s1 reaches its
                                // end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    // Empty body: all the work happens in the loop condition.
                                    ;
                                }
                                // When s1 has been read to its end, the candidate is taken as the
                                // same schema and the set is left unchanged.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on the early return as well as on
                        // the normal path.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no candidate matched or the namespace was absent from the set.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TranslationRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            /// <summary>
            /// Cached typed table, set once in the constructor; every column lookup in this row
            /// goes through it instead of casting Table each time.
            /// </summary>
            private TranslationDataTable tableTranslation;
            
            /// <summary>
            /// Same answer as IsU_TORDENIALangNull, under the public name used by LanguageCode.
            /// </summary>
            public bool IsLanguageCodeNull() {
                return this.IsU_TORDENIALangNull();
            }
            
            /// <summary>
            /// True when the column is DBNull or when BxCoreUtility.IsEmpty reports the value as
            /// empty. Because the IsNull test short-circuits, the LanguageCode getter is only
            /// evaluated for non-null values.
            /// </summary>
            public bool IsLanguageCodeEmpty() {
                try
                {
                    return IsNull(tableTranslation.U_TORDENIALangColumn) || BelvoTor.BxCoreUtility.IsEmpty(LanguageCode);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    // Any StrongTypingException raised while reading is reported as empty rather
                    // than passed to the caller.
                    return true;
                }
            }
            
            /// <summary>
            /// Returns null for a DBNull column instead of letting U_TORDENIALang throw. Setting
            /// null goes through that same setter.
            /// </summary>
            public string LanguageCode {
                // Checking IsNull first keeps the cast in U_TORDENIALang from ever seeing DBNull
                // on this path, so no StrongTypingException reaches the caller from here.
                get {
                    if (IsNull(this.tableTranslation.U_TORDENIALangColumn)) {
                        return null;
                    }
                    else {
                        return this.U_TORDENIALang;
                    }
                }
                set {
                    this.U_TORDENIALang = value;
                }
            }
            
            /// <summary>
            /// Same answer as IsU_TORDENIATrTextNull, under the public name used by TranslatedText.
            /// </summary>
            public bool IsTranslatedTextNull() {
                return this.IsU_TORDENIATrTextNull();
            }
            
            /// <summary>
            /// Mirrors IsLanguageCodeEmpty for the translated-text column: true for DBNull or for a
            /// value BxCoreUtility.IsEmpty rejects, and true as well when a StrongTypingException
            /// is caught.
            /// </summary>
            public bool IsTranslatedTextEmpty() {
                try
                {
                    return IsNull(tableTranslation.U_TORDENIATrTextColumn) || BelvoTor.BxCoreUtility.IsEmpty(TranslatedText);
                }
                catch (global::System.Data.StrongTypingException)
                {
                    return true;
                }
            }
            
            /// <summary>
            /// Null-tolerant wrapper over U_TORDENIATrText. A DBNull column comes back as null.
            /// </summary>
            public string TranslatedText {
                // Tests for DBNull before reading, so the throwing U_TORDENIATrText getter is only
                // reached for a real value.
                get {
                    if (IsNull(this.tableTranslation.U_TORDENIATrTextColumn)) {
                        return null;
                    }
                    else {
                        return this.U_TORDENIATrText;
                    }
                }
                set {
                    this.U_TORDENIATrText = value;
                }
            }

            /// <summary>
            /// Rows are built through a DataRowBuilder; the cast assumes the owning table is a
            /// TranslationDataTable and throws InvalidCastException if it is not.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TranslationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTranslation = ((TranslationDataTable)(this.Table));
            }

            /// <summary>
            /// Unlike the U_ properties, this getter does not wrap its cast, so a DBNull Code
            /// surfaces as a plain InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableTranslation.CodeColumn]));
                }
                set {
                    this[this.tableTranslation.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same unwrapped cast as Code: DBNull in Name throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTranslation.NameColumn]));
                }
                set {
                    this[this.tableTranslation.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Internal raw accessor; public callers read through LanguageCode, which filters out
            /// DBNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIALang {
                get {
                    try {
                        // A DBNull value fails the string cast, and that failure is rethrown as
                        // StrongTypingException. Callers that may see null should use LanguageCode
                        // or IsU_TORDENIALangNull.
                        return ((string)(this[this.tableTranslation.U_TORDENIALangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIALang\' in table \'Translation\' is DBNull.", e);
                    }
                }
                // Writes straight through the row indexer, so column constraints and row-change
                // events apply to the assignment.
                set {
                    this[this.tableTranslation.U_TORDENIALangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIATrText {
                get {
                    try {
                        // Same conversion as U_TORDENIALang. DBNull is reported as
                        // StrongTypingException.
                        return ((string)(this[this.tableTranslation.U_TORDENIATrTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIATrText\' in table \'Translation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTranslation.U_TORDENIATrTextColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the row's current value for the column; true means LanguageCode returns null
            /// and IsLanguageCodeEmpty returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIALangNull() {
                return this.IsNull(this.tableTranslation.U_TORDENIALangColumn);
            }
            
            /// <summary>
            /// After this call LanguageCode returns null and the raw getter throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIALangNull() {
                this[this.tableTranslation.U_TORDENIALangColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Counterpart of IsU_TORDENIALangNull for the translated-text column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIATrTextNull() {
                return this.IsNull(this.tableTranslation.U_TORDENIATrTextColumn);
            }
            
            /// <summary>
            /// After this call TranslatedText returns null and U_TORDENIATrText throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIATrTextNull() {
                this[this.tableTranslation.U_TORDENIATrTextColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Explicit interface member: it is reachable only through a BxIDataRow reference and
            /// forwards to DataRow.RowState.
            /// </summary>
            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState => this.RowState;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ValidValueLibraryDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            /// <summary>
            /// Null until Indexes is first read, which creates the list; the field is protected, so
            /// derived classes can see it.
            /// </summary>
            protected System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes = null;
            /// <summary>
            /// Null until AlterTableNeededColumns is first read, which creates the list.
            /// </summary>
            protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns = null;
            
            /// <summary>
            /// Each column field is set in one of two ways: InitClass creates a new column, and
            /// InitVars finds an existing column by name after a clone or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnCanceled;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnCreateTime;
            
            private global::System.Data.DataColumn columnDataSource;
            
            private global::System.Data.DataColumn columnDocEntry;
            
            private global::System.Data.DataColumn columnLogInst;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnObject;
            
            private global::System.Data.DataColumn columnU_TORDENIARemark;

            private global::System.Data.DataColumn columnTransfered;

            private global::System.Data.DataColumn columnUpdateDate;

            private global::System.Data.DataColumn columnUserSign;

            private global::System.Data.DataColumn columnU_TORDENIAValNmTK;

            /// <summary>
            /// The alias properties below return the same DataColumn objects as the primary
            /// accessors. For example, RemarkColumn and U_TORDENIARemarkColumn are one instance,
            /// and TransferredSBOColumn returns TransferedColumn despite the different spelling.
            /// </summary>
            public global::System.Data.DataColumn CanceledSBOColumn => CanceledColumn;
            public global::System.Data.DataColumn CodeSBOColumn => CodeColumn;
            public global::System.Data.DataColumn CreateDateSBOColumn => CreateDateColumn;
            public global::System.Data.DataColumn CreateTimeSBOColumn => CreateTimeColumn;
            public global::System.Data.DataColumn DataSourceSBOColumn => DataSourceColumn;
            public global::System.Data.DataColumn DocEntrySBOColumn => DocEntryColumn;
            public global::System.Data.DataColumn LogInstSBOColumn => LogInstColumn;
            public global::System.Data.DataColumn NameSBOColumn => NameColumn;
            public global::System.Data.DataColumn ObjectSBOColumn => ObjectColumn;
            public global::System.Data.DataColumn RemarkColumn => U_TORDENIARemarkColumn;
            public global::System.Data.DataColumn TransferredSBOColumn => TransferedColumn;
            public global::System.Data.DataColumn UpdateDateSBOColumn => UpdateDateColumn;
            public global::System.Data.DataColumn UserSignSBOColumn => UserSignColumn;
            public global::System.Data.DataColumn ValueNameTransKeyColumn => U_TORDENIAValNmTKColumn;

            /// <summary>
            /// Lazy iterator: each row is cast to ValidValueLibraryRow as it is yielded, so the
            /// rows are read only as the caller advances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<ValidValueLibraryRow> GetEnumerator() {
                foreach (ValidValueLibraryRow item in this.Rows) yield return item;
            }

            /// <summary>
            /// Empty virtual hook, called as the last step of InitVars after every column field has
            /// been rebound.
            /// </summary>
            public virtual void InitVarsBxx() {
            }

            /// <summary>
            /// Called as the last step of InitClass, so all column fields are already set.
            /// ExtendedProperties.Add throws ArgumentException for a key that is already present,
            /// so calling this twice on one table fails.
            /// </summary>
            public virtual void InitClassBxx() {
                ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                ExtendedProperties.Add("BXDESCRIPTION", "ValidValueLibrary");
                ExtendedProperties.Add("BXTABLEID", "PMXQCValidValueLibrary");
                // These two lines store references to the lists, not copies; anything added to
                // Indexes or AlterTableNeededColumns later is visible through ExtendedProperties.
                // Reading the properties here also forces both lists to be created.
                ExtendedProperties.Add("BXINDEXES", Indexes);
                ExtendedProperties.Add("BXALTERTABLENEEDED", AlterTableNeededColumns);
                ExtendedProperties.Add("USERTABLETYPE", "bxudomastertable");
                ExtendedProperties.Add("UT", "Y");
                ExtendedProperties.Add("BXTABLENAME", "PMXQCVVLIB");
                
                // Per-column metadata follows. Every column except U_TORDENIARemark and
                // U_TORDENIAValNmTK is marked SBOFIELD "Y"; those two carry only a description, an
                // attribute id and an edit size.
                CanceledColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                CanceledColumn.ExtendedProperties.Add("BXATTRID", "Canceled");
                // For string columns, BXEDITSIZE equals the MaxLength set in InitClass, for
                // example 1 for Canceled, 50 for Code and 100 for Name. Keep the two values in
                // step when either one changes.
                CanceledColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                CanceledColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                CanceledColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // The same BxYesNo.Me value is also stored for the Transfered column below.
                CanceledColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);

                CodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                CodeColumn.ExtendedProperties.Add("BXATTRID", "Code");
                CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                CreateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                CreateDateColumn.ExtendedProperties.Add("BXATTRID", "CreateDate");
                CreateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                CreateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                CreateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                CreateTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                CreateTimeColumn.ExtendedProperties.Add("BXATTRID", "CreateTime");
                CreateTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                // CreateTime carries BXISTIME, BXDBDATE and BXSTTIME, although its DataColumn type
                // is short, not DateTime.
                CreateTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                CreateTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                CreateTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                CreateTimeColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                DataSourceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                DataSourceColumn.ExtendedProperties.Add("BXATTRID", "DataSource");
                DataSourceColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                DataSourceColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                DocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                LogInstColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                LogInstColumn.ExtendedProperties.Add("BXATTRID", "LogInst");
                LogInstColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                LogInstColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                LogInstColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                NameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                NameColumn.ExtendedProperties.Add("BXATTRID", "Name");
                NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                ObjectColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                ObjectColumn.ExtendedProperties.Add("BXATTRID", "Object");
                ObjectColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                ObjectColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                U_TORDENIARemarkColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                U_TORDENIARemarkColumn.ExtendedProperties.Add("BXATTRID", "Remark");
                U_TORDENIARemarkColumn.ExtendedProperties.Add("BXEDITSIZE", 100);

                TransferedColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                TransferedColumn.ExtendedProperties.Add("BXATTRID", "Transferred");
                TransferedColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                TransferedColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                TransferedColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                TransferedColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);

                UpdateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                UpdateDateColumn.ExtendedProperties.Add("BXATTRID", "UpdateDate");
                UpdateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                UpdateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                UpdateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                UserSignColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                UserSignColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                UserSignColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                UserSignColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                UserSignColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                U_TORDENIAValNmTKColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                U_TORDENIAValNmTKColumn.ExtendedProperties.Add("BXATTRID", "ValueNameTransKey");
                U_TORDENIAValNmTKColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
            }

            /// <summary>
            /// Lazily created and then reused, so every call returns the same list instance, the
            /// one that InitClassBxx stores in ExtendedProperties.
            /// </summary>
            public System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if (myIndexes == null)
                    {
                        myIndexes = new System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return myIndexes;
                }
            }

            /// <summary>
            /// Same lazy pattern as Indexes; the list instance is shared with the
            /// BXALTERTABLENEEDED extended property.
            /// </summary>
            public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (myAlterTableNeededColumns == null) {
                        myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return myAlterTableNeededColumns;
                }
            }

            /// <summary>
            /// Sets the table name first, then builds the schema inside BeginInit/EndInit, the
            /// standard DataTable initialization bracket.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValidValueLibraryDataTable() {
                this.TableName = "ValidValueLibrary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings and creates no columns. CaseSensitive, Locale and
            /// Namespace are copied only where they differ from the source table's DataSet, so the
            /// source table must belong to a DataSet. Locales are compared by their ToString names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ValidValueLibraryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the serialized table; InitVars then rebinds the column
            /// fields by name, and InitClass is not run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ValidValueLibraryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanceledColumn {
                get {
                    return this.columnCanceled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateTimeColumn {
                get {
                    return this.columnCreateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceColumn {
                get {
                    return this.columnDataSource;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocEntryColumn {
                get {
                    return this.columnDocEntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIARemarkColumn {
                get {
                    return this.columnU_TORDENIARemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransferedColumn {
                get {
                    return this.columnTransfered;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpdateDateColumn {
                get {
                    return this.columnUpdateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserSignColumn {
                get {
                    return this.columnUserSign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAValNmTKColumn {
                get {
                    return this.columnU_TORDENIAValNmTK;
                }
            }

            /// <summary>
            /// Rows.Count also counts rows in the Deleted state that have not yet been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Cast of the underlying row; an index outside the Rows range throws from the Rows
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValidValueLibraryRow this[int index] {
                get {
                    return ((ValidValueLibraryRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events below are raised by the On... overrides at the end of the
            /// class, each after the matching base event.
            /// </summary>
            public event ValidValueLibraryRowChangeEventHandler ValidValueLibraryRowChanging;
            
            public event ValidValueLibraryRowChangeEventHandler ValidValueLibraryRowChanged;
            
            public event ValidValueLibraryRowChangeEventHandler ValidValueLibraryRowDeleting;
            
            public event ValidValueLibraryRowChangeEventHandler ValidValueLibraryRowDeleted;
            
            /// <summary>
            /// Adds a row made by NewValidValueLibraryRow; constraint checks such as Code
            /// uniqueness happen during this Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddValidValueLibraryRow(ValidValueLibraryRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Parameter order must match the column order built in InitClass, because ItemArray
            /// assigns values by position: Canceled goes to column 0 and U_TORDENIAValNmTK to
            /// column 13. The date and number parameters are non-nullable value types, so this
            /// overload cannot leave those columns DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValidValueLibraryRow AddValidValueLibraryRow(string Canceled, string Code, System.DateTime CreateDate, short CreateTime, string DataSource, int DocEntry, int LogInst, string Name, string Object, string U_TORDENIARemark, string Transfered, System.DateTime UpdateDate, int UserSign, string U_TORDENIAValNmTK) {
                ValidValueLibraryRow rowValidValueLibraryRow = ((ValidValueLibraryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Canceled,
                        Code,
                        CreateDate,
                        CreateTime,
                        DataSource,
                        DocEntry,
                        LogInst,
                        Name,
                        Object,
                        U_TORDENIARemark,
                        Transfered,
                        UpdateDate,
                        UserSign,
                        U_TORDENIAValNmTK};
                // Values are assigned while the row is still detached. A string longer than its
                // column's MaxLength, such as "Yes" for Canceled with a limit of 1, throws
                // ArgumentException here.
                rowValidValueLibraryRow.ItemArray = columnValuesArray;
                // The unique constraint on Code is checked on Add; a duplicate Code throws
                // ConstraintException and the row is not added.
                this.Rows.Add(rowValidValueLibraryRow);
                return rowValidValueLibraryRow;
            }
            
            /// <summary>
            /// Works because the constraint on Code is created as the primary key; Rows.Find
            /// returns null when no row has that Code, and matching follows the table's
            /// CaseSensitive setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValidValueLibraryRow FindByCode(string Code) {
                return ((ValidValueLibraryRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The copy is made through CreateInstance and gets this table's schema.
                ValidValueLibraryDataTable cln = ((ValidValueLibraryDataTable)(base.Clone()));
                // Rebinds the column fields to the clone's own Columns collection so its typed
                // accessors refer to its own columns.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Used by the base class when it needs a new empty table of this type, for example in
            /// Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ValidValueLibraryDataTable();
            }
            
            /// <summary>
            /// Looks up each column by the exact name used in InitClass; a name missing from
            /// Columns leaves the matching field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCanceled = base.Columns["Canceled"];
                this.columnCode = base.Columns["Code"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnCreateTime = base.Columns["CreateTime"];
                this.columnDataSource = base.Columns["DataSource"];
                this.columnDocEntry = base.Columns["DocEntry"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnName = base.Columns["Name"];
                this.columnObject = base.Columns["Object"];
                this.columnU_TORDENIARemark = base.Columns["U_TORDENIARemark"];
                this.columnTransfered = base.Columns["Transfered"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUserSign = base.Columns["UserSign"];
                this.columnU_TORDENIAValNmTK = base.Columns["U_TORDENIAValNmTK"];

                InitVarsBxx();
            }
            
            /// <summary>
            /// Order matters: columns are created and added first, then the primary-key constraint,
            /// then per-column limits, and InitClassBxx runs last because it dereferences every
            /// column field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCanceled = new global::System.Data.DataColumn("Canceled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceled);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateTime);
                this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSource);
                this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocEntry);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnU_TORDENIARemark = new global::System.Data.DataColumn("U_TORDENIARemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIARemark);
                this.columnTransfered = new global::System.Data.DataColumn("Transfered", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransfered);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSign);
                this.columnU_TORDENIAValNmTK = new global::System.Data.DataColumn("U_TORDENIAValNmTK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAValNmTK);
                // The final true makes Code the table's primary key, which FindByCode relies on;
                // the constraint name is ValidValueLibrary_1.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ValidValueLibrary_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Canceled, Code and Transfered are the only columns that refuse DBNull; every
                // other column keeps the default of allowing it.
                this.columnCanceled.AllowDBNull = false;
                this.columnCanceled.MaxLength = 1;
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                // Captions are display text only and do not change column names or lookups.
                this.columnCreateDate.Caption = "Create Date";
                columnCreateTime.Caption = "Create Time";
                columnDataSource.Caption = "Data Source";
                columnDataSource.MaxLength = 1;
                columnDocEntry.Caption = "Doc Entry";
                columnName.MaxLength = 100;
                columnObject.MaxLength = 20;
                columnU_TORDENIARemark.Caption = "Remark";
                columnU_TORDENIARemark.MaxLength = 100;
                // Like Canceled, Transfered must hold a value of at most one character.
                columnTransfered.AllowDBNull = false;
                columnTransfered.Caption = "Transferred";
                columnTransfered.MaxLength = 1;
                columnUpdateDate.Caption = "Update Date";
                columnU_TORDENIAValNmTK.Caption = "Value Name Trans Key";
                columnU_TORDENIAValNmTK.MaxLength = 100;

                // Runs last, after every column exists and its limits are set.
                InitClassBxx();
            }
            
            /// <summary>
            /// Returns a detached row; it stays outside the table until it is passed to
            /// AddValidValueLibraryRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValidValueLibraryRow NewValidValueLibraryRow() {
                return ((ValidValueLibraryRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this, so every row the table creates is a ValidValueLibraryRow, which
            /// is what lets the casts in the indexer and in NewValidValueLibraryRow succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ValidValueLibraryRow(builder);
            }
            
            /// <summary>
            /// Tells the base class the row type this table uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ValidValueLibraryRow);
            }
            
            /// <summary>
            /// Base handlers for RowChanged run first, then the typed event, which wraps the same
            /// row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ValidValueLibraryRowChanged != null)) {
                    this.ValidValueLibraryRowChanged(this, new ValidValueLibraryRowChangeEvent(((ValidValueLibraryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change completes; an exception from either handler propagates to
            /// the code making the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ValidValueLibraryRowChanging != null)) {
                    this.ValidValueLibraryRowChanging(this, new ValidValueLibraryRowChangeEvent(((ValidValueLibraryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted handlers run before the typed ValidValueLibraryRowDeleted event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ValidValueLibraryRowDeleted != null)) {
                    this.ValidValueLibraryRowDeleted(this, new ValidValueLibraryRowChangeEvent(((ValidValueLibraryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting handlers run before the typed event; the row is cast to
            /// ValidValueLibraryRow for the typed handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ValidValueLibraryRowDeleting != null)) {
                    this.ValidValueLibraryRowDeleting(this, new ValidValueLibraryRowChangeEvent(((ValidValueLibraryRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591

namespace RennoVo {
    
    
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        
        public partial class ProductionOrdersOWORDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Builds a complex type that describes the table as an open sequence of wildcard
            /// elements with two fixed attributes. As a side effect, it makes sure the whole
            /// DataSet schema is present in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new DataSet instance is created here, and only its Namespace and its
                // serializable schema are read from it.
                SoldaRen ds = new SoldaRen();
                // The first wildcard accepts zero or more elements from the XML Schema namespace.
                // Lax processing validates an element only where a declaration for it is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace.
                // MaxOccurs is not set, so it keeps its default of one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two attributes have fixed values, which tie the complex type to this
                // DataSet's namespace and to the literal table type name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ProductionOrdersOWORDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already holds schemas for the DataSet's target namespace, each one is
                // serialized and compared with the DataSet schema before anything is added. When
                // it holds none, the code skips straight to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The DataSet schema is written into s1 only once. For every candidate, s2
                        // is truncated with SetLength(0) first, so the bytes of a longer earlier
                        // candidate cannot linger past the new content.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Lengths are compared first, so a candidate whose serialized size
                            // differs is skipped without a byte scan.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty because the condition does the work. Each
                                // pass reads one byte from each stream, and the loop stops at the
                                // end of s1 or at the first unequal pair.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 has been read to its end, the candidate counts as
                                // matching and the type is returned without adding another copy of
                                // the schema to xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit path, including the
                        // early return when a match is found.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when the namespace was absent or no candidate matched. The
                // DataSet schema is added to xs and the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ProductionOrdersOWORRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table already cast to its typed class. It is set once in the
            /// constructor, and every accessor below gets its column objects from it.
            /// </summary>
            private ProductionOrdersOWORDataTable tableProductionOrdersOWOR;

            /// <summary>
            /// Returns true when DocEntry is DBNull, when BxCoreUtility.IsEmpty accepts
            /// AbsoluteEntrySBO, or when the int cast inside DocEntry fails and comes back as
            /// StrongTypingException. IsNull is tested first, so a DBNull column never reaches the
            /// getter.
            /// </summary>
            public bool IsAbsoluteEntrySBOEmpty() {
                try {
                    return (this.IsNull(this.tableProductionOrdersOWOR.DocEntryColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.AbsoluteEntrySBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Integer alias of DocEntry. A DBNull column reads as BxCoreUtility.NULL_Int instead
            /// of throwing, and any other value goes through DocEntry's cast. The setter writes
            /// straight to DocEntry.
            /// </summary>
            public int AbsoluteEntrySBO {
                get {
                    if ((this.IsNull(this.tableProductionOrdersOWOR.DocEntryColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.DocEntry;
                }
                set {
                    this.DocEntry = value;
                }
            }

            /// <summary>
            /// Gives the same result as IsCardCodeNull, under the descriptive name.
            /// </summary>
            public bool IsBusinessPartnerCodeSBONull() {
                return this.IsCardCodeNull();
            }

            /// <summary>
            /// Returns true for a DBNull CardCode, for a string that BxCoreUtility.IsEmpty accepts,
            /// or for a failed string cast. Because IsNull is tested first, IsEmpty is never handed
            /// the null that the getter returns for DBNull.
            /// </summary>
            public bool IsBusinessPartnerCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableProductionOrdersOWOR.CardCodeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.BusinessPartnerCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Alias of CardCode that returns null for DBNull, where reading CardCode directly
            /// would throw StrongTypingException. The setter writes through.
            /// </summary>
            public string BusinessPartnerCodeSBO {
                get {
                    if ((this.IsNull(this.tableProductionOrdersOWOR.CardCodeColumn) == true)) {
                        return null;
                    }
                    return this.CardCode;
                }
                set {
                    this.CardCode = value;
                }
            }

            /// <summary>
            /// Delegates to IsDocNumNull.
            /// </summary>
            public bool IsDocumentNumberSBONull() {
                return this.IsDocNumNull();
            }

            /// <summary>
            /// Applies the same three-way test to DocNum. A DBNull DocNum is caught by IsNull
            /// before the sentinel from DocumentNumberSBO could be passed to IsEmpty.
            /// </summary>
            public bool IsDocumentNumberSBOEmpty() {
                try {
                    return (this.IsNull(this.tableProductionOrdersOWOR.DocNumColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.DocumentNumberSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Integer alias of DocNum that returns the BxCoreUtility.NULL_Int sentinel for DBNull.
            /// A stored value equal to that sentinel therefore reads the same as DBNull; use
            /// IsDocumentNumberSBONull to tell the two apart.
            /// </summary>
            public int DocumentNumberSBO {
                get {
                    if ((this.IsNull(this.tableProductionOrdersOWOR.DocNumColumn) == true)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.DocNum;
                }
                set {
                    this.DocNum = value;
                }
            }

            /// <summary>
            /// Delegates to IsItemCodeNull.
            /// </summary>
            public bool IsMainProductItemCodeSBONull() {
                return this.IsItemCodeNull();
            }

            /// <summary>
            /// Returns true for a DBNull ItemCode, for a string that IsEmpty accepts, or when the
            /// ItemCode cast throws.
            /// </summary>
            public bool IsMainProductItemCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableProductionOrdersOWOR.ItemCodeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.MainProductItemCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns null for a DBNull ItemCode instead of throwing. The setter writes straight
            /// to ItemCode.
            /// </summary>
            public string MainProductItemCodeSBO {
                get {
                    if ((this.IsNull(this.tableProductionOrdersOWOR.ItemCodeColumn) == true)) {
                        return null;
                    }
                    return this.ItemCode;
                }
                set {
                    this.ItemCode = value;
                }
            }

            /// <summary>
            /// Delegates to IsWarehouseNull.
            /// </summary>
            public bool IsWarehouseSBONull() {
                return this.IsWarehouseNull();
            }

            /// <summary>
            /// Returns true for a DBNull Warehouse, for a string that IsEmpty accepts, or when the
            /// cast throws StrongTypingException.
            /// </summary>
            public bool IsWarehouseSBOEmpty() {
                try {
                    return (this.IsNull(this.tableProductionOrdersOWOR.WarehouseColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.WarehouseSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns null for a DBNull Warehouse instead of letting the typed getter throw. The
            /// setter writes through.
            /// </summary>
            public string WarehouseSBO {
                get {
                    if ((this.IsNull(this.tableProductionOrdersOWOR.WarehouseColumn) == true)) {
                        return null;
                    }
                    return this.Warehouse;
                }
                set {
                    this.Warehouse = value;
                }
            }

            /// <summary>
            /// Delegates to IsT_TORDENIAPrdLnNull.
            /// </summary>
            public bool IsWMSProductionLineTransNull() {
                return this.IsT_TORDENIAPrdLnNull();
            }

            /// <summary>
            /// Returns true for a DBNull T_TORDENIAPrdLn, for a string that IsEmpty accepts, or for
            /// a failed cast.
            /// </summary>
            public bool IsWMSProductionLineTransEmpty() {
                try {
                    return (this.IsNull(this.tableProductionOrdersOWOR.T_TORDENIAPrdLnColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.WMSProductionLineTrans));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// A DBNull T_TORDENIAPrdLn reads as null. The setter writes straight through to that
            /// column.
            /// </summary>
            public string WMSProductionLineTrans {
                get {
                    if ((this.IsNull(this.tableProductionOrdersOWOR.T_TORDENIAPrdLnColumn) == true)) {
                        return null;
                    }
                    return this.T_TORDENIAPrdLn;
                }
                set {
                    this.T_TORDENIAPrdLn = value;
                }
            }
            
            /// <summary>
            /// DataTable builds rows from a DataRowBuilder. The typed cast of Table is cached here
            /// because every accessor in this class needs the typed column properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ProductionOrdersOWORRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductionOrdersOWOR = ((ProductionOrdersOWORDataTable)(this.Table));
            }

            /// <summary>
            /// Raw typed access to DocEntry. For a null column the indexer returns DBNull.Value,
            /// the int cast then fails, and the InvalidCastException is rethrown as
            /// StrongTypingException with the original kept as the inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int DocEntry {
                get {
                    try {
                        return ((int)(this[this.tableProductionOrdersOWOR.DocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'ProductionOrdersOWOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductionOrdersOWOR.DocEntryColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull.Value to string throws, so reading a null CardCode here raises
            /// StrongTypingException. BusinessPartnerCodeSBO or IsCardCodeNull avoid that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string CardCode {
                get {
                    try {
                        return ((string)(this[this.tableProductionOrdersOWOR.CardCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardCode\' in table \'ProductionOrdersOWOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductionOrdersOWOR.CardCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as DocEntry: a DBNull DocNum fails the int cast and surfaces as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal int DocNum {
                get {
                    try {
                        return ((int)(this[this.tableProductionOrdersOWOR.DocNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocNum\' in table \'ProductionOrdersOWOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductionOrdersOWOR.DocNumColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull ItemCode makes this getter throw StrongTypingException.
            /// MainProductItemCodeSBO returns null instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tableProductionOrdersOWOR.ItemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCode\' in table \'ProductionOrdersOWOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductionOrdersOWOR.ItemCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull Warehouse makes this getter throw StrongTypingException. WarehouseSBO
            /// returns null instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string Warehouse {
                get {
                    try {
                        return ((string)(this[this.tableProductionOrdersOWOR.WarehouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Warehouse\' in table \'ProductionOrdersOWOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductionOrdersOWOR.WarehouseColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull T_TORDENIAPrdLn makes this getter throw. WMSProductionLineTrans reads it as
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal string T_TORDENIAPrdLn {
                get {
                    try {
                        return ((string)(this[this.tableProductionOrdersOWOR.T_TORDENIAPrdLnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAPrdLn\' in table \'ProductionOrdersOWOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductionOrdersOWOR.T_TORDENIAPrdLnColumn] = value;
                }
            }
            
            /// <summary>
            /// Performs the same DBNull test that AbsoluteEntrySBO makes before it touches
            /// DocEntry.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDocEntryNull() {
                return this.IsNull(this.tableProductionOrdersOWOR.DocEntryColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value. After this, the DocEntry getter throws
            /// until a value is set again, while AbsoluteEntrySBO returns the sentinel.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDocEntryNull() {
                this[this.tableProductionOrdersOWOR.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCardCodeNull() {
                return this.IsNull(this.tableProductionOrdersOWOR.CardCodeColumn);
            }
            
            /// <summary>
            /// After this call, CardCode throws on read and BusinessPartnerCodeSBO returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCardCodeNull() {
                this[this.tableProductionOrdersOWOR.CardCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDocNumNull() {
                return this.IsNull(this.tableProductionOrdersOWOR.DocNumColumn);
            }
            
            /// <summary>
            /// After this call, DocNum throws on read and DocumentNumberSBO returns NULL_Int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDocNumNull() {
                this[this.tableProductionOrdersOWOR.DocNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableProductionOrdersOWOR.ItemCodeColumn);
            }
            
            /// <summary>
            /// After this call, ItemCode throws on read and MainProductItemCodeSBO returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemCodeNull() {
                this[this.tableProductionOrdersOWOR.ItemCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWarehouseNull() {
                return this.IsNull(this.tableProductionOrdersOWOR.WarehouseColumn);
            }
            
            /// <summary>
            /// After this call, Warehouse throws on read and WarehouseSBO returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWarehouseNull() {
                this[this.tableProductionOrdersOWOR.WarehouseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsT_TORDENIAPrdLnNull() {
                return this.IsNull(this.tableProductionOrdersOWOR.T_TORDENIAPrdLnColumn);
            }
            
            /// <summary>
            /// After this call, T_TORDENIAPrdLn throws on read and WMSProductionLineTrans returns
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetT_TORDENIAPrdLnNull() {
                this[this.tableProductionOrdersOWOR.T_TORDENIAPrdLnColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// The schema provider attribute makes XmlSerializer call the static GetTypedTableSchema to
        /// get this table's schema, instead of reflecting over its members.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ResourceORSCDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Backing list for Indexes, created on first read. InitClassBxx stores this same list
            /// object in the BXINDEXES extended property, so entries added to it later also appear
            /// there.
            /// </summary>
            protected System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;
            
            /// <summary>
            /// Backing list for AlterTableNeededColumns, created lazily. The list itself is stored
            /// under BXALTERTABLENEEDED, so the property sees later additions.
            /// </summary>
            protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            /// <summary>
            /// The column fields are assigned in InitClass for a new table and looked up again by
            /// name in InitVars after cloning or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnDeleted;

            private global::System.Data.DataColumn columnResCode;

            private global::System.Data.DataColumn columnResGrpCod;

            private global::System.Data.DataColumn columnResName;

            /// <summary>
            /// DeletedSBOColumn and the three members after it return the same DataColumn objects
            /// as the raw column properties, so either name can be used for lookups and bindings.
            /// </summary>
            public global::System.Data.DataColumn DeletedSBOColumn {
                get {
                    return this.DeletedColumn;
                }
            }

            public global::System.Data.DataColumn ResourceCodeSBOColumn {
                get {
                    return this.ResCodeColumn;
                }
            }

            public global::System.Data.DataColumn ResourceGroupCodeSBOColumn {
                get {
                    return this.ResGrpCodColumn;
                }
            }

            public global::System.Data.DataColumn ResourceNameSBOColumn {
                get {
                    return this.ResNameColumn;
                }
            }

            /// <summary>
            /// Lets foreach yield typed rows. Each entry of Rows is cast to ResourceORSCRow, the
            /// type that NewRowFromBuilder creates, and nothing runs until the first MoveNext.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Collections.Generic.IEnumerator<ResourceORSCRow> GetEnumerator()	{
				foreach ( ResourceORSCRow item in this.Rows ) {
					yield return item;
				}
			}

            /// <summary>
            /// Empty hook called at the end of InitVars. An override can rebind its own members
            /// each time the column fields are refreshed.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
                        
            /// <summary>
            /// Runs from InitClass after the columns exist, because it reads every column field.
            /// ExtendedProperties is a Hashtable-based collection, so calling this a second time on
            /// the same table throws on the duplicate keys.
            /// </summary>
            public virtual void InitClassBxx() {
                
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ResourceORSC");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1ResourceORSC");
                // Both lists are read through their lazy getters, so this call also creates them,
                // and the extended properties hold the list references themselves.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "ORSC");
                
                // Each column gets its descriptive attribute id and an edit size equal to the
                // MaxLength set in InitClass: 100 for Deleted, 50 for ResCode, and 100 for
                // ResGrpCod and ResName.
                this.DeletedColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.DeletedColumn.ExtendedProperties.Add("BXATTRID", "Deleted");
                this.DeletedColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.DeletedColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                
                this.ResCodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ResCodeColumn.ExtendedProperties.Add("BXATTRID", "ResourceCode");
                this.ResCodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.ResCodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                
                this.ResGrpCodColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ResGrpCodColumn.ExtendedProperties.Add("BXATTRID", "ResourceGroupCode");
                this.ResGrpCodColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ResGrpCodColumn.ExtendedProperties.Add("SBOFIELD", "Y");
              
                this.ResNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ResNameColumn.ExtendedProperties.Add("BXATTRID", "ResourceName");
                this.ResNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.ResNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }
            
            /// <summary>
            /// Creates the list on first read so that callers and InitClassBxx always get a list.
            /// The same instance is returned on every later read.
            /// </summary>
            public System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if ((this.myIndexes == null)) {
                        this.myIndexes = new System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            /// <summary>
            /// Same lazy creation as Indexes: one list per table, created on first read.
            /// </summary>
            public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if ((this.myAlterTableNeededColumns == null)) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            /// <summary>
            /// BeginInit and EndInit bracket InitClass, so the columns, the ResCode key and the
            /// extended properties are all set up before any row can exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ResourceORSCDataTable() {
                this.TableName = "ResourceORSC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an untyped table. CaseSensitive, Locale and
            /// Namespace are set only when they differ from the DataSet's, so otherwise they stay
            /// inherited; Prefix and MinimumCapacity are always copied. Columns and rows are not
            /// copied by this constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ResourceORSCDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two distinct CultureInfo
                // objects for the same culture count as equal and the table keeps the DataSet's
                // locale.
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
            /// The base constructor restores Columns from the serialized data, so InitVars only has
            /// to rebind the column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected ResourceORSCDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeletedColumn {
                get {
                    return this.columnDeleted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ResCodeColumn {
                get {
                    return this.columnResCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ResGrpCodColumn {
                get {
                    return this.columnResGrpCod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ResNameColumn {
                get {
                    return this.columnResName;
                }
            }
            
            /// <summary>
            /// Returns Rows.Count, which includes rows marked Deleted until their changes are
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position. An index outside 0 to Count minus 1 throws from
            /// the Rows indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ResourceORSCRow this[int index] {
                get {
                    return ((ResourceORSCRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// ResourceORSCRowChanging and the three events below are raised by the On-overrides
            /// further down, each after the base DataTable handler has run.
            /// </summary>
            public event ResourceORSCRowChangeEventHandler ResourceORSCRowChanging;
            
            public event ResourceORSCRowChangeEventHandler ResourceORSCRowChanged;
            
            public event ResourceORSCRowChangeEventHandler ResourceORSCRowDeleting;
            
            public event ResourceORSCRowChangeEventHandler ResourceORSCRowDeleted;
            
            /// <summary>
            /// Expects a row created by this table, for example from NewResourceORSCRow. Rows.Add
            /// applies the ResCode primary key and not-null rule at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddResourceORSCRow(ResourceORSCRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The values are assigned to ItemArray by position, in the column order Deleted,
            /// ResCode, ResGrpCod, ResName set by InitClass, so changing that order would put
            /// values in the wrong columns. Adding ("N", "R1", "G1", "Press") twice throws
            /// ConstraintException on the second call, because R1 already exists as a key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ResourceORSCRow AddResourceORSCRow(string Deleted, string ResCode, string ResGrpCod, string ResName) {
                ResourceORSCRow rowResourceORSCRow = ((ResourceORSCRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Deleted,
                        ResCode,
                        ResGrpCod,
                        ResName};
                rowResourceORSCRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowResourceORSCRow);
                return rowResourceORSCRow;
            }
            
            /// <summary>
            /// Rows.Find uses the primary key that the ResourceORSC_1 constraint puts on ResCode.
            /// It returns null when no row has that code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ResourceORSCRow FindByResCode(string ResCode) {
                return ((ResourceORSCRow)(this.Rows.Find(new object[] {
                            ResCode})));
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the schema. InitVars
            /// then points the column fields at the columns the clone actually holds, looked up by
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                ResourceORSCDataTable cln = ((ResourceORSCDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base DataTable operations that create a new table, such as Clone, produce this
            /// typed class instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ResourceORSCDataTable();
            }
            
            /// <summary>
            /// Looks the columns up by name, so a column that is not in Columns leaves its field
            /// null, and the accessors that use that field will then fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual void InitVars() {
                this.columnDeleted = base.Columns["Deleted"];
                this.columnResCode = base.Columns["ResCode"];
                this.columnResGrpCod = base.Columns["ResGrpCod"];
                this.columnResName = base.Columns["ResName"];
                this.InitVarsBxx();
            }
            
            /// <summary>
            /// Builds the four string columns in the order AddResourceORSCRow relies on, then the
            /// key constraint and the limits. InitClassBxx comes last because it reads the column
            /// fields set here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected virtual void InitClass() {
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnResCode = new global::System.Data.DataColumn("ResCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResCode);
                this.columnResGrpCod = new global::System.Data.DataColumn("ResGrpCod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResGrpCod);
                this.columnResName = new global::System.Data.DataColumn("ResName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResName);
                // The true argument makes this unique constraint the table's primary key, which
                // FindByResCode depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ResourceORSC_1", new global::System.Data.DataColumn[] {
                                this.columnResCode}, true));
                // A string longer than a column's MaxLength is rejected when it is assigned. For
                // example, a 51-character ResCode fails against the limit of 50 set below.
                this.columnDeleted.MaxLength = 100;
                // ResCode may not be DBNull. This is checked when a row is added, not when a
                // detached row is created.
                this.columnResCode.AllowDBNull = false;
                this.columnResCode.Unique = true;
                this.columnResCode.Caption = "Resource Code";
                this.columnResCode.MaxLength = 50;
                this.columnResGrpCod.Caption = "Resource Group Code";
                this.columnResGrpCod.MaxLength = 100;
                this.columnResName.Caption = "Resource Name";
                this.columnResName.MaxLength = 100;
                this.InitClassBxx();
            }
            
            /// <summary>
            /// Returns a detached row with this table's columns. It becomes part of the table only
            /// through AddResourceORSCRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ResourceORSCRow NewResourceORSCRow() {
                return ((ResourceORSCRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable.NewRow calls this, so every row this table creates is a ResourceORSCRow,
            /// which is what the typed casts elsewhere assume.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResourceORSCRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(ResourceORSCRow);
            }
            
            /// <summary>
            /// The base handler runs first. The typed event then receives the same row, cast to
            /// ResourceORSCRow, together with its action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ResourceORSCRowChanged != null)) {
                    this.ResourceORSCRowChanged(this, new ResourceORSCRowChangeEvent(((ResourceORSCRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied. As with the other events, the base handler runs
            /// before the typed one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ResourceORSCRowChanging != null)) {
                    this.ResourceORSCRowChanging(this, new ResourceORSCRowChangeEvent(((ResourceORSCRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted, following the base handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ResourceORSCRowDeleted != null)) {
                    this.ResourceORSCRowDeleted(this, new ResourceORSCRowChangeEvent(((ResourceORSCRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted, following the base handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ResourceORSCRowDeleting != null)) {
                    this.ResourceORSCRowDeleting(this, new ResourceORSCRowChangeEvent(((ResourceORSCRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once. DataRow.Delete, by contrast,
            /// only marks the row and leaves it in Rows until changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveResourceORSCRow(ResourceORSCRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Follows the same procedure as the production-order table's GetTypedTableSchema. The
            /// only difference is the fixed tableTypeName value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new DataSet is created only to read its Namespace and serializable schema.
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Requires at least one diffgram-namespace element, while the XML Schema wildcard
                // above allows any number, including none.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ResourceORSCDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // If schemas for the target namespace are already in xs, each is compared with the
                // DataSet schema in serialized form before deciding whether to add it.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is truncated before each candidate is written, so its length and
                            // bytes reflect only that candidate.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The condition reads one byte from each stream per pass and ends
                                // at the end of s1 or at the first unequal pair.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A scan that reaches the end of s1 counts as a match, so the
                                // schema is not added a second time.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no match was found or the namespace was absent. The DataSet schema
                // is added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ResourceORSCRow : global::System.Data.DataRow {
            

            /// <summary>
            /// Delegates to IsDeletedNull.
            /// </summary>
            public bool IsDeletedSBONull() {
                return this.IsDeletedNull();
            }

            /// <summary>
            /// Returns true for a DBNull Deleted value, for a string that BxCoreUtility.IsEmpty
            /// accepts, or for a failed cast.
            /// </summary>
            public bool IsDeletedSBOEmpty() {
                try {
                    return (this.IsNull(this.tableResourceORSC.DeletedColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.DeletedSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns null for DBNull instead of throwing through Deleted's strongly typed getter.
            /// The setter writes straight through.
            /// </summary>
            public string DeletedSBO {
                get {
                    if ((this.IsNull(this.tableResourceORSC.DeletedColumn) == true)) {
                        return null;
                    }
                    return this.Deleted;
                }
                set {
                    this.Deleted = value;
                }
            }

            /// <summary>
            /// AllowDBNull on ResCode is enforced only when a row is added, so a detached row from
            /// NewResourceORSCRow can still have DBNull here and report true.
            /// </summary>
            public bool IsResourceCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableResourceORSC.ResCodeColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ResourceCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// The null branch matters for detached rows, whose ResCode stays DBNull until it is
            /// set. The setter writes through, so MaxLength and, for added rows, the key rules
            /// apply.
            /// </summary>
            public string ResourceCodeSBO {
                get {
                    if ((this.IsNull(this.tableResourceORSC.ResCodeColumn) == true)) {
                        return null;
                    }
                    return this.ResCode;
                }
                set {
                    this.ResCode = value;
                }
            }

            /// <summary>
            /// Delegates to IsResGrpCodNull.
            /// </summary>
            public bool IsResourceGroupCodeSBONull() {
                return this.IsResGrpCodNull();
            }

            /// <summary>
            /// Returns true for a DBNull ResGrpCod, for a string that IsEmpty accepts, or when the
            /// cast throws.
            /// </summary>
            public bool IsResourceGroupCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableResourceORSC.ResGrpCodColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ResourceGroupCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns null for a DBNull ResGrpCod. The setter writes through, subject to the
            /// 100-character limit.
            /// </summary>
            public string ResourceGroupCodeSBO {
                get {
                    if ((this.IsNull(this.tableResourceORSC.ResGrpCodColumn) == true)) {
                        return null;
                    }
                    return this.ResGrpCod;
                }
                set {
                    this.ResGrpCod = value;
                }
            }

            /// <summary>
            /// Delegates to IsResNameNull.
            /// </summary>
            public bool IsResourceNameSBONull() {
                return this.IsResNameNull();
            }

            /// <summary>
            /// Returns true for a DBNull ResName, for a string that IsEmpty accepts, or when the
            /// cast throws.
            /// </summary>
            public bool IsResourceNameSBOEmpty() {
                try {
                    return (this.IsNull(this.tableResourceORSC.ResNameColumn) 
                                || global::BelvoTor.BxCoreUtility.IsEmpty(this.ResourceNameSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns null for a DBNull ResName instead of throwing. The setter writes through,
            /// subject to the 100-character limit.
            /// </summary>
            public string ResourceNameSBO {
                get {
                    if ((this.IsNull(this.tableResourceORSC.ResNameColumn) == true)) {
                        return null;
                    }
                    return this.ResName;
                }
                set {
                    this.ResName = value;
                }
            }
        }
    }
}

#pragma warning restore 1591

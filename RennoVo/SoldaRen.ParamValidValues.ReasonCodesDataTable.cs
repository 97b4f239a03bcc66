#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ParamValidValuesDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Columns are looked up by their name string, so each name here must match the one
                // used in InitClass exactly. A name that is not found leaves the field null, and
                // typed access then fails with NullReferenceException.
                this.columnCode = base.Columns["Code"];
                this.columnU_TORDENIAIsDefVal = base.Columns["U_TORDENIAIsDefVal"];
                this.columnLineId = base.Columns["LineId"];
                this.columnLogInst = base.Columns["LogInst"];
                this.columnObject = base.Columns["Object"];
                // The field name and the column name differ, so only the string "T_TORDENIAVVName"
                // ties this field to its column.
                this.columnT_PMXVVName = base.Columns["T_TORDENIAVVName"];
                this.columnU_PMXVVal = base.Columns["U_TORDENIAVVal"];
                // The extension hook runs after every column field is bound so that it can
                // reference the columns.
                InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnU_TORDENIAIsDefVal = new global::System.Data.DataColumn("U_TORDENIAIsDefVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAIsDefVal);
                this.columnLineId = new global::System.Data.DataColumn("LineId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineId);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnT_PMXVVName = new global::System.Data.DataColumn("T_TORDENIAVVName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT_PMXVVName);
                this.columnU_PMXVVal = new global::System.Data.DataColumn("U_TORDENIAVVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXVVal);
                // Code and U_TORDENIAIsDefVal reject DBNull. The table checks this when a row is
                // added or its edit ends, not when the row is created.
                this.columnCode.AllowDBNull = false;
                this.columnCode.MaxLength = 50;
                this.columnU_TORDENIAIsDefVal.AllowDBNull = false;
                this.columnU_TORDENIAIsDefVal.Caption = "Is Default Value";
                // This column holds a single character, which is the stored form written by
                // IsDefaultValue through BoolToString.
                this.columnU_TORDENIAIsDefVal.MaxLength = 1;
                this.columnObject.MaxLength = 20;
                this.columnT_PMXVVName.Caption = "Value Name Trans";
                this.columnT_PMXVVName.MaxLength = 100;
                this.columnU_PMXVVal.Caption = "Valid Value Code";
                this.columnU_PMXVVal.MaxLength = 50;
                // The hook runs after the columns and their constraints exist, because hooks
                // attach metadata to these column objects.
                InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParamValidValuesRow NewParamValidValuesRow() {
                // The cast holds because NewRowFromBuilder always creates a ParamValidValuesRow.
                // The row comes back detached and must still be added to Rows.
                return ((ParamValidValuesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParamValidValuesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ParamValidValuesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handlers run first, and then the typed event gets the same row cast to
                // ParamValidValuesRow together with the same action.
                base.OnRowChanged(e);
                if ((this.ParamValidValuesRowChanged != null)) {
                    this.ParamValidValuesRowChanged(this, new ParamValidValuesRowChangeEvent(((ParamValidValuesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ParamValidValuesRowChanging != null)) {
                    this.ParamValidValuesRowChanging(this, new ParamValidValuesRowChangeEvent(((ParamValidValuesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ParamValidValuesRowDeleted != null)) {
                    this.ParamValidValuesRowDeleted(this, new ParamValidValuesRowChangeEvent(((ParamValidValuesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ParamValidValuesRowDeleting != null)) {
                    this.ParamValidValuesRowDeleting(this, new ParamValidValuesRowChangeEvent(((ParamValidValuesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveParamValidValuesRow(ParamValidValuesRow row) {
                // Rows.Remove drops the row from the collection outright rather than marking it
                // Deleted, so no deletion is left for a later update to send.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRen ds = new SoldaRen();
                // The first wildcard allows any number of XML Schema elements, from zero up to
                // unbounded, so an inline schema may precede the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one diffgram element, which is the form a
                // DataSet writes its rows and row states in.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes tell a reader which data set namespace and which typed table
                // class this schema describes.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ParamValidValuesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only a schema set that already holds this data set's target namespace needs a
                // duplicate check; otherwise the schema is added once below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each schema already registered under the target namespace is serialized
                        // and compared byte by byte with this data set's schema. An identical copy
                        // ends the method without adding it again, because adding a second copy of
                        // the same namespace would make the set ambiguous.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // The stream is reused for every candidate, so truncating it first
                            // stops bytes left over from a longer earlier schema from joining the
                            // comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different serialized length cannot be equal, so the byte
                            // walk only runs when the lengths match.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams advance in step, and the loop stops at the end of
                                // s1 or at the first pair of bytes that differ. The loop body is
                                // empty because ReadByte in the condition does the work.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // The type is returned without touching xs only when the walk
                                // reached the end of s1.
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
                // Reached when the namespace is new or no registered schema matched, so this data
                // set's schema is registered exactly once per distinct copy.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ParamValidValuesRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            
            /// <summary>
            /// This is cached once in the constructor so that every accessor reaches the typed
            /// column objects without casting Table each time.
            /// </summary>
            private ParamValidValuesDataTable tableParamValidValues;

            public string Name {
                get {
                    return null;
                }
                set {
                }
            }

            /// <summary>
            /// Any StrongTypingException from the underlying getter is treated as empty, so this
            /// method never throws for a null cell.
            /// </summary>
            public bool IsCodeSBOEmpty() {
                try {
                    return this.IsNull(this.tableParamValidValues.CodeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CodeSBO);
                }
                catch(global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// This returns null for a DBNull cell instead of letting Code throw
            /// StrongTypingException.
            /// </summary>
            public string CodeSBO {
                get {
                    if (this.IsNull(this.tableParamValidValues.CodeColumn)) {
                        return null;
                    }
                    return this.Code;
                } 
                set {
                    this.Code = value;
                }
            }

            /// <summary>
            /// A StrongTypingException is swallowed and reported as empty.
            /// </summary>
            public bool IsIsDefaultValueEmpty() {
                try {
                    return this.IsNull(this.tableParamValidValues.U_TORDENIAIsDefValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IsDefaultValue);
                }
                catch(global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// A DBNull cell reads as false, so null and a stored false look the same here. Use
            /// IsIsDefaultValueEmpty or IsU_TORDENIAIsDefValNull to tell them apart.
            /// </summary>
            public bool IsDefaultValue {
                get {
                    if (this.IsNull(this.tableParamValidValues.U_TORDENIAIsDefValColumn)) {
                        return false;
                    }
                    return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAIsDefVal);
                } 
                set {
                    this.U_TORDENIAIsDefVal = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsLineIdSBONull() {
                return this.IsLineIdNull();
            }

            public bool IsLineIdSBOEmpty() {
                try {
                    return this.IsNull(this.tableParamValidValues.LineIdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LineIdSBO);
                }
                catch(global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// A DBNull cell yields BxCoreUtility.NULL_Int rather than throwing, so callers compare
            /// against that value instead of catching.
            /// </summary>
            public int LineIdSBO {
                get {
                    if (this.IsNull(this.tableParamValidValues.LineIdColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.LineId;
                } 
                set {
                    this.LineId = value;
                }
            }

            public bool IsLogInstSBONull() {
                return this.IsLogInstNull();
            }

            public bool IsLogInstSBOEmpty() {
                try {
                    return this.IsNull(this.tableParamValidValues.LogInstColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LogInstSBO);
                }
                catch(global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// A DBNull cell yields BxCoreUtility.NULL_Int rather than throwing.
            /// </summary>
            public int LogInstSBO {
                get {
                    if (this.IsNull(this.tableParamValidValues.LogInstColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.LogInst;
                } 
                set {
                    this.LogInst = value;
                }
            }

            public bool IsObjectSBONull() {
                return this.IsObjectNull();
            }

            public bool IsObjectSBOEmpty() {
                try {
                    return this.IsNull(this.tableParamValidValues.ObjectColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ObjectSBO);
                }
                catch(global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// A DBNull cell yields null rather than throwing.
            /// </summary>
            public string ObjectSBO {
                get {
                    if (this.IsNull(this.tableParamValidValues.ObjectColumn)) {
                        return null;
                    }
                    return this.Object;
                } 
                set {
                    this.Object = value;
                }
            }

            public bool IsValueNameTransTransNull() {
                return this.IsT_PMXVVNameNull();
            }

            public bool IsValueNameTransTransEmpty() {
                try {
                    return this.IsNull(this.tableParamValidValues.T_PMXVVNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ValueNameTransTrans);
                }
                catch(global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// A DBNull cell yields null rather than throwing.
            /// </summary>
            public string ValueNameTransTrans {
                get {
                    if (this.IsNull(this.tableParamValidValues.T_PMXVVNameColumn)) {
                        return null;
                    }
                    return this.T_PMXVVName;
                } 
                set {
                    this.T_PMXVVName = value;
                }
            }

            /// <summary>
            /// A DBNull cell yields null rather than throwing.
            /// </summary>
            public string ValidValueCode {
                get {
                    if (this.IsNull(this.tableParamValidValues.U_PMXVValColumn)) {
                        return null;
                    }
                    return this.U_PMXVVal;
                } 
                set {
                    this.U_PMXVVal = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParamValidValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row is always built by its own table's NewRowFromBuilder, so this cast
                // matches the owning table.
                this.tableParamValidValues = ((ParamValidValuesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        // A DBNull cell makes the cast throw InvalidCastException, which is
                        // rethrown as StrongTypingException with the original exception kept as
                        // its inner exception.
                        return ((string)(this[this.tableParamValidValues.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'ParamValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParamValidValues.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAIsDefVal {
                get {
                    try {
                        return ((string)(this[this.tableParamValidValues.U_TORDENIAIsDefValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAIsDefVal\' in table \'ParamValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParamValidValues.U_TORDENIAIsDefValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int LineId {
                get {
                    try {
                        // Unboxing DBNull to int fails, so a null LineId surfaces as
                        // StrongTypingException. Use LineIdSBO to get BxCoreUtility.NULL_Int
                        // instead.
                        return ((int)(this[this.tableParamValidValues.LineIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineId\' in table \'ParamValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParamValidValues.LineIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int LogInst {
                get {
                    try {
                        // A null LogInst surfaces as StrongTypingException. Use LogInstSBO to get
                        // BxCoreUtility.NULL_Int instead.
                        return ((int)(this[this.tableParamValidValues.LogInstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'ParamValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParamValidValues.LogInstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Object {
                get {
                    try {
                        return ((string)(this[this.tableParamValidValues.ObjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'ParamValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParamValidValues.ObjectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string T_PMXVVName {
                get {
                    try {
                        return ((string)(this[this.tableParamValidValues.T_PMXVVNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T_TORDENIAVVName\' in table \'ParamValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParamValidValues.T_PMXVVNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXVVal {
                get {
                    try {
                        return ((string)(this[this.tableParamValidValues.U_PMXVValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAVVal\' in table \'ParamValidValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParamValidValues.U_PMXVValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableParamValidValues.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                // Code disallows DBNull, so once the row is in the table this assignment is
                // rejected when the change is committed.
                this[this.tableParamValidValues.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAIsDefValNull() {
                return this.IsNull(this.tableParamValidValues.U_TORDENIAIsDefValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAIsDefValNull() {
                // This column also disallows DBNull, so the same rejection applies to a row that
                // is attached.
                this[this.tableParamValidValues.U_TORDENIAIsDefValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineIdNull() {
                return this.IsNull(this.tableParamValidValues.LineIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineIdNull() {
                this[this.tableParamValidValues.LineIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                return this.IsNull(this.tableParamValidValues.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[this.tableParamValidValues.LogInstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                return this.IsNull(this.tableParamValidValues.ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                this[this.tableParamValidValues.ObjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_PMXVVNameNull() {
                return this.IsNull(this.tableParamValidValues.T_PMXVVNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_PMXVVNameNull() {
                this[this.tableParamValidValues.T_PMXVVNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXVValNull() {
                return this.IsNull(this.tableParamValidValues.U_PMXVValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXVValNull() {
                this[this.tableParamValidValues.U_PMXVValColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The explicit interface member passes the base RowState through unchanged, so callers
            /// using BxIDataRow see the same state as DataRow.RowState.
            /// </summary>
            System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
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
        public partial class ReasonCodesDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            protected global::System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
        
            protected global::System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnCanceled;

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnCreateDate;

            private global::System.Data.DataColumn columnCreateTime;

            private global::System.Data.DataColumn columnDataSource;

            private global::System.Data.DataColumn columnDocEntry;

            private global::System.Data.DataColumn columnLogInst;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnObject;

            private global::System.Data.DataColumn columnU_TORDENIARsnNmTK;

            private global::System.Data.DataColumn columnU_TORDENIARemark;

            private global::System.Data.DataColumn columnTransfered;

            private global::System.Data.DataColumn columnUpdateDate;

            private global::System.Data.DataColumn columnUserSign;

            /// <summary>
            /// The SBO-named properties return the same DataColumn objects as the plain ones, so
            /// either name addresses a single column.
            /// </summary>
            public global::System.Data.DataColumn CanceledSBOColumn {
                get {
                    return this.CanceledColumn;
                }
            }

            public global::System.Data.DataColumn CodeSBOColumn {
                get {
                    return this.CodeColumn;
                }
            }

            public global::System.Data.DataColumn CreateDateSBOColumn {
                get {
                    return this.CreateDateColumn;
                }
            }

            public global::System.Data.DataColumn CreateTimeSBOColumn {
                get {
                    return this.CreateTimeColumn;
                }
            }

            public global::System.Data.DataColumn DataSourceSBOColumn {
                get {
                    return this.DataSourceColumn;
                }
            }

            public global::System.Data.DataColumn DocEntrySBOColumn {
                get {
                    return this.DocEntryColumn;
                }
            }

            public global::System.Data.DataColumn LogInstSBOColumn {
                get {
                    return this.LogInstColumn;
                }
            }

            public global::System.Data.DataColumn NameSBOColumn {
                get {
                    return this.NameColumn;
                }
            }

            public global::System.Data.DataColumn ObjectSBOColumn {
                get {
                    return this.ObjectColumn;
                }
            }

            /// <summary>
            /// This alias exposes U_TORDENIARsnNmTK under the name that its BXATTRID uses.
            /// </summary>
            public global::System.Data.DataColumn ReasonNameTransKeyColumn {
                get {
                    return this.U_TORDENIARsnNmTKColumn;
                }
            }

            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.U_TORDENIARemarkColumn;
                }
            }

            public global::System.Data.DataColumn TransferredSBOColumn {
                get {
                    return this.TransferedColumn;
                }
            }

            public global::System.Data.DataColumn UpdateDateSBOColumn {
                get {
                    return this.UpdateDateColumn;
                }
            }

            public global::System.Data.DataColumn UserSignSBOColumn {
                get {
                    return this.UserSignColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.Generic.IEnumerator<ReasonCodesRow> GetEnumerator() {
                // Each row is cast to ReasonCodesRow as it is yielded, so a row of any other type
                // in Rows throws InvalidCastException at that point of the enumeration.
                foreach (ReasonCodesRow row in base.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// This is an empty virtual hook, and overrides run after the column fields are bound.
            /// </summary>
            public virtual void InitVarsBxx() {
                
            }

            /// <summary>
            /// This hook dereferences every column field, so it must run only after the columns
            /// exist. ExtendedProperties is a Hashtable, so calling it a second time on the same
            /// table throws ArgumentException at the first key that is already present.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ReasonCodes");
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCReasonCodes");
                // The list object itself is stored, not a copy of its contents, so indexes added
                // through Indexes later are still seen by readers of this property. Reading
                // Indexes here also forces the list to be created.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                // AlterTableNeededColumns is stored as a live reference in the same way, so
                // columns added to it later show up here.
                this.ExtendedProperties.Add("BXALTERTABLENEEDED",  this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "bxudomastertable");
                this.ExtendedProperties.Add("UT", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCREASONCODES");
                // Canceled and Transfered are flagged as boolean one-character fields whose valid
                // values come from BxYesNo.Me.
                this.CanceledColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColCanceled);
                this.CanceledColumn.ExtendedProperties.Add("BXATTRID", "Canceled");
                this.CanceledColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.CanceledColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.CanceledColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CanceledColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.CodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColCode);
                this.CodeColumn.ExtendedProperties.Add("BXATTRID", "Code");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CreateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColCreateDate);
                this.CreateDateColumn.ExtendedProperties.Add("BXATTRID", "CreateDate");
                this.CreateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.CreateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.CreateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColCreateTime);
                this.CreateTimeColumn.ExtendedProperties.Add("BXATTRID", "CreateTime");
                this.CreateTimeColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.CreateTimeColumn.ExtendedProperties.Add("BXISTIME", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("BXSTTIME", "Y");
                this.CreateTimeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DataSourceColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColDataSource);
                this.DataSourceColumn.ExtendedProperties.Add("BXATTRID", "DataSource");
                this.DataSourceColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.DataSourceColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColDocEntry);
                this.DocEntryColumn.ExtendedProperties.Add("BXATTRID", "DocEntry");
                this.DocEntryColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.DocEntryColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.DocEntryColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LogInstColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColLogInst);
                this.LogInstColumn.ExtendedProperties.Add("BXATTRID", "LogInst");
                this.LogInstColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LogInstColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LogInstColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColName);
                this.NameColumn.ExtendedProperties.Add("BXATTRID", "Name");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ObjectColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColObject);
                this.ObjectColumn.ExtendedProperties.Add("BXATTRID", "Object");
                this.ObjectColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                this.ObjectColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // BXATTRID for the U_ columns is the alias name, matching ReasonNameTransKeyColumn
                // and RemarkColumn rather than the database column name. These two columns get no
                // SBOFIELD entry, unlike all the others.
                this.U_TORDENIARsnNmTKColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.col_U_TORDENIARsnNmTK);
                this.U_TORDENIARsnNmTKColumn.ExtendedProperties.Add("BXATTRID", "ReasonNameTransKey");
                this.U_TORDENIARsnNmTKColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIARemarkColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.col_U_TORDENIARemark);
                this.U_TORDENIARemarkColumn.ExtendedProperties.Add("BXATTRID", "Remark");
                this.U_TORDENIARemarkColumn.ExtendedProperties.Add("BXEDITSIZE", 250);
                this.TransferedColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColTransferred);
                // The attribute id is spelled "Transferred" while the column and its field keep
                // the single-r spelling. Lookups by either name must use the matching spelling.
                this.TransferedColumn.ExtendedProperties.Add("BXATTRID", "Transferred");
                this.TransferedColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.TransferedColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.TransferedColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.TransferedColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);
                this.UpdateDateColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColUpdateDate);
                this.UpdateDateColumn.ExtendedProperties.Add("BXATTRID", "UpdateDate");
                this.UpdateDateColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.UpdateDateColumn.ExtendedProperties.Add("BXDBDATE", "Y");
                this.UpdateDateColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.UserSignColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", BelvoTor.Resources.Resource.UDO_CommonColUserSign);
                this.UserSignColumn.ExtendedProperties.Add("BXATTRID", "UserSign");
                this.UserSignColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.UserSignColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.UserSignColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            /// <summary>
            /// The list is created on first read, so this getter never returns null.
            /// </summary>
            public global::System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if (this.myIndexes == null) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            /// <summary>
            /// The list is created on first read, so this getter never returns null.
            /// </summary>
            public global::System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (this.myAlterTableNeededColumns == null) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReasonCodesDataTable() {
                // BeginInit and EndInit bracket column creation so that the table defers
                // validation until every column has been added.
                this.TableName = "ReasonCodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReasonCodesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names, so two distinct CultureInfo objects for the
                // same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ReasonCodesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Base deserialization restores the columns but not the typed fields, so they are
                // rebound here by column name.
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
        }
    }
}

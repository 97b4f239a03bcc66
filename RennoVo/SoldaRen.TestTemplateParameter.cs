namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet
    {
        public partial class TestTemplateParameterDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable
        {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass()
            {
                // Columns are added in this order, so each column's ordinal follows its position
                // here. Code that reads columns by index depends on this order.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnU_TORDENIADecPl = new global::System.Data.DataColumn("U_TORDENIADecPl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADecPl);
                this.columnU_TORDENIADefBoolVal = new global::System.Data.DataColumn("U_TORDENIADefBoolVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADefBoolVal);
                this.columnU_TORDENIADefNumVal = new global::System.Data.DataColumn("U_TORDENIADefNumVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADefNumVal);
                this.columnU_TORDENIADefStrVal = new global::System.Data.DataColumn("U_TORDENIADefStrVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIADefStrVal);
                this.columnU_TORDENIAFrequency = new global::System.Data.DataColumn("U_TORDENIAFrequency", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAFrequency);
                this.columnU_TORDENIAHasDefVal = new global::System.Data.DataColumn("U_TORDENIAHasDefVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAHasDefVal);
                this.columnU_TORDENIAIgnoreDefVal = new global::System.Data.DataColumn("U_TORDENIAIgnoreDefVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAIgnoreDefVal);
                this.columnU_TORDENIAIsWeight = new global::System.Data.DataColumn("U_TORDENIAIsWeight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAIsWeight);
                this.columnLineId = new global::System.Data.DataColumn("LineId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineId);
                this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInst);
                this.columnU_TORDENIAIsMand = new global::System.Data.DataColumn("U_TORDENIAIsMand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAIsMand);
                this.columnU_TORDENIAMaxEntryVal = new global::System.Data.DataColumn("U_TORDENIAMaxEntryVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAMaxEntryVal);
                this.columnU_TORDENIAMaxFailVal = new global::System.Data.DataColumn("U_TORDENIAMaxFailVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAMaxFailVal);
                this.columnU_TORDENIAMaxOKVal = new global::System.Data.DataColumn("U_TORDENIAMaxOKVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAMaxOKVal);
                this.columnU_TORDENIAMinEntryVal = new global::System.Data.DataColumn("U_TORDENIAMinEntryVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAMinEntryVal);
                this.columnU_TORDENIAMinFailVal = new global::System.Data.DataColumn("U_TORDENIAMinFailVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAMinFailVal);
                this.columnU_TORDENIAMinOKVal = new global::System.Data.DataColumn("U_TORDENIAMinOKVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAMinOKVal);
                this.columnU_TORDENIANomVal = new global::System.Data.DataColumn("U_TORDENIANomVal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIANomVal);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnU_TORDENIAVisOrder = new global::System.Data.DataColumn("U_TORDENIAVisOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAVisOrder);
                this.columnU_TORDENIAParamCd = new global::System.Data.DataColumn("U_TORDENIAParamCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIAParamCd);
                // The field name and the column name differ. Lookups by column name must use the
                // string given here, while typed access goes through the field.
                this.columnU_PMXQCTestTplCd = new global::System.Data.DataColumn("U_TORDENIAQCTestTplCd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_PMXQCTestTplCd);
                // Code may not hold DBNull. A row without a Code is rejected when it is added to
                // the table or when the value is set to DBNull.
                this.columnCode.AllowDBNull = false;
                // Longer strings are rejected when assigned, so a value must be at most 50
                // characters long.
                this.columnCode.MaxLength = 50;
                this.columnU_TORDENIADecPl.Caption = "Decimal Places";
                // The flag columns below may not hold DBNull and take at most one character.
                // Whatever BoolToString returns must fit in that one character, or the assignment
                // is rejected.
                this.columnU_TORDENIADefBoolVal.AllowDBNull = false;
                this.columnU_TORDENIADefBoolVal.Caption = "Default Boolean Value";
                this.columnU_TORDENIADefBoolVal.MaxLength = 1;
                this.columnU_TORDENIADefNumVal.Caption = "Default Numeric Value";
                this.columnU_TORDENIADefStrVal.Caption = "Default Str Value";
                // Default string values are limited to 100 characters.
                this.columnU_TORDENIADefStrVal.MaxLength = 100;
                this.columnU_TORDENIAFrequency.Caption = "Frequency";
                this.columnU_TORDENIAHasDefVal.AllowDBNull = false;
                this.columnU_TORDENIAHasDefVal.Caption = "Has Default Value";
                this.columnU_TORDENIAHasDefVal.MaxLength = 1;
                this.columnU_TORDENIAIgnoreDefVal.AllowDBNull = false;
                this.columnU_TORDENIAIgnoreDefVal.Caption = "Ignore Default Value";
                this.columnU_TORDENIAIgnoreDefVal.MaxLength = 1;
                this.columnU_TORDENIAIsWeight.AllowDBNull = false;
                this.columnU_TORDENIAIsWeight.Caption = "Is Weight";
                this.columnU_TORDENIAIsWeight.MaxLength = 1;
                this.columnU_TORDENIAIsMand.AllowDBNull = false;
                this.columnU_TORDENIAIsMand.Caption = "Mandatory";
                this.columnU_TORDENIAIsMand.MaxLength = 1;
                this.columnU_TORDENIAMaxEntryVal.Caption = "Max Entry Value";
                this.columnU_TORDENIAMaxFailVal.Caption = "Max Fail Value";
                this.columnU_TORDENIAMaxOKVal.Caption = "MaxOK Value";
                this.columnU_TORDENIAMinEntryVal.Caption = "Min Entry Value";
                this.columnU_TORDENIAMinFailVal.Caption = "Min Fail Value";
                this.columnU_TORDENIAMinOKVal.Caption = "MinOK Value";
                this.columnU_TORDENIANomVal.Caption = "Nominal Value";
                // Object is limited to 20 characters, and it may hold DBNull.
                this.columnObject.MaxLength = 20;
                this.columnU_TORDENIAVisOrder.Caption = "Visual Order";
                this.columnU_TORDENIAParamCd.Caption = "Param Code";
                this.columnU_TORDENIAParamCd.MaxLength = 50;
                this.columnU_PMXQCTestTplCd.Caption = "QC Test Template Code";
                this.columnU_PMXQCTestTplCd.MaxLength = 50;
                // Runs last, so it sees every column with its constraints and captions already
                // set.
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SoldaRen.TestTemplateParameterRow NewTestTemplateParameterRow() {
                // The cast holds because NewRowFromBuilder always builds a
                // TestTemplateParameterRow.
                return ((SoldaRen.TestTemplateParameterRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row the table creates, whether through NewRow, loading or merging, is made
                // here as the typed row.
                return new SoldaRen.TestTemplateParameterRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Must name the same type that NewRowFromBuilder creates, so the table can
                // allocate its row arrays with the typed row.
                return typeof(SoldaRen.TestTemplateParameterRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base event is raised first, then the typed event. Handlers of the untyped
                // event always run before the typed handlers.
                base.OnRowChanged(e);
                // The typed event is raised only when someone subscribes. e.Row is cast without a
                // check, since every row of this table is a TestTemplateParameterRow.
                if ((this.TestTemplateParameterRowChanged != null)) {
                    this.TestTemplateParameterRowChanged(this, new SoldaRen.TestTemplateParameterRowChangeEvent(((SoldaRen.TestTemplateParameterRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before a change is committed. A handler that throws here stops the
                // change.
                base.OnRowChanging(e);
                if ((this.TestTemplateParameterRowChanging != null)) {
                    this.TestTemplateParameterRowChanging(this, new SoldaRen.TestTemplateParameterRowChangeEvent(((SoldaRen.TestTemplateParameterRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TestTemplateParameterRowDeleted != null)) {
                    this.TestTemplateParameterRowDeleted(this, new SoldaRen.TestTemplateParameterRowChangeEvent(((SoldaRen.TestTemplateParameterRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before the row is marked deleted. A handler that throws here leaves the
                // row as it was.
                base.OnRowDeleting(e);
                if ((this.TestTemplateParameterRowDeleting != null)) {
                    this.TestTemplateParameterRowDeleting(this, new SoldaRen.TestTemplateParameterRowChangeEvent(((SoldaRen.TestTemplateParameterRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTestTemplateParameterRow(SoldaRen.TestTemplateParameterRow row) {
                // Removes the row from the collection outright rather than marking it deleted, so
                // no deletion is kept for a later update.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new SoldaRen instance is created only as the source of the namespace and
                // serializable schema. No rows from a caller's dataset are involved.
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard lets the inline XML Schema appear zero or more times. A
                // MaxOccurs of decimal.MaxValue stands for an unbounded count.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard must occur at least once and takes the diffgram that carries
                // the row data and its change state.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // A fixed attribute ties the type to the dataset namespace, so a consumer can
                // match the type back to SoldaRen.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // This fixed value must stay equal to the class name of this table type. It names
                // the typed table to build when the schema is read back.
                attribute2.FixedValue = "TestTemplateParameterDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is compared against schemas already in xs under the same
                // target namespace, so it is not registered twice.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When no schema with this target namespace is in xs yet, the comparison is
                // skipped and dsSchema is added directly below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each schema already registered for the namespace is serialized and
                        // compared with dsSchema's bytes in s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for every candidate. Clearing it keeps a shorter schema
                            // from leaving bytes of an earlier, longer one behind, which would
                            // skew the length test.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only a schema of exactly the same serialized length is compared byte
                            // by byte. Any other length moves on to the next candidate.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The empty loop body is intended. The condition itself reads one
                                // byte from each stream and stops at the first pair that differs
                                // or at the end of s1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the scan has reached the end of s1, the registered schema
                                // is taken as this one. The type is returned without adding
                                // dsSchema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed here even on the early return from inside the
                        // try block.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for the namespace or no candidate matched. Adding
                // dsSchema makes the types in the returned type resolvable within xs.
                xs.Add(dsSchema);
                return type;
            }
        }


        public partial class TestTemplateParameterRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Set once in the constructor and used by every accessor to find its column, so no
            /// lookup by name happens on each read or write.
            /// </summary>
            private TestTemplateParameterDataTable tableTestTemplateParameter;

            public string Name {
								get {
                    return null;
                }
                set {
                }
		}
            
            /// <summary>
            /// Returns true when Code is DBNull or when BxCoreUtility.IsEmpty judges the value
            /// empty. A StrongTypingException from the read also counts as empty, so this check
            /// never throws for a missing value.
            /// </summary>
            public bool IsCodeSBOEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.CodeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.CodeSBO));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// Wraps Code. A DBNull value comes back as null instead of throwing
            /// StrongTypingException.
            /// </summary>
            public string CodeSBO {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.CodeColumn)) {
                                return null;
                            }
                            else {
                                return this.Code;
                            }
                        }
                        set {
                            this.Code = value;
                        }
            }
            
            /// <summary>
            /// The ...Null checks test for DBNull alone. The ...Empty checks also use
            /// BxCoreUtility.IsEmpty on the wrapped value.
            /// </summary>
            public bool IsDecimalPlacesNull() {
                        return this.IsU_TORDENIADecPlNull();
            }
            
            public bool IsDecimalPlacesEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIADecPlColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DecimalPlaces));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// A DBNull value comes back as BxCoreUtility.NULL_Int instead of throwing. Use
            /// IsDecimalPlacesNull to tell a stored value apart from a missing one.
            /// </summary>
            public int DecimalPlaces {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIADecPlColumn)) {
                                return BelvoTor.BxCoreUtility.NULL_Int;
                            }
                            else {
                                return this.U_TORDENIADecPl;
                            }
                        }
                        set {
                            this.U_TORDENIADecPl = value;
                        }
            }
            
            public bool IsDefaultBooleanValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefBoolValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DefaultBooleanValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// The one-character flag is turned into a bool by BxCoreUtility.BoolParse. DBNull
            /// reads as false, so a missing flag and a false flag look the same here.
            /// </summary>
            public bool DefaultBooleanValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefBoolValColumn)) {
                                return false;
                            }
                            else {
                                return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIADefBoolVal);
                            }
                        }
                        set {
                            // Stores the string form from BxCoreUtility.BoolToString, which must
                            // fit the one-character limit of the column.
                            this.U_TORDENIADefBoolVal = BelvoTor.BxCoreUtility.BoolToString(value);
                        }
            }
            
            public bool IsDefaultNumericValueNull() {
                        return this.IsU_TORDENIADefNumValNull();
            }
            
            public bool IsDefaultNumericValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefNumValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DefaultNumericValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// DBNull reads as 0. A stored zero and a missing value both give 0, so use
            /// IsDefaultNumericValueNull when the difference matters. The same holds for the other
            /// decimal values below.
            /// </summary>
            public decimal DefaultNumericValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefNumValColumn)) {
                                return ((decimal)(0));
                            }
                            else {
                                return this.U_TORDENIADefNumVal;
                            }
                        }
                        set {
                            this.U_TORDENIADefNumVal = value;
                        }
            }
            
            public bool IsDefaultStrValueNull() {
                        return this.IsU_TORDENIADefStrValNull();
            }
            
            public bool IsDefaultStrValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefStrValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DefaultStrValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// DBNull reads as null. Assigned strings must fit the 100-character limit of the
            /// column.
            /// </summary>
            public string DefaultStrValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefStrValColumn)) {
                                return null;
                            }
                            else {
                                return this.U_TORDENIADefStrVal;
                            }
                        }
                        set {
                            this.U_TORDENIADefStrVal = value;
                        }
            }
            
            public bool IsFrequencyNull() {
                        return this.IsU_TORDENIAFrequencyNull();
            }
            
            public bool IsFrequencyEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAFrequencyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Frequency));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// DBNull reads as BxCoreUtility.NULL_Int, as with the other int wrappers.
            /// </summary>
            public int Frequency {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAFrequencyColumn)) {
                                return BelvoTor.BxCoreUtility.NULL_Int;
                            }
                            else {
                                return this.U_TORDENIAFrequency;
                            }
                        }
                        set {
                            this.U_TORDENIAFrequency = value;
                        }
            }
            
            public bool IsHasDefaultValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAHasDefValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.HasDefaultValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// DBNull reads as false, and the column does not allow DBNull once a row is in the
            /// table.
            /// </summary>
            public bool HasDefaultValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAHasDefValColumn)) {
                                return false;
                            }
                            else {
                                return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAHasDefVal);
                            }
                        }
                        set {
                            this.U_TORDENIAHasDefVal = BelvoTor.BxCoreUtility.BoolToString(value);
                        }
            }
            
            public bool IsIgnoreDefaultValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIgnoreDefValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IgnoreDefaultValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public bool IgnoreDefaultValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIgnoreDefValColumn)) {
                                return false;
                            }
                            else {
                                return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAIgnoreDefVal);
                            }
                        }
                        set {
                            this.U_TORDENIAIgnoreDefVal = BelvoTor.BxCoreUtility.BoolToString(value);
                        }
            }
            
            public bool IsIsWeightEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIsWeightColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IsWeight));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public bool IsWeight {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIsWeightColumn)) {
                                return false;
                            }
                            else {
                                return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAIsWeight);
                            }
                        }
                        set {
                            this.U_TORDENIAIsWeight = BelvoTor.BxCoreUtility.BoolToString(value);
                        }
            }
            
            public bool IsLineIdSBONull() {
                        return this.IsLineIdNull();
            }
            
            public bool IsLineIdSBOEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.LineIdColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LineIdSBO));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// Wraps LineId. DBNull reads as BxCoreUtility.NULL_Int.
            /// </summary>
            public int LineIdSBO {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.LineIdColumn)) {
                                return BelvoTor.BxCoreUtility.NULL_Int;
                            }
                            else {
                                return this.LineId;
                            }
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
                            return (this.IsNull(this.tableTestTemplateParameter.LogInstColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LogInstSBO));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// Wraps LogInst. DBNull reads as BxCoreUtility.NULL_Int.
            /// </summary>
            public int LogInstSBO {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.LogInstColumn)) {
                                return BelvoTor.BxCoreUtility.NULL_Int;
                            }
                            else {
                                return this.LogInst;
                            }
                        }
                        set {
                            this.LogInst = value;
                        }
            }
            
            public bool IsMandatoryEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIsMandColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Mandatory));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public bool Mandatory {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIsMandColumn)) {
                                return false;
                            }
                            else {
                                return BelvoTor.BxCoreUtility.BoolParse(this.U_TORDENIAIsMand);
                            }
                        }
                        set {
                            this.U_TORDENIAIsMand = BelvoTor.BxCoreUtility.BoolToString(value);
                        }
            }
            
            public bool IsMaxEntryValueNull() {
                        return this.IsU_TORDENIAMaxEntryValNull();
            }
            
            public bool IsMaxEntryValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxEntryValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.MaxEntryValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public decimal MaxEntryValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxEntryValColumn)) {
                                return ((decimal)(0));
                            }
                            else {
                                return this.U_TORDENIAMaxEntryVal;
                            }
                        }
                        set {
                            this.U_TORDENIAMaxEntryVal = value;
                        }
            }
            
            public bool IsMaxFailValueNull() {
                        return this.IsU_TORDENIAMaxFailValNull();
            }
            
            public bool IsMaxFailValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxFailValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.MaxFailValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public decimal MaxFailValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxFailValColumn)) {
                                return ((decimal)(0));
                            }
                            else {
                                return this.U_TORDENIAMaxFailVal;
                            }
                        }
                        set {
                            this.U_TORDENIAMaxFailVal = value;
                        }
            }
            
            public bool IsMaxOKValueNull() {
                        return this.IsU_TORDENIAMaxOKValNull();
            }
            
            public bool IsMaxOKValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxOKValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.MaxOKValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public decimal MaxOKValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxOKValColumn)) {
                                return ((decimal)(0));
                            }
                            else {
                                return this.U_TORDENIAMaxOKVal;
                            }
                        }
                        set {
                            this.U_TORDENIAMaxOKVal = value;
                        }
            }
            
            public bool IsMinEntryValueNull() {
                        return this.IsU_TORDENIAMinEntryValNull();
            }
            
            public bool IsMinEntryValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinEntryValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.MinEntryValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public decimal MinEntryValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinEntryValColumn)) {
                                return ((decimal)(0));
                            }
                            else {
                                return this.U_TORDENIAMinEntryVal;
                            }
                        }
                        set {
                            this.U_TORDENIAMinEntryVal = value;
                        }
            }
            
            public bool IsMinFailValueNull() {
                        return this.IsU_TORDENIAMinFailValNull();
            }
            
            public bool IsMinFailValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinFailValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.MinFailValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public decimal MinFailValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinFailValColumn)) {
                                return ((decimal)(0));
                            }
                            else {
                                return this.U_TORDENIAMinFailVal;
                            }
                        }
                        set {
                            this.U_TORDENIAMinFailVal = value;
                        }
            }
            
            public bool IsMinOKValueNull() {
                        return this.IsU_TORDENIAMinOKValNull();
            }
            
            public bool IsMinOKValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinOKValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.MinOKValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public decimal MinOKValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinOKValColumn)) {
                                return ((decimal)(0));
                            }
                            else {
                                return this.U_TORDENIAMinOKVal;
                            }
                        }
                        set {
                            this.U_TORDENIAMinOKVal = value;
                        }
            }
            
            public bool IsNominalValueNull() {
                        return this.IsU_TORDENIANomValNull();
            }
            
            public bool IsNominalValueEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIANomValColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NominalValue));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public decimal NominalValue {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIANomValColumn)) {
                                return ((decimal)(0));
                            }
                            else {
                                return this.U_TORDENIANomVal;
                            }
                        }
                        set {
                            this.U_TORDENIANomVal = value;
                        }
            }
            
            public bool IsObjectSBONull() {
                        return this.IsObjectNull();
            }
            
            public bool IsObjectSBOEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.ObjectColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ObjectSBO));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            /// <summary>
            /// Wraps Object. DBNull reads as null, and assigned values must be at most 20
            /// characters.
            /// </summary>
            public string ObjectSBO {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.ObjectColumn)) {
                                return null;
                            }
                            else {
                                return this.Object;
                            }
                        }
                        set {
                            this.Object = value;
                        }
            }
            
            public bool IsVisualOrderNull() {
                        return this.IsU_TORDENIAVisOrderNull();
            }
            
            public bool IsVisualOrderEmpty() {
                        try {
                            return (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAVisOrderColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.VisualOrder));
                        }
                        catch (global::System.Data.StrongTypingException) {
                            return true;
                        }
            }
            
            public int VisualOrder {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAVisOrderColumn)) {
                                return BelvoTor.BxCoreUtility.NULL_Int;
                            }
                            else {
                                return this.U_TORDENIAVisOrder;
                            }
                        }
                        set {
                            this.U_TORDENIAVisOrder = value;
                        }
            }
            
            /// <summary>
            /// DBNull reads as null. Assigned values must be at most 50 characters.
            /// </summary>
            public string ParamCode {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_TORDENIAParamCdColumn)) {
                                return null;
                            }
                            else {
                                return this.U_TORDENIAParamCd;
                            }
                        }
                        set {
                            this.U_TORDENIAParamCd = value;
                        }
            }
            
            /// <summary>
            /// Reads and writes the column named U_TORDENIAQCTestTplCd through the U_PMXQCTestTplCd
            /// accessor. DBNull reads as null.
            /// </summary>
            public string QCTestTemplateCode {
                        get {
                            if (this.IsNull(this.tableTestTemplateParameter.U_PMXQCTestTplCdColumn)) {
                                return null;
                            }
                            else {
                                return this.U_PMXQCTestTplCd;
                            }
                        }
                        set {
                            this.U_PMXQCTestTplCd = value;
                        }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestTemplateParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row belongs to a TestTemplateParameterDataTable, since only that table's
                // NewRowFromBuilder calls this constructor. The cast therefore holds.
                this.tableTestTemplateParameter = ((TestTemplateParameterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        // Casting DBNull to string throws InvalidCastException. It is rethrown as
                        // StrongTypingException, which the ...Empty checks catch. Read CodeSBO to
                        // get null instead of an exception.
                        return ((string)(this[this.tableTestTemplateParameter.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning through the indexer checks the column's type, MaxLength and
                    // AllowDBNull, and raises the RowChanging and RowChanged events.
                    this[this.tableTestTemplateParameter.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_TORDENIADecPl {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.U_TORDENIADecPlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADecPl\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.U_TORDENIADecPlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIADefBoolVal {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.U_TORDENIADefBoolValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADefBoolVal\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.U_TORDENIADefBoolValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal U_TORDENIADefNumVal {
                get {
                    try {
                        // Unboxing succeeds only for a stored decimal. DBNull makes the cast
                        // throw, which is turned into StrongTypingException.
                        return ((decimal)(this[this.tableTestTemplateParameter.U_TORDENIADefNumValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADefNumVal\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.U_TORDENIADefNumValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIADefStrVal {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.U_TORDENIADefStrValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADefStrVal\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.U_TORDENIADefStrValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_TORDENIAFrequency {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.U_TORDENIAFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAFrequency\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestTemplateParameter.U_TORDENIAFrequencyColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EmployeesOHEMDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeesOHEMRow this[int index] {
                get {
                    // An index outside 0 to Count - 1 throws from the Rows collection.
                    return ((EmployeesOHEMRow)(this.Rows[index]));
                }
            }
            
            public event EmployeesOHEMRowChangeEventHandler EmployeesOHEMRowChanging;
            
            public event EmployeesOHEMRowChangeEventHandler EmployeesOHEMRowChanged;
            
            public event EmployeesOHEMRowChangeEventHandler EmployeesOHEMRowDeleting;
            
            public event EmployeesOHEMRowChangeEventHandler EmployeesOHEMRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void AddEmployeesOHEMRow(EmployeesOHEMRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeesOHEMRow AddEmployeesOHEMRow(int dept, int empID, string firstName, string Active, string lastName, string middleName, string picture) {
                EmployeesOHEMRow rowEmployeesOHEMRow = ((EmployeesOHEMRow)(this.NewRow()));
                // The order must match the column order in InitClass: dept, empID, firstName,
                // Active, lastName, middleName, picture. For example, AddEmployeesOHEMRow(3, 17,
                // ...) puts 3 in dept and 17 in empID.
                object[] columnValuesArray = new object[] {
                        dept,
                        empID,
                        firstName,
                        Active,
                        lastName,
                        middleName,
                        picture};
                rowEmployeesOHEMRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEmployeesOHEMRow);
                return rowEmployeesOHEMRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeesOHEMRow FindByempID(int empID) {
                // Returns null when no row has this empID. Rows marked deleted but not yet
                // accepted are still found.
                return ((EmployeesOHEMRow)(this.Rows.Find(new object[] {
                            empID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public override global::System.Data.DataTable Clone() {
                // InitVars rebinds the cached column fields to the clone's columns; without it
                // they would refer to columns of the original table.
                EmployeesOHEMDataTable cln = ((EmployeesOHEMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmployeesOHEMDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public virtual void InitVars() {
                // Columns are looked up by name, so these names must stay identical to the ones
                // given in InitClass. A renamed column would leave its field null.
                this.columndept = base.Columns["dept"];
                this.columnempID = base.Columns["empID"];
                this.columnfirstName = base.Columns["firstName"];
                this.columnActive = base.Columns["Active"];
                this.columnlastName = base.Columns["lastName"];
                this.columnmiddleName = base.Columns["middleName"];
                this.columnpicture = base.Columns["picture"];

                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected virtual void InitClass() {
                this.columndept = new global::System.Data.DataColumn("dept", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndept);
                this.columnempID = new global::System.Data.DataColumn("empID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnempID);
                this.columnfirstName = new global::System.Data.DataColumn("firstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirstName);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnlastName = new global::System.Data.DataColumn("lastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastName);
                this.columnmiddleName = new global::System.Data.DataColumn("middleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmiddleName);
                this.columnpicture = new global::System.Data.DataColumn("picture", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpicture);
                // The final true makes empID the primary key. FindByempID depends on this, and
                // adding a row whose empID is already present throws a ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("EmployeesOHEM_1", new global::System.Data.DataColumn[] {
                                this.columnempID}, true));
                this.columndept.Caption = "Department";
                // empID is required and unique, so every added row needs a distinct non-null
                // value.
                this.columnempID.AllowDBNull = false;
                this.columnempID.Unique = true;
                this.columnempID.Caption = "EmployeeID";
                this.columnfirstName.Caption = "First Name";
                this.columnfirstName.MaxLength = 100;
                // Active is required, so a row must have it set before it is added to the table.
                this.columnActive.AllowDBNull = false;
                this.columnActive.Caption = "Is Active";
                // Active holds at most one character, so any value written to it, including the
                // BoolToString result, must be one character or shorter.
                this.columnActive.MaxLength = 1;
                this.columnlastName.Caption = "Last Name";
                this.columnlastName.MaxLength = 100;
                this.columnmiddleName.Caption = "Middle Name";
                this.columnmiddleName.MaxLength = 100;
                this.columnpicture.Caption = "Picture";
                this.columnpicture.MaxLength = 100;
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeesOHEMRow NewEmployeesOHEMRow() {
                return ((EmployeesOHEMRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmployeesOHEMRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmployeesOHEMRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EmployeesOHEMRowChanged != null)) {
                    // The base handler runs first, then the typed event. The cast cannot fail,
                    // since every row of this table is created by NewRowFromBuilder.
                    this.EmployeesOHEMRowChanged(this, new EmployeesOHEMRowChangeEvent(((EmployeesOHEMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EmployeesOHEMRowChanging != null)) {
                    // Raised before the change is applied. A handler that throws here stops the
                    // change.
                    this.EmployeesOHEMRowChanging(this, new EmployeesOHEMRowChangeEvent(((EmployeesOHEMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EmployeesOHEMRowDeleted != null)) {
                    // After deletion the row is in the Deleted state, and reading its current
                    // values throws.
                    this.EmployeesOHEMRowDeleted(this, new EmployeesOHEMRowChangeEvent(((EmployeesOHEMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EmployeesOHEMRowDeleting != null)) {
                    // Raised before deletion, while the row's values are still readable.
                    this.EmployeesOHEMRowDeleting(this, new EmployeesOHEMRowChangeEvent(((EmployeesOHEMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void RemoveEmployeesOHEMRow(EmployeesOHEMRow row) {
                // Rows.Remove detaches the row entirely, so no Deleted state is kept for a later
                // update. Use the row's Delete to keep one.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how an unbounded maxOccurs is expressed here. Any number of
                // XML Schema elements may precede the diffgram.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // At least one diffgram element is required, and its content is only validated
                // where a matching schema is available (Lax).
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the namespace of a new SoldaRen, so serialized data is tied to that
                // namespace and table type name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "EmployeesOHEMDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema comes from a fresh SoldaRen instance, not from the caller's data.
                // Only structure is described here, never row contents.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The dataset schema is added to the set only once per distinct content. Schemas
                // already registered under the same target namespace are compared byte for byte
                // with this one. An identical one makes the method return early without adding, so
                // repeated calls for several typed tables do not register duplicate copies.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Each candidate schema is written into the reused s2 stream. It is
                        // truncated first, so bytes from a longer earlier candidate cannot survive
                        // into the comparison.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A length mismatch rules a candidate out without reading any bytes.
                            // Only streams of equal length go on to the byte loop.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty on purpose; the condition does the work.
                                // It reads one byte from each stream and stops at the first
                                // difference or at the end of s1. The s1.Position != s1.Length
                                // test must come first, so that no byte is read past the end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means every byte matched. For example,
                                // two 4000-byte schemas that differ only at byte 3999 stop with
                                // Position 3999, not 4000, and are treated as different.
                                if ((s1.Position == s1.Length)) {
                                    // Returning from inside the try still runs the finally block,
                                    // so both streams are closed on this path too.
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
                // Reached when no registered schema under this namespace matched, or when the
                // namespace was not present at all.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EmployeesOHEMRow : global::System.Data.DataRow {
            private EmployeesOHEMDataTable tableEmployeesOHEM;

            public bool IsDepartmentSBONull() {
                return this.IsdeptNull();
            }
            
            public bool IsDepartmentSBOEmpty()
            {
                try
                {
                    // IsNull is checked first, so the typed getter is not reached for a null
                    // value. The value is only tested with IsEmpty when it is present.
                    return (this.IsNull(tableEmployeesOHEM.deptColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DepartmentSBO));
                }
                catch (global::System.Data.StrongTypingException )
                {
                    // A StrongTypingException from the typed getter is reported as empty rather
                    // than passed to the caller.
                    return true;
                }
            }

            public int DepartmentSBO
            {
                get
                {
                    // A null dept is returned as the BxCoreUtility.NULL_Int sentinel instead of
                    // throwing. Callers must compare with that constant, or use
                    // IsDepartmentSBONull, to detect a missing department.
                    if (this.IsNull(tableEmployeesOHEM.deptColumn))
                    {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else
                    {
                        return this.dept;
                    }
                }
                set
                {
                    this.dept = value;
                }
            }
            
            public bool IsEmployeeIDSBOEmpty()
            {
                try
                {
                    return (this.IsNull(tableEmployeesOHEM.empIDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.EmployeeIDSBO));
                }
                catch (global::System.Data.StrongTypingException )
                {
                    return true;
                }
            }

            public int EmployeeIDSBO
            {
                get
                {
                    // Same sentinel rule as DepartmentSBO, applied to empID.
                    if (this.IsNull(tableEmployeesOHEM.empIDColumn))
                    {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else
                    {
                        return this.empID;
                    }
                }
                set
                {
                    this.empID = value;
                }
            }
            
            public bool IsFirstNameSBONull() {
                return this.IsfirstNameNull();
            }
            
            public bool IsFirstNameSBOEmpty()
            {
                try
                {
                    return (this.IsNull(tableEmployeesOHEM.firstNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FirstNameSBO));
                }
                catch (global::System.Data.StrongTypingException )
                {
                    return true;
                }
            }

            public string FirstNameSBO
            {
                get
                {
                    // A null column comes back as a C# null rather than a StrongTypingException.
                    if (this.IsNull(tableEmployeesOHEM.firstNameColumn))
                    {
                        return null;
                    }
                    else
                    {
                        return this.firstName;
                    }
                }
                set
                {
                    this.firstName = value;
                }
            }
            
            public bool IsIsActiveSBOEmpty()
            {
                try
                {
                    return (this.IsNull(tableEmployeesOHEM.ActiveColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.IsActiveSBO));
                }
                catch (global::System.Data.StrongTypingException )
                {
                    return true;
                }
            }

            public bool IsActiveSBO
            {
                get
                {
                    if (this.IsNull(tableEmployeesOHEM.ActiveColumn))
                    {
                        // A null Active reads as false, just like a stored false. Use IsActiveNull
                        // to tell the two apart.
                        return false;
                    }
                    else
                    {
                        return BelvoTor.BxCoreUtility.BoolParse(this.Active);
                    }
                }
                set
                {
                    // The stored text comes from BoolToString and is read back through BoolParse,
                    // so the two must agree for a value to round-trip.
                    this.Active = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            public bool IsLastNameSBONull() {
                return this.IslastNameNull();
            }

            public bool IsLastNameSBOEmpty()
            {
                try
                {
                    return (this.IsNull(tableEmployeesOHEM.lastNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LastNameSBO));
                }
                catch (global::System.Data.StrongTypingException )
                {
                    return true;
                }
            }

            public string LastNameSBO
            {
                get
                {
                    if (this.IsNull(tableEmployeesOHEM.lastNameColumn))
                    {
                        return null;
                    }
                    else
                    {
                        return this.lastName;
                    }
                }
                set
                {
                    this.lastName = value;
                }
            }
            
            public bool IsMiddleNameSBONull() {
                return this.IsmiddleNameNull();
            }
            
            public bool IsMiddleNameSBOEmpty()
            {
                try
                {
                    return (this.IsNull(tableEmployeesOHEM.middleNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.MiddleNameSBO));
                }
                catch (global::System.Data.StrongTypingException )
                {
                    return true;
                }
            }

            public string MiddleNameSBO
            {
                get
                {
                    if (this.IsNull(tableEmployeesOHEM.middleNameColumn))
                    {
                        return null;
                    }
                    else
                    {
                        return this.middleName;
                    }
                }
                set
                {
                    this.middleName = value;
                }
            }
            
            public bool IsPictureSBONull() {
                return this.IspictureNull();
            }
            
            public bool IsPictureSBOEmpty()
            {
                try
                {
                    return (this.IsNull(tableEmployeesOHEM.pictureColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.PictureSBO));
                }
                catch (global::System.Data.StrongTypingException )
                {
                    return true;
                }
            }

            public string PictureSBO
            {
                get
                {
                    if (this.IsNull(tableEmployeesOHEM.pictureColumn))
                    {
                        return null;
                    }
                    else
                    {
                        return this.picture;
                    }
                }
                set
                {
                    this.picture = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal EmployeesOHEMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached once, because every column accessor below goes
                // through it.
                this.tableEmployeesOHEM = ((EmployeesOHEMDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal int dept {
                get {
                    try {
                        // Casting DBNull to int throws InvalidCastException, which is rethrown as
                        // StrongTypingException. Check IsdeptNull first, or read DepartmentSBO, to
                        // avoid it.
                        return ((int)(this[this.tableEmployeesOHEM.deptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dept\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.deptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal int empID {
                get {
                    try {
                        return ((int)(this[this.tableEmployeesOHEM.empIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'empID\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.empIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string firstName {
                get {
                    try {
                        // Casting DBNull to string throws the same way, so a null firstName fails
                        // here while FirstNameSBO returns null.
                        return ((string)(this[this.tableEmployeesOHEM.firstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'firstName\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.firstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string Active {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string lastName {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.lastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastName\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.lastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string middleName {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.middleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'middleName\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.middleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal string picture {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.pictureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'picture\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.pictureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsdeptNull() {
                return this.IsNull(this.tableEmployeesOHEM.deptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetdeptNull() {
                // Stores DBNull, after which the dept getter throws and DepartmentSBO returns
                // NULL_Int.
                this[this.tableEmployeesOHEM.deptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsempIDNull() {
                return this.IsNull(this.tableEmployeesOHEM.empIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetempIDNull() {
                // empID disallows DBNull for the same reason as Active.
                this[this.tableEmployeesOHEM.empIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsfirstNameNull() {
                return this.IsNull(this.tableEmployeesOHEM.firstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetfirstNameNull() {
                this[this.tableEmployeesOHEM.firstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tableEmployeesOHEM.ActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetActiveNull() {
                // Active disallows DBNull, so the row is rejected with this value once it is in,
                // or is added to, the table.
                this[this.tableEmployeesOHEM.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IslastNameNull() {
                return this.IsNull(this.tableEmployeesOHEM.lastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetlastNameNull() {
                this[this.tableEmployeesOHEM.lastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsmiddleNameNull() {
                return this.IsNull(this.tableEmployeesOHEM.middleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetmiddleNameNull() {
                this[this.tableEmployeesOHEM.middleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IspictureNull() {
                return this.IsNull(this.tableEmployeesOHEM.pictureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetpictureNull() {
                this[this.tableEmployeesOHEM.pictureColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EmployeeTeamOHTMDataTable : global::System.Data.DataTable {
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            protected System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            private global::System.Data.DataColumn columnTeamName;

            public global::System.Data.DataColumn TeamNameSBOColumn
            {
                get
                {
                    // Alias of TeamNameColumn; both return the same DataColumn.
                    return this.TeamNameColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public System.Collections.Generic.IEnumerator<EmployeeTeamOHTMRow> GetEnumerator() {
                // Each row is cast to EmployeeTeamOHTMRow, which holds because NewRowFromBuilder
                // creates every row of this table. Adding or removing rows while enumerating
                // throws, and rows in the Deleted state are still yielded.
                foreach (EmployeeTeamOHTMRow tmp_row in this.Rows)
                {
                    yield return tmp_row;
                }
            }

            #region Bxx Code
            public virtual void InitVarsBxx()
            {
            }

            public virtual void InitClassBxx()
            {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "EmployeeTeamOHTM");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1EmployeeTeamOHTM");
                // The list object itself is stored, not a copy. Indexes added later through the
                // Indexes property are therefore visible under BXINDEXES as well. The same holds
                // for BXALTERTABLENEEDED.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);

                //SBO specific
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OHTM");

                //Column specific
                //-------------------------
                TeamNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                TeamNameColumn.ExtendedProperties.Add("BXATTRID", "TeamName");
                // Same 100 as TeamName's MaxLength. Changing one without the other lets the two
                // limits differ.
                TeamNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);

                //SBO specific
                //-------------------------
                TeamNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }

            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes
            {
                get
                {
                    // Created lazily, so Indexes never returns null and always returns the same
                    // list for a given table.
                    if (myIndexes == null)
                    {
                        myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return myIndexes;
                }
            }

            public System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns
            {
                get
                {
                    // Same lazy rule as Indexes: never null, and one list per table instance.
                    if (myAlterTableNeededColumns == null)
                    {
                        myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return myAlterTableNeededColumns;
                }
            }
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeeTeamOHTMDataTable()  {
                this.TableName = "EmployeeTeamOHTM";
                // BeginInit defers constraint and expression checks until EndInit, so InitClass
                // can build all columns before anything is validated.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal EmployeeTeamOHTMDataTable(global::System.Data.DataTable table)  {
                this.TableName = table.TableName;
                // Only settings that differ from the source's DataSet are copied; matching ones
                // are left to be inherited. The source table must belong to a DataSet, because
                // table.DataSet is dereferenced with no null check.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names, not by reference.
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
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected EmployeeTeamOHTMDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor has already restored the columns from the stream. Only the
                // column fields are rebound here, because running InitClass again would add each
                // column a second time.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::System.Data.DataColumn TeamNameColumn {
                get {
                    return this.columnTeamName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeeTeamOHTMRow this[int index] {
                get {
                    return ((EmployeeTeamOHTMRow)(this.Rows[index]));
                }
            }
            
            public event EmployeeTeamOHTMRowChangeEventHandler EmployeeTeamOHTMRowChanging;
            
            public event EmployeeTeamOHTMRowChangeEventHandler EmployeeTeamOHTMRowChanged;
            
            public event EmployeeTeamOHTMRowChangeEventHandler EmployeeTeamOHTMRowDeleting;
            
            public event EmployeeTeamOHTMRowChangeEventHandler EmployeeTeamOHTMRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void AddEmployeeTeamOHTMRow(EmployeeTeamOHTMRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeeTeamOHTMRow AddEmployeeTeamOHTMRow(string TeamName) {
                EmployeeTeamOHTMRow rowEmployeeTeamOHTMRow = ((EmployeeTeamOHTMRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TeamName};
                rowEmployeeTeamOHTMRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEmployeeTeamOHTMRow);
                return rowEmployeeTeamOHTMRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public override global::System.Data.DataTable Clone() {
                EmployeeTeamOHTMDataTable cln = ((EmployeeTeamOHTMDataTable)(base.Clone()));
                // base.Clone copies the schema into a new instance. InitVars then points the
                // column fields at the clone's own columns, so they do not keep referring to
                // columns of the source table.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmployeeTeamOHTMDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public virtual void InitVars() {
                this.columnTeamName = base.Columns["TeamName"];
                // The Bxx hook runs after the column fields are bound, so it may rely on
                // TeamNameColumn.
                this.InitVarsBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected virtual void InitClass() {
                this.columnTeamName = new global::System.Data.DataColumn("TeamName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeamName);
                this.columnTeamName.Caption = "Team Name";
                this.columnTeamName.MaxLength = 100;
                // InitClassBxx attaches properties to TeamNameColumn, so it must run after that
                // column is created and added. ExtendedProperties.Add throws on a duplicate key,
                // so this may run only once per table instance.
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeeTeamOHTMRow NewEmployeeTeamOHTMRow() {
                return ((EmployeeTeamOHTMRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmployeeTeamOHTMRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmployeeTeamOHTMRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EmployeeTeamOHTMRowChanged != null)) {
                    this.EmployeeTeamOHTMRowChanged(this, new EmployeeTeamOHTMRowChangeEvent(((EmployeeTeamOHTMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EmployeeTeamOHTMRowChanging != null)) {
                    this.EmployeeTeamOHTMRowChanging(this, new EmployeeTeamOHTMRowChangeEvent(((EmployeeTeamOHTMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EmployeeTeamOHTMRowDeleted != null)) {
                    this.EmployeeTeamOHTMRowDeleted(this, new EmployeeTeamOHTMRowChangeEvent(((EmployeeTeamOHTMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EmployeeTeamOHTMRowDeleting != null)) {
                    this.EmployeeTeamOHTMRowDeleting(this, new EmployeeTeamOHTMRowChangeEvent(((EmployeeTeamOHTMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void RemoveEmployeeTeamOHTMRow(EmployeeTeamOHTMRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591

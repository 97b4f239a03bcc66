using RennoVo;
using BelvoTor;
/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
#pragma warning disable 1591
namespace RennoVo {
  /// <summary>
  ///Represents a strongly typed in-memory cache of data.
  ///</summary>
  public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class ReasonCodesDataTable : global::System.Data.DataTable, BelvoTor.BxIUserTable {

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
      public global::System.Data.DataColumn U_TORDENIARsnNmTKColumn {
        get {
          return this.columnU_TORDENIARsnNmTK;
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
      [global::System.ComponentModel.Browsable(false)]
      public int Count {
        get {
          // Rows.Count includes rows marked deleted whose deletion has not yet been accepted.
          return this.Rows.Count;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public ReasonCodesRow this[int index] {
        get {
          // An index outside 0 to Count - 1 throws IndexOutOfRangeException.
          return ((ReasonCodesRow)(this.Rows[index]));
        }
      }

      public event ReasonCodesRowChangeEventHandler ReasonCodesRowChanging;

      public event ReasonCodesRowChangeEventHandler ReasonCodesRowChanged;

      public event ReasonCodesRowChangeEventHandler ReasonCodesRowDeleting;

      public event ReasonCodesRowChangeEventHandler ReasonCodesRowDeleted;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void AddReasonCodesRow(ReasonCodesRow row) {
        // The row must come from this table's NewRow and must not already belong to a table;
        // otherwise Rows.Add throws.
        this.Rows.Add(row);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public ReasonCodesRow AddReasonCodesRow(string Canceled, string Code, System.DateTime CreateDate, short CreateTime, string DataSource, int DocEntry, int LogInst, string Name, string Object, string U_TORDENIARsnNmTK, string U_TORDENIARemark, string Transfered, System.DateTime UpdateDate, int UserSign) {
        ReasonCodesRow rowReasonCodesRow = ((ReasonCodesRow)(this.NewRow()));
        // The order must match the column order in InitClass: Canceled, Code, CreateDate,
        // CreateTime and so on through UserSign. Swapping two arguments of the same type would
        // store them in each other's columns without any error.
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
                U_TORDENIARsnNmTK,
                U_TORDENIARemark,
                Transfered,
                UpdateDate,
                UserSign};
        rowReasonCodesRow.ItemArray = columnValuesArray;
        // Adding raises the RowChanging and RowChanged events and enforces the Code constraint and
        // the non-null columns. If any check throws, the row stays out of the table.
        this.Rows.Add(rowReasonCodesRow);
        return rowReasonCodesRow;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public ReasonCodesRow FindByCode(string Code) {
        // Returns null when no row has this Code. This requires the primary key set in InitClass.
        return ((ReasonCodesRow)(this.Rows.Find(new object[] {
                    Code})));
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override global::System.Data.DataTable Clone() {
        // base.Clone builds the copy through CreateInstance, so the cast holds. InitVars then
        // rebinds the column fields, so the typed column accessors on the clone return the clone's
        // own columns.
        ReasonCodesDataTable cln = ((ReasonCodesDataTable)(base.Clone()));
        cln.InitVars();
        return cln;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override global::System.Data.DataTable CreateInstance() {
        // base.Clone calls this, which is why the result can be cast back to ReasonCodesDataTable.
        return new ReasonCodesDataTable();
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public virtual void InitVars() {
        // Columns are looked up by name, so each name must match the one used in InitClass. An
        // unknown name yields a null field rather than an exception.
        this.columnCanceled = Columns["Canceled"];
        this.columnCode = Columns["Code"];
        this.columnCreateDate = Columns["CreateDate"];
        this.columnCreateTime = Columns["CreateTime"];
        this.columnDataSource = Columns["DataSource"];
        this.columnDocEntry = Columns["DocEntry"];
        this.columnLogInst = Columns["LogInst"];
        this.columnName = Columns["Name"];
        this.columnObject = Columns["Object"];
        this.columnU_TORDENIARsnNmTK = Columns["U_TORDENIARsnNmTK"];
        this.columnU_TORDENIARemark = Columns["U_TORDENIARemark"];
        this.columnTransfered = Columns["Transfered"];
        this.columnUpdateDate = Columns["UpdateDate"];
        this.columnUserSign = Columns["UserSign"];
        // Called only after every column field has been assigned.
        this.InitVarsBxx();
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected virtual void InitClass() {
        // Columns are added in a fixed order that AddReasonCodesRow relies on, because ItemArray
        // assigns values by position. Inserting or reordering a column here shifts every value in
        // that array.
        this.columnCanceled = new global::System.Data.DataColumn("Canceled", typeof(string), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnCanceled);
        this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnCode);
        this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnCreateDate);
        this.columnCreateTime = new global::System.Data.DataColumn("CreateTime", typeof(short), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnCreateTime);
        this.columnDataSource = new global::System.Data.DataColumn("DataSource", typeof(string), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnDataSource);
        this.columnDocEntry = new global::System.Data.DataColumn("DocEntry", typeof(int), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnDocEntry);
        this.columnLogInst = new global::System.Data.DataColumn("LogInst", typeof(int), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnLogInst);
        this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnName);
        this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnObject);
        this.columnU_TORDENIARsnNmTK = new global::System.Data.DataColumn("U_TORDENIARsnNmTK", typeof(string), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnU_TORDENIARsnNmTK);
        this.columnU_TORDENIARemark = new global::System.Data.DataColumn("U_TORDENIARemark", typeof(string), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnU_TORDENIARemark);
        this.columnTransfered = new global::System.Data.DataColumn("Transfered", typeof(string), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnTransfered);
        this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnUpdateDate);
        this.columnUserSign = new global::System.Data.DataColumn("UserSign", typeof(int), null, global::System.Data.MappingType.Element);
        Columns.Add(this.columnUserSign);
        // The final true makes Code the table's primary key. FindByCode depends on it, because
        // Rows.Find throws MissingPrimaryKeyException on a table without one. A second row with a
        // Code already present is rejected with a ConstraintException.
        this.Constraints.Add(new global::System.Data.UniqueConstraint("ReasonCodes_1", new global::System.Data.DataColumn[] {
                        this.columnCode}, true));
        // Canceled, Code and Transfered refuse DBNull, so a row must carry values for all three
        // before it can be added to the table.
        this.columnCanceled.AllowDBNull = false;
        // MaxLength is checked on assignment, and a longer string is rejected with an
        // ArgumentException. Canceled, DataSource and Transfered take a single character; Code
        // takes up to 50, Name 100, Object 20 and the remark 250.
        this.columnCanceled.MaxLength = 1;
        this.columnCode.AllowDBNull = false;
        this.columnCode.Unique = true;
        this.columnCode.MaxLength = 50;
        this.columnCreateDate.Caption = "Create Date";
        this.columnCreateTime.Caption = "Create Time";
        this.columnDataSource.Caption = "Data Source";
        this.columnDataSource.MaxLength = 1;
        this.columnDocEntry.Caption = "Doc Entry";
        this.columnName.MaxLength = 100;
        this.columnObject.MaxLength = 20;
        this.columnU_TORDENIARsnNmTK.Caption = "Reason Name Trans Key";
        this.columnU_TORDENIARsnNmTK.MaxLength = 100;
        this.columnU_TORDENIARemark.Caption = "Remark";
        this.columnU_TORDENIARemark.MaxLength = 250;
        this.columnTransfered.AllowDBNull = false;
        this.columnTransfered.Caption = "Transferred";
        this.columnTransfered.MaxLength = 1;
        this.columnUpdateDate.Caption = "Update Date";
        // Runs last, after every column, constraint and limit above is in place.
        this.InitClassBxx();
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public ReasonCodesRow NewReasonCodesRow() {
        // The new row is detached. It joins the table only through AddReasonCodesRow or Rows.Add.
        return ((ReasonCodesRow)(this.NewRow()));
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
        // Every row this table creates is a ReasonCodesRow. The casts in the indexer,
        // NewReasonCodesRow, AddReasonCodesRow and the change events rely on this.
        return new ReasonCodesRow(builder);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override global::System.Type GetRowType() {
        return typeof(ReasonCodesRow);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
        // The base handler runs first, then the typed event. Subscribers receive the row already
        // cast, and nothing is raised when no handler is attached.
        base.OnRowChanged(e);
        if ((this.ReasonCodesRowChanged != null)) {
          this.ReasonCodesRowChanged(this, new ReasonCodesRowChangeEvent(((ReasonCodesRow)(e.Row)), e.Action));
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowChanging(e);
        if ((this.ReasonCodesRowChanging != null)) {
          this.ReasonCodesRowChanging(this, new ReasonCodesRowChangeEvent(((ReasonCodesRow)(e.Row)), e.Action));
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowDeleted(e);
        if ((this.ReasonCodesRowDeleted != null)) {
          this.ReasonCodesRowDeleted(this, new ReasonCodesRowChangeEvent(((ReasonCodesRow)(e.Row)), e.Action));
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowDeleting(e);
        if ((this.ReasonCodesRowDeleting != null)) {
          this.ReasonCodesRowDeleting(this, new ReasonCodesRowChangeEvent(((ReasonCodesRow)(e.Row)), e.Action));
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void RemoveReasonCodesRow(ReasonCodesRow row) {
        // Remove deletes and accepts in one step. The row leaves the table, and no pending
        // deletion remains for a later update to send.
        this.Rows.Remove(row);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
        global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
        global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
        // A fresh dataset is built only to read its Namespace and its serializable schema.
        SoldaRen ds = new SoldaRen();
        global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
        any1.Namespace = "http://www.w3.org/2001/XMLSchema";
        // The first wildcard accepts zero or more XML Schema elements, with MaxOccurs at
        // decimal.MaxValue standing for unbounded. The second wildcard requires at least one
        // diffgram element, the format a DataSet uses to carry row changes.
        any1.MinOccurs = new decimal(0);
        any1.MaxOccurs = decimal.MaxValue;
        any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
        sequence.Items.Add(any1);
        global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
        any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
        any2.MinOccurs = new decimal(1);
        any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
        sequence.Items.Add(any2);
        global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
        attribute1.Name = "namespace";
        // These fixed attributes tie the generated type to this dataset's namespace and to the
        // table class name, so a schema reader can map it back to ReasonCodesDataTable.
        attribute1.FixedValue = ds.Namespace;
        type.Attributes.Add(attribute1);
        global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
        attribute2.Name = "tableTypeName";
        attribute2.FixedValue = "ReasonCodesDataTable";
        type.Attributes.Add(attribute2);
        type.Particle = sequence;
        global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
        // When the set already holds schemas for this target namespace, each one is serialized and
        // compared with this dataset's schema. A match returns before xs.Add, so calling this for
        // every table in the dataset does not add the same schema a second time.
        if (xs.Contains(dsSchema.TargetNamespace)) {
          global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
          global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
          try {
            global::System.Xml.Schema.XmlSchema schema = null;
            // s1 is written once and kept as the reference that every candidate in the loop is
            // compared against.
            dsSchema.Write(s1);
            for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
              schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
              // s2 is reused for each candidate. Truncating it first keeps the previous schema's
              // bytes from trailing the new one and skewing the length check.
              s2.SetLength(0);
              schema.Write(s2);
              // Schemas of different lengths cannot match, so the byte loop runs only for
              // candidates of equal size. For example, 4,812 bytes against 4,790 is rejected here
              // without reading either stream.
              if ((s1.Length == s2.Length)) {
                // Both streams sit at their end after Write. They must be rewound, or ReadByte
                // returns -1 at once.
                s1.Position = 0;
                s2.Position = 0;
                // The loop body is empty and all the work is in the condition. Each pass reads one
                // byte from each stream, and the loop stops at the first unequal pair or when s1
                // is exhausted.
                for (; ((s1.Position != s1.Length) 
                            && (s1.ReadByte() == s2.ReadByte())); ) {
                  ;
                }
                // Reaching the end of s1 counts as a match. The type is then returned and xs is
                // left untouched.
                if ((s1.Position == s1.Length)) {
                  return type;
                }
              }
            }
          }
          finally {
            // This runs on the early return as well, so both buffers are closed whichever path
            // leaves the loop.
            if ((s1 != null)) {
              s1.Close();
            }
            if ((s2 != null)) {
              s2.Close();
            }
          }
        }
        // Reached when no schema for the namespace is present or no candidate matched. The set
        // then gains this dataset's schema.
        xs.Add(dsSchema);
        return type;
      }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class ReasonCodesRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {

      private ReasonCodesDataTable tableReasonCodes;

      public bool IsCanceledSBOEmpty() {
        try {
          // A StrongTypingException raised while reading counts as empty, so this check never
          // surfaces that exception.
          return (this.IsNull(this.tableReasonCodes.CanceledColumn) || BxCoreUtility.IsEmpty(this.CanceledSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public bool CanceledSBO
      {
        get
        {
          // DBNull reads as false, so an unset flag and a false flag look alike here;
          // IsCanceledNull tells them apart. The setter stores the flag through BoolToString.
          if ((this.IsNull(this.tableReasonCodes.CanceledColumn))) {
            return false;
          }
          else {
            return BxCoreUtility.BoolParse(this.Canceled);
          }
        }
        set
        {
          this.Canceled = BxCoreUtility.BoolToString(value);
        }
      }

      public bool IsCodeSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.CodeColumn) || BxCoreUtility.IsEmpty(this.CodeSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public string CodeSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.CodeColumn))) {
            // DBNull is returned as a plain null string rather than throwing.
            return null;
          }
          else {
            return this.Code;
          }
        }
        set
        {
          this.Code = value;
        }
      }

      public bool IsCreateDateSBONull() {
        return this.IsCreateDateNull();
      }

      public bool IsCreateDateSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.CreateDateColumn) || BxCoreUtility.IsEmpty(this.CreateDateSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public System.DateTime CreateDateSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.CreateDateColumn))) {
            // DBNull becomes NULL_Date instead of an exception. Compare against it, or call
            // IsCreateDateSBONull, to detect a missing date.
            return BxCoreUtility.NULL_Date;
          }
          else {
            return this.CreateDate;
          }
        }
        set
        {
          this.CreateDate = value;
        }
      }

      public bool IsCreateTimeSBONull() {
        return this.IsCreateTimeNull();
      }

      public bool IsCreateTimeSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.CreateTimeColumn) || BxCoreUtility.IsEmpty(this.CreateTimeSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public BxTime CreateTimeSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.CreateTimeColumn))) {
            // DBNull yields a default BxTime. The stored short is widened to int for the BxTime
            // constructor, and the setter writes back SBOInternalFormatShortInteger, which must
            // fit the short column.
            return new BxTime();
          }
          else {
            return new BxTime((int)this.CreateTime);
          }
        }
        set
        {
          this.CreateTime = value.SBOInternalFormatShortInteger;
        }
      }

      public bool IsDataSourceSBONull() {
        return this.IsDataSourceNull();
      }

      public bool IsDataSourceSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.DataSourceColumn) || BxCoreUtility.IsEmpty(this.DataSourceSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public string DataSourceSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.DataSourceColumn))) {
            return null;
          }
          else {
            return this.DataSource;
          }
        }
        set
        {
          this.DataSource = value;
        }
      }

      public bool IsDocEntrySBONull() {
        return this.IsDocEntryNull();
      }

      public bool IsDocEntrySBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.DocEntryColumn) || BxCoreUtility.IsEmpty(this.DocEntrySBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public int DocEntrySBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.DocEntryColumn))) {
            // DBNull maps to NULL_Int rather than throwing.
            return BxCoreUtility.NULL_Int;
          }
          else {
            return this.DocEntry;
          }
        }
        set
        {
          this.DocEntry = value;
        }
      }

      public bool IsLogInstSBONull() {
        return this.IsLogInstNull();
      }

      public bool IsLogInstSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.LogInstColumn) || BxCoreUtility.IsEmpty(this.LogInstSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public int LogInstSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.LogInstColumn))) {
            return BxCoreUtility.NULL_Int;
          }
          else {
            return this.LogInst;
          }
        }
        set
        {
          this.LogInst = value;
        }
      }

      public bool IsNameSBONull() {
        return this.IsNameNull();
      }

      public bool IsNameSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.NameColumn) || BxCoreUtility.IsEmpty(this.NameSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public string NameSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.NameColumn))) {
            return null;
          }
          else {
            return this.Name;
          }
        }
        set
        {
          this.Name = value;
        }
      }

      public bool IsObjectSBONull() {
        return this.IsObjectNull();
      }

      public bool IsObjectSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.ObjectColumn) || BxCoreUtility.IsEmpty(this.ObjectSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public string ObjectSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.ObjectColumn))) {
            return null;
          }
          else {
            return this.Object;
          }
        }
        set
        {
          this.Object = value;
        }
      }

      public bool IsReasonNameTransKeyNull() {
        return this.IsU_TORDENIARsnNmTKNull();
      }

      public bool IsReasonNameTransKeyEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.U_TORDENIARsnNmTKColumn) || BxCoreUtility.IsEmpty(this.ReasonNameTransKey));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      /// <summary>
      /// This property exposes the U_TORDENIARsnNmTK column under a readable name and returns null
      /// on DBNull, like the other string wrappers.
      /// </summary>
      public string ReasonNameTransKey
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.U_TORDENIARsnNmTKColumn))) {
            return null;
          }
          else {
            return this.U_TORDENIARsnNmTK;
          }
        }
        set
        {
          this.U_TORDENIARsnNmTK = value;
        }
      }

      public bool IsRemarkNull() {
        return this.IsU_TORDENIARemarkNull();
      }

      public bool IsRemarkEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.U_TORDENIARemarkColumn) || BxCoreUtility.IsEmpty(this.Remark));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      /// <summary>
      /// This property exposes the U_TORDENIARemark column and returns null on DBNull.
      /// </summary>
      public string Remark
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.U_TORDENIARemarkColumn))) {
            return null;
          }
          else {
            return this.U_TORDENIARemark;
          }
        }
        set
        {
          this.U_TORDENIARemark = value;
        }
      }

      public bool IsTransferredSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.TransferedColumn) || BxCoreUtility.IsEmpty(this.TransferredSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public bool TransferredSBO
      {
        get
        {
          // Same mapping as CanceledSBO: DBNull reads as false, and the stored text goes through
          // BoolParse.
          if ((this.IsNull(this.tableReasonCodes.TransferedColumn))) {
            return false;
          }
          else {
            return BxCoreUtility.BoolParse(this.Transfered);
          }
        }
        set
        {
          this.Transfered = BxCoreUtility.BoolToString(value);
        }
      }

      public bool IsUpdateDateSBONull() {
        return this.IsUpdateDateNull();
      }

      public bool IsUpdateDateSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.UpdateDateColumn) || BxCoreUtility.IsEmpty(this.UpdateDateSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public System.DateTime UpdateDateSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.UpdateDateColumn))) {
            return BxCoreUtility.NULL_Date;
          }
          else {
            return this.UpdateDate;
          }
        }
        set
        {
          this.UpdateDate = value;
        }
      }

      public bool IsUserSignSBONull() {
        return this.IsUserSignNull();
      }

      public bool IsUserSignSBOEmpty() {
        try {
          return (this.IsNull(this.tableReasonCodes.UserSignColumn) || BxCoreUtility.IsEmpty(this.UserSignSBO));
        }
        catch (global::System.Data.StrongTypingException) {
          return true;
        }
      }

      public int UserSignSBO
      {
        get
        {
          if ((this.IsNull(this.tableReasonCodes.UserSignColumn))) {
            return BxCoreUtility.NULL_Int;
          }
          else {
            return this.UserSign;
          }
        }
        set
        {
          this.UserSign = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ReasonCodesRow(global::System.Data.DataRowBuilder rb) :
              base(rb) {
        // The owning table is cached once here, and every column accessor in this row reads
        // through it.
        this.tableReasonCodes = ((ReasonCodesDataTable)(this.Table));
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal string Canceled {
        get {
          try {
            // A DBNull value fails the string cast, and the InvalidCastException is rethrown as a
            // StrongTypingException. Callers that may meet a null check IsCanceledNull first or
            // read CanceledSBO instead.
            return ((string)(this[this.tableReasonCodes.CanceledColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Canceled\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.CanceledColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Code {
        get {
          try {
            return ((string)(this[this.tableReasonCodes.CodeColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.CodeColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal System.DateTime CreateDate {
        get {
          try {
            return ((global::System.DateTime)(this[this.tableReasonCodes.CreateDateColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.CreateDateColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal short CreateTime {
        get {
          try {
            return ((short)(this[this.tableReasonCodes.CreateTimeColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'CreateTime\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.CreateTimeColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal string DataSource {
        get {
          try {
            return ((string)(this[this.tableReasonCodes.DataSourceColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'DataSource\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.DataSourceColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal int DocEntry {
        get {
          try {
            return ((int)(this[this.tableReasonCodes.DocEntryColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.DocEntryColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal int LogInst {
        get {
          try {
            return ((int)(this[this.tableReasonCodes.LogInstColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.LogInstColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Name {
        get {
          try {
            return ((string)(this[this.tableReasonCodes.NameColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.NameColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal string Object {
        get {
          try {
            return ((string)(this[this.tableReasonCodes.ObjectColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.ObjectColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal string U_TORDENIARsnNmTK {
        get {
          try {
            return ((string)(this[this.tableReasonCodes.U_TORDENIARsnNmTKColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIARsnNmTK\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.U_TORDENIARsnNmTKColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal string U_TORDENIARemark {
        get {
          try {
            return ((string)(this[this.tableReasonCodes.U_TORDENIARemarkColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIARemark\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.U_TORDENIARemarkColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal string Transfered {
        get {
          try {
            return ((string)(this[this.tableReasonCodes.TransferedColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Transfered\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.TransferedColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal System.DateTime UpdateDate {
        get {
          try {
            return ((global::System.DateTime)(this[this.tableReasonCodes.UpdateDateColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'UpdateDate\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.UpdateDateColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal int UserSign {
        get {
          try {
            return ((int)(this[this.tableReasonCodes.UserSignColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'UserSign\' in table \'ReasonCodes\' is DBNull.", e);
          }
        }
        set {
          this[this.tableReasonCodes.UserSignColumn] = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsCanceledNull() {
        return this.IsNull(this.tableReasonCodes.CanceledColumn);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetCanceledNull() {
        // After this assignment, IsCanceledNull reports true and the typed Canceled getter throws
        // StrongTypingException.
        this[this.tableReasonCodes.CanceledColumn] = global::System.Convert.DBNull;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsCodeNull() {
        return this.IsNull(this.tableReasonCodes.CodeColumn);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetCodeNull() {
        this[this.tableReasonCodes.CodeColumn] = global::System.Convert.DBNull;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsCreateDateNull() {
        return this.IsNull(this.tableReasonCodes.CreateDateColumn);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetCreateDateNull() {
        this[this.tableReasonCodes.CreateDateColumn] = global::System.Convert.DBNull;
      }
    }
  }
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRenModel : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TranslationRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The getter reads the cell through the tableTranslation column object and casts it to
            /// string. A DBNull cell fails that cast, and the catch rethrows it as a
            /// StrongTypingException with the original as inner exception. A caller that may meet
            /// an empty translation should therefore call IsTranslatedTextNull first rather than
            /// expect a null string back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TranslatedText {
                get {
                    try {
                        return ((string)(this[this.tableTranslation.TranslatedTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message always says DBNull. Unboxing needs the exact stored type,
                        // though, so any other object in the cell that is not a string also ends
                        // up here with the same text.
                        throw new global::System.Data.StrongTypingException("The value for column \'TranslatedText\' in table \'Translation\' is DBNull.", e);
                    }
                }
                set {
                    // The assignment goes through the DataRow indexer, so the column's own type
                    // checks, change events and row version tracking apply; nothing extra is
                    // checked in this setter.
                    this[this.tableTranslation.TranslatedTextColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull returns true when the LanguageCode cell holds DBNull, as it does
            /// right after SetLanguageCodeNull runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageCodeNull() {
                return this.IsNull(this.tableTranslation.LanguageCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageCodeNull() {
                // Convert.DBNull is the same object as DBNull.Value, so after this write
                // IsLanguageCodeNull returns true and the cell counts as null in the DataSet
                // sense.
                this[this.tableTranslation.LanguageCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// After SetTranslatedTextNull this returns true and the TranslatedText getter throws.
            /// Writing any string back through the setter makes it return false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTranslatedTextNull() {
                return this.IsNull(this.tableTranslation.TranslatedTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranslatedTextNull() {
                // This clears the cell directly with DBNull instead of passing through the typed
                // setter, which takes a string value rather than a database null.
                this[this.tableTranslation.TranslatedTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ValidValueLibraryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The constructor fills this field with the row's table cast to its concrete type.
            /// Every accessor below can then reach typed column objects such as CodeColumn or
            /// NameColumn without a cast or a lookup by name on each call.
            /// </summary>
            private ValidValueLibraryDataTable tableValidValueLibrary;
            
            /// <summary>
            /// Only code in the same assembly can call this constructor. It needs a DataRowBuilder,
            /// which only the DataTable machinery can create, and base(rb) binds the row to its
            /// table before the body runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ValidValueLibraryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is available only after base(rb) has run, which is why the cache is
                // filled in the body. The cast throws InvalidCastException if the builder belongs
                // to any table other than a ValidValueLibraryDataTable.
                this.tableValidValueLibrary = ((ValidValueLibraryDataTable)(this.Table));
            }
            
            /// <summary>
            /// Canceled is stored and returned as text, not as a bool, so callers compare its
            /// string value. A DBNull cell throws StrongTypingException instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Canceled {
                get {
                    try {
                        return ((string)(this[this.tableValidValueLibrary.CanceledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Canceled\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.CanceledColumn] = value;
                }
            }
            
            /// <summary>
            /// The Code getter follows the same read-cast-rethrow path, so an empty Code cell
            /// surfaces as an exception, not as null or an empty string. Test IsCodeNull before
            /// using it as a key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableValidValueLibrary.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime is a value type, so the getter has no null to return. A DBNull cell makes
            /// the unboxing fail and the getter throws. The setter cannot clear the cell either,
            /// which leaves SetCreateDateNull as the only way to empty it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableValidValueLibrary.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.CreateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// The cell is unboxed as short, so the read succeeds only when the stored object is an
            /// Int16. Because the property type is short, the setter cannot take values outside
            /// -32768 to 32767; for example, 40000 will not compile as a short without an explicit
            /// cast that wraps it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short CreateTime {
                get {
                    try {
                        return ((short)(this[this.tableValidValueLibrary.CreateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateTime\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.CreateTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DataSource is a plain string column read and written with the same pattern; an empty
            /// cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataSource {
                get {
                    try {
                        return ((string)(this[this.tableValidValueLibrary.DataSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataSource\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.DataSourceColumn] = value;
                }
            }
            
            /// <summary>
            /// DocEntry, LogInst and UserSign below are int columns. Unboxing needs an exact Int32,
            /// and a DBNull cell throws rather than reading as 0, so a missing DocEntry cannot be
            /// told from a real 0 unless IsDocEntryNull is checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocEntry {
                get {
                    try {
                        return ((int)(this[this.tableValidValueLibrary.DocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.DocEntryColumn] = value;
                }
            }
            
            /// <summary>
            /// LogInst uses the same int unboxing as DocEntry; there is no default value, so an
            /// empty cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LogInst {
                get {
                    try {
                        return ((int)(this[this.tableValidValueLibrary.LogInstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.LogInstColumn] = value;
                }
            }
            
            /// <summary>
            /// Name reads the cell as a string, with DBNull rethrown as StrongTypingException just
            /// like the other columns of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableValidValueLibrary.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// The property is named Object and shadows nothing on DataRow; it only reads and
            /// writes the Object column's string value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Object {
                get {
                    try {
                        return ((string)(this[this.tableValidValueLibrary.ObjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.ObjectColumn] = value;
                }
            }
            
            /// <summary>
            /// Remark is a string column; when it may be absent, check IsRemarkNull before reading,
            /// since a DBNull cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableValidValueLibrary.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.RemarkColumn] = value;
                }
            }
            
            /// <summary>
            /// Transferred is a string column, not a bool, so its meaning comes from the stored
            /// text alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Transferred {
                get {
                    try {
                        return ((string)(this[this.tableValidValueLibrary.TransferredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Transferred\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.TransferredColumn] = value;
                }
            }
            
            /// <summary>
            /// Like CreateDate, this DateTime property cannot represent a missing value. Reading an
            /// empty UpdateDate throws, and clearing it takes SetUpdateDateNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableValidValueLibrary.UpdateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpdateDate\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.UpdateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// UserSign unboxes an int. A row where SetUserSignNull was called throws here until a
            /// number is written back through the setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserSign {
                get {
                    try {
                        return ((int)(this[this.tableValidValueLibrary.UserSignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserSign\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.UserSignColumn] = value;
                }
            }
            
            /// <summary>
            /// ValueNameTransKey is read and written as a string. An empty cell throws on read, so
            /// test IsValueNameTransKeyNull before using the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueNameTransKey {
                get {
                    try {
                        return ((string)(this[this.tableValidValueLibrary.ValueNameTransKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValueNameTransKey\' in table \'ValidValueLibrary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidValueLibrary.ValueNameTransKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Each IsXNull and SetXNull pair below works the same way. IsNull tests the cell for
            /// DBNull, and the writer stores Convert.DBNull, bypassing the typed setter. For
            /// value-type columns such as CreateDate, CreateTime, DocEntry, LogInst, UpdateDate and
            /// UserSign, these writers are the only way to clear a cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanceledNull() {
                return this.IsNull(this.tableValidValueLibrary.CanceledColumn);
            }
            
            /// <summary>
            /// This stores DBNull directly in the Canceled cell; afterwards IsCanceledNull is true
            /// and the Canceled getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanceledNull() {
                this[this.tableValidValueLibrary.CanceledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableValidValueLibrary.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tableValidValueLibrary.CodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checking this first is the way to read CreateDate without risking the
            /// StrongTypingException its getter throws on an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tableValidValueLibrary.CreateDateColumn);
            }
            
            /// <summary>
            /// The typed CreateDate setter only accepts a DateTime, so this writer is the only path
            /// in this class back to an empty CreateDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tableValidValueLibrary.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This returns true for a DBNull CreateTime cell. It does not detect the stored-type
            /// mismatch that also makes the short unboxing fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateTimeNull() {
                return this.IsNull(this.tableValidValueLibrary.CreateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateTimeNull() {
                this[this.tableValidValueLibrary.CreateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSourceNull() {
                return this.IsNull(this.tableValidValueLibrary.DataSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSourceNull() {
                this[this.tableValidValueLibrary.DataSourceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// After SetDocEntryNull this returns true and reading DocEntry throws; after DocEntry
            /// = 5 it returns false and the getter returns 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                return this.IsNull(this.tableValidValueLibrary.DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                this[this.tableValidValueLibrary.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                return this.IsNull(this.tableValidValueLibrary.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[this.tableValidValueLibrary.LogInstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableValidValueLibrary.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableValidValueLibrary.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                return this.IsNull(this.tableValidValueLibrary.ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                this[this.tableValidValueLibrary.ObjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableValidValueLibrary.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableValidValueLibrary.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransferredNull() {
                return this.IsNull(this.tableValidValueLibrary.TransferredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransferredNull() {
                this[this.tableValidValueLibrary.TransferredColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This test guards the UpdateDate getter, which throws on a DBNull cell because
            /// DateTime has no null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpdateDateNull() {
                return this.IsNull(this.tableValidValueLibrary.UpdateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpdateDateNull() {
                this[this.tableValidValueLibrary.UpdateDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This returns true once SetUserSignNull has stored DBNull, and false again after any
            /// int is written through UserSign.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserSignNull() {
                return this.IsNull(this.tableValidValueLibrary.UserSignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserSignNull() {
                this[this.tableValidValueLibrary.UserSignColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This is the null test for the last column of this row. Like the others, it reads the
            /// cell through the cached table's column object, not by column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNameTransKeyNull() {
                return this.IsNull(this.tableValidValueLibrary.ValueNameTransKeyColumn);
            }
            
            /// <summary>
            /// This clears ValueNameTransKey by writing DBNull straight into the cell, so the
            /// change goes through the same indexer and change tracking as the typed setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNameTransKeyNull() {
                this[this.tableValidValueLibrary.ValueNameTransKeyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BatchNumbersOBTNRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The constructor sets this cache, and the AbsEntry, BatchNumber, ExpiryDate and
            /// ItemCode accessors all read their column objects from it.
            /// </summary>
            private BatchNumbersOBTNDataTable tableBatchNumbersOBTN;
            
            /// <summary>
            /// base(rb) attaches the row to its table first, then the body caches that table. The
            /// cast throws InvalidCastException if the table is not a BatchNumbersOBTNDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchNumbersOBTNRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatchNumbersOBTN = ((BatchNumbersOBTNDataTable)(this.Table));
            }
            
            /// <summary>
            /// AbsEntry unboxes an int and throws StrongTypingException on a DBNull cell;
            /// IsAbsEntryNull is the safe test before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AbsEntry {
                get {
                    try {
                        return ((int)(this[this.tableBatchNumbersOBTN.AbsEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsEntry\' in table \'BatchNumbersOBTN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchNumbersOBTN.AbsEntryColumn] = value;
                }
            }
            
            /// <summary>
            /// BatchNumber reads the cell as a string; an empty cell throws instead of giving null
            /// or an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BatchNumber {
                get {
                    try {
                        return ((string)(this[this.tableBatchNumbersOBTN.BatchNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatchNumber\' in table \'BatchNumbersOBTN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchNumbersOBTN.BatchNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// ExpiryDate is a DateTime, so a batch with no expiry must be stored as DBNull through
            /// SetExpiryDateNull and found with IsExpiryDateNull. Reading the property on such a
            /// row throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExpiryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBatchNumbersOBTN.ExpiryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpiryDate\' in table \'BatchNumbersOBTN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchNumbersOBTN.ExpiryDateColumn] = value;
                }
            }
            
            /// <summary>
            /// ItemCode is a string column accessed the same way; check IsItemCodeNull before
            /// reading a row whose item may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tableBatchNumbersOBTN.ItemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCode\' in table \'BatchNumbersOBTN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchNumbersOBTN.ItemCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// This returns true when the AbsEntry cell holds DBNull and false once any int has
            /// been written through the setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbsEntryNull() {
                return this.IsNull(this.tableBatchNumbersOBTN.AbsEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbsEntryNull() {
                this[this.tableBatchNumbersOBTN.AbsEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBatchNumberNull() {
                return this.IsNull(this.tableBatchNumbersOBTN.BatchNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBatchNumberNull() {
                this[this.tableBatchNumbersOBTN.BatchNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard reads of ExpiryDate with this test: for a row whose ExpiryDate cell is DBNull
            /// it returns true, and the getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpiryDateNull() {
                return this.IsNull(this.tableBatchNumbersOBTN.ExpiryDateColumn);
            }
            
            /// <summary>
            /// The ExpiryDate setter only takes a DateTime, so this writer is the only way in this
            /// class to store an empty expiry.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpiryDateNull() {
                this[this.tableBatchNumbersOBTN.ExpiryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull() {
                return this.IsNull(this.tableBatchNumbersOBTN.ItemCodeColumn);
            }
            
            /// <summary>
            /// This stores DBNull in the ItemCode cell; afterwards IsItemCodeNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull() {
                this[this.tableBatchNumbersOBTN.ItemCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BusinessPartnersOCRDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached by the constructor as the concrete BusinessPartnersOCRDDataTable, so the
            /// accessors below get typed column objects without casting on each call.
            /// </summary>
            private BusinessPartnersOCRDDataTable tableBusinessPartnersOCRD;
            
            /// <summary>
            /// Same pattern as the other rows: base(rb) binds the row to its table, and the cast in
            /// the body throws if that table is not a BusinessPartnersOCRDDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BusinessPartnersOCRDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBusinessPartnersOCRD = ((BusinessPartnersOCRDDataTable)(this.Table));
            }
            
            /// <summary>
            /// BPGroupCode is held as a string, not a number; a DBNull cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPGroupCode {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.BPGroupCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BPGroupCode\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.BPGroupCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// CardCode reads and writes the cell as a string; test IsCardCodeNull first when rows
            /// may lack a code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardCode {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.CardCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardCode\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.CardCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardName {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.CardNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardName\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.CardNameColumn] = value;
                }
            }
            
            /// <summary>
            /// CardType is a string column, so any classification it carries is plain text to
            /// compare.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardType {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.CardTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardType\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.CardTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Currency is read as a string; an empty cell throws StrongTypingException rather than
            /// returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Currency {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.CurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Currency\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.CurrencyColumn] = value;
                }
            }
            
            /// <summary>
            /// This unboxes a decimal, so a DBNull balance throws instead of reading as 0. A loop
            /// that sums balances must skip rows where IsCurrentAccountBalanceNull is true. For
            /// example, rows holding 100.50, DBNull and 20 total 120.50 only when the middle row is
            /// skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CurrentAccountBalance {
                get {
                    try {
                        return ((decimal)(this[this.tableBusinessPartnersOCRD.CurrentAccountBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentAccountBalance\' in table \'BusinessPartnersOCRD\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.CurrentAccountBalanceColumn] = value;
                }
            }
            
            /// <summary>
            /// HolidaysName is read as a string with the same DBNull-to-StrongTypingException path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HolidaysName {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.HolidaysNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HolidaysName\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.HolidaysNameColumn] = value;
                }
            }
            
            /// <summary>
            /// PriceListNum unboxes an int. A missing value throws rather than reading as 0, so
            /// IsPriceListNumNull tells an unset list apart from list 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PriceListNum {
                get {
                    try {
                        return ((int)(this[this.tableBusinessPartnersOCRD.PriceListNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceListNum\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.PriceListNumColumn] = value;
                }
            }
            
            /// <summary>
            /// ShipToDefault reads and writes the cell as a string; an empty cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipToDefault {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.ShipToDefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipToDefault\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.ShipToDefaultColumn] = value;
                }
            }
            
            /// <summary>
            /// Each test in this row, starting here, calls DataRow.IsNull on the cached table's
            /// column object and returns true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPGroupCodeNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.BPGroupCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPGroupCodeNull() {
                this[this.tableBusinessPartnersOCRD.BPGroupCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardCodeNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.CardCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardCodeNull() {
                this[this.tableBusinessPartnersOCRD.CardCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNameNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.CardNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNameNull() {
                this[this.tableBusinessPartnersOCRD.CardNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardTypeNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.CardTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardTypeNull() {
                this[this.tableBusinessPartnersOCRD.CardTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.CurrencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyNull() {
                this[this.tableBusinessPartnersOCRD.CurrencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This test guards the decimal getter, which has no value to return for an empty
            /// balance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentAccountBalanceNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.CurrentAccountBalanceColumn);
            }
            
            /// <summary>
            /// The typed setter only takes a decimal, so this writer is the only way in this class
            /// to store a missing balance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentAccountBalanceNull() {
                this[this.tableBusinessPartnersOCRD.CurrentAccountBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHolidaysNameNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.HolidaysNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHolidaysNameNull() {
                this[this.tableBusinessPartnersOCRD.HolidaysNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This returns true when PriceListNum holds DBNull, the case in which the int getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceListNumNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.PriceListNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceListNumNull() {
                this[this.tableBusinessPartnersOCRD.PriceListNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipToDefaultNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.ShipToDefaultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipToDefaultNull() {
                // This stores DBNull in the ShipToDefault cell; afterwards IsShipToDefaultNull
                // returns true and the getter throws until a string is written back.
                this[this.tableBusinessPartnersOCRD.ShipToDefaultColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EmployeesOHEMRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The constructor fills this cache, and every EmployeesOHEM accessor below reads its
            /// column object from it.
            /// </summary>
            private EmployeesOHEMDataTable tableEmployeesOHEM;
            
            /// <summary>
            /// base(rb) binds the row to its table before the cast in the body. The cast throws
            /// InvalidCastException if that table is not an EmployeesOHEMDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmployeesOHEMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmployeesOHEM = ((EmployeesOHEMDataTable)(this.Table));
            }
            
            /// <summary>
            /// Department unboxes an int and throws StrongTypingException on DBNull, so a row
            /// without a department must be detected with IsDepartmentNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Department {
                get {
                    try {
                        return ((int)(this[this.tableEmployeesOHEM.DepartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Department\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.DepartmentColumn] = value;
                }
            }
            
            /// <summary>
            /// EmployeeID also unboxes an int. A DBNull cell throws rather than reading as 0, so
            /// test IsEmployeeIDNull when the ID may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmployeeID {
                get {
                    try {
                        return ((int)(this[this.tableEmployeesOHEM.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.EmployeeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// FirstName, LastName and MiddleName are string columns with the same read path; any
            /// of them may be DBNull, and reading it then throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.FirstNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Despite its name, IsActive holds a string, not a bool, so callers compare its text.
            /// An empty cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.IsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.LastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastName\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.LastNameColumn] = value;
                }
            }
            
            /// <summary>
            /// MiddleName is read as a string; check IsMiddleNameNull before reading it wherever
            /// the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MiddleName {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.MiddleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MiddleName\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.MiddleNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Picture is stored and returned as a string, not as binary data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Picture {
                get {
                    try {
                        return ((string)(this[this.tableEmployeesOHEM.PictureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Picture\' in table \'EmployeesOHEM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeesOHEM.PictureColumn] = value;
                }
            }
            
            /// <summary>
            /// This returns true when the Department cell holds DBNull, which is the case where the
            /// int getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNull() {
                return this.IsNull(this.tableEmployeesOHEM.DepartmentColumn);
            }
            
            /// <summary>
            /// The Department setter takes an int, so this writer is the only way in this class to
            /// clear the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNull() {
                this[this.tableEmployeesOHEM.DepartmentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards the EmployeeID getter, which throws when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableEmployeesOHEM.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableEmployeesOHEM.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableEmployeesOHEM.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableEmployeesOHEM.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This applies the same Is-prefix null test to a column named IsActive. It checks only
            /// for DBNull and ignores whatever text IsActive holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tableEmployeesOHEM.IsActiveColumn);
            }
            
            /// <summary>
            /// This stores DBNull in the IsActive cell; afterwards IsIsActiveNull returns true and
            /// the IsActive getter throws until a string is written back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tableEmployeesOHEM.IsActiveColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591

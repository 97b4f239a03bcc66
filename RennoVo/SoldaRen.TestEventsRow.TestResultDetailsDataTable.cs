/*
 * Gives typed access to two tables of the SoldaRen DataSet. TestEventsRow reads and writes each
 * TestEvents field through the column objects held by its table, tableTestEvents. A getter casts
 * the stored object to the property's type, and when the field holds DBNull it throws
 * StrongTypingException, so callers check IsXNull before reading and call SetXNull to clear a
 * field. TestResultDetailsDataTable keeps one private DataColumn per column and exposes readable
 * alias properties that return those same columns. It also offers typed foreach over its rows, and
 * XmlSerializer gets its schema from GetTypedTableSchema.
 */
namespace RennoVo {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestEventsRow : global::System.Data.DataRow, BelvoTor.BxIDataRow {
            /// <summary>
            /// Reads Canceled by casting the boxed field to string. DBNull cannot be cast to
            /// string, so the resulting InvalidCastException is rethrown as StrongTypingException
            /// naming the column and the table, with the original exception kept as InnerException.
            /// The property is internal, so only this assembly uses it, while the null helpers
            /// below are public.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Canceled {
                get {
                    try {
                        // The DataRow indexer reads the row's default version: Current for a
                        // committed row and Proposed while an edit is open. On a Deleted row it
                        // throws DeletedRowInaccessibleException, which this catch does not
                        // intercept, so that exception reaches the caller unchanged.
                        return ((string)(this[this.tableTestEvents.CanceledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Canceled\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the indexer raises the table's ColumnChanging and
                    // ColumnChanged events. Outside BeginEdit it moves an Unchanged row to
                    // Modified and keeps the old value as the Original version, so RejectChanges
                    // can restore it.
                    this[this.tableTestEvents.CanceledColumn] = value;
                }
            }

            /// <summary>
            /// U_TORDENIACpUsr follows the same string read path as Canceled. Test it with
            /// IsU_TORDENIACpUsrNull before reading, or the getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIACpUsr {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.U_TORDENIACpUsrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIACpUsr\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIACpUsrColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes the stored object to DateTime exactly as held in the row. No time-zone or
            /// format conversion happens here, and an empty field surfaces as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTestEvents.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                // The DateTime is boxed on assignment, and the column's data type decides whether
                // the value can be stored. If it cannot be converted, the indexer throws
                // ArgumentException.
                set {
                    this[this.tableTestEvents.CreateDateColumn] = value;
                }
            }

            /// <summary>
            /// CreateTime is a short kept in its own field, apart from CreateDate, so reading both
            /// needs two separate null checks. Unboxing to short succeeds only when the stored
            /// object is an Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal short CreateTime {
                get {
                    try {
                        return ((short)(this[this.tableTestEvents.CreateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateTime\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.CreateTimeColumn] = value;
                }
            }

            /// <summary>
            /// DataSource is read as a string. An empty field throws StrongTypingException instead
            /// of returning null, so IsDataSourceNull is the way to detect absence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string DataSource {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.DataSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataSource\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.DataSourceColumn] = value;
                }
            }

            /// <summary>
            /// DocEntry unboxes to int. Because int cannot represent DBNull, a missing value can
            /// only be reported through the exception, never as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int DocEntry {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.DocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                // An int written here is boxed and stored. Assigning 0 is a real value and is
                // distinct from calling SetDocEntryNull.
                set {
                    this[this.tableTestEvents.DocEntryColumn] = value;
                }
            }

            /// <summary>
            /// DocNum is another int field read by unboxing. Check IsDocNumNull first when the row
            /// may have been created without one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int DocNum {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.DocNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocNum\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.DocNumColumn] = value;
                }
            }

            /// <summary>
            /// U_TORDENIADocTy holds an int and follows the same unbox-or-throw rule as DocEntry
            /// and DocNum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_TORDENIADocTy {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.U_TORDENIADocTyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADocTy\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIADocTyColumn] = value;
                }
            }

            /// <summary>
            /// Handwrtten is read as a string, under the spelling the column and the exception
            /// message both use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Handwrtten {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.HandwrttenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Handwrtten\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.HandwrttenColumn] = value;
                }
            }

            /// <summary>
            /// Instance unboxes to int. Like every getter here, it has no fallback value and throws
            /// StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int Instance {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.InstanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instance\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.InstanceColumn] = value;
                }
            }

            /// <summary>
            /// U_TORDENIAItmCd is a string field, and its null test is IsU_TORDENIAItmCdNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAItmCd {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.U_TORDENIAItmCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAItmCd\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIAItmCdColumn] = value;
                }
            }

            /// <summary>
            /// LogInst unboxes to int. A caller that needs to treat absence as a default value must
            /// check IsLogInstNull and choose that value itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int LogInst {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.LogInstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.LogInstColumn] = value;
                }
            }

            /// <summary>
            /// The property named Object returns the string stored in the Object column and is
            /// unrelated to System.Object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Object {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.ObjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.ObjectColumn] = value;
                }
            }

            /// <summary>
            /// U_TORDENIAPasFl is read as a string. Any interpretation of its contents is left to
            /// the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAPasFl {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.U_TORDENIAPasFlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAPasFl\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIAPasFlColumn] = value;
                }
            }

            /// <summary>
            /// Period is an int field with the same rules as the other int getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int Period {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.PeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Period\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.PeriodColumn] = value;
                }
            }

            /// <summary>
            /// Reads through U_PMXQStCdColumn, and its matching null helpers are IsU_PMXQStCdNull
            /// and SetU_PMXQStCdNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXQStCd {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.U_PMXQStCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAQStCd\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_PMXQStCdColumn] = value;
                }
            }

            /// <summary>
            /// U_TORDENIARsnCd is a string field. An empty string and DBNull are distinct states:
            /// only DBNull makes this getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIARsnCd {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.U_TORDENIARsnCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIARsnCd\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIARsnCdColumn] = value;
                }
            }

            /// <summary>
            /// U_TORDENIARmrks is read as a string. No length limit is applied here beyond whatever
            /// MaxLength the column itself carries.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIARmrks {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.U_TORDENIARmrksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIARmrks\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIARmrksColumn] = value;
                }
            }

            /// <summary>
            /// U_TORDENIADocEn unboxes to int and sits alongside DocEntry as a separate column with
            /// its own null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_TORDENIADocEn {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.U_TORDENIADocEnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIADocEn\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIADocEnColumn] = value;
                }
            }

            /// <summary>
            /// Series is an int field. Writes go through the indexer, so an Unchanged row becomes
            /// Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int Series {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.SeriesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Series\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.SeriesColumn] = value;
                }
            }

            /// <summary>
            /// Status is read as a string. Compare it only after IsStatusNull has returned false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Status {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.StatusColumn] = value;
                }
            }

            /// <summary>
            /// U_TORDENIASupvr is a string field read and written like the other string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIASupvr {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.U_TORDENIASupvrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIASupvr\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.U_TORDENIASupvrColumn] = value;
                }
            }

            /// <summary>
            /// Transfered is read as a string, under the spelling its column uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Transfered {
                get {
                    try {
                        return ((string)(this[this.tableTestEvents.TransferedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Transfered\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.TransferedColumn] = value;
                }
            }

            /// <summary>
            /// UpdateDate unboxes to DateTime. It has no separate time field, unlike CreateDate and
            /// CreateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal System.DateTime UpdateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTestEvents.UpdateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpdateDate\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.UpdateDateColumn] = value;
                }
            }

            /// <summary>
            /// UserSign is an int field. Setting it marks the row changed like any other write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int UserSign {
                get {
                    try {
                        return ((int)(this[this.tableTestEvents.UserSignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserSign\' in table \'TestEvents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTestEvents.UserSignColumn] = value;
                }
            }

            /// <summary>
            /// This exposes the null check for the U_TORDENIABatNr column, so callers can test it
            /// without going through a typed getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIABatNrNull() {
                // IsNull checks the row's default version. For a row in the Deleted state, this
                // call throws DeletedRowInaccessibleException instead of returning a bool.
                return this.IsNull(this.tableTestEvents.U_TORDENIABatNrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIABatNrNull() {
                // Convert.DBNull is the same object as DBNull.Value. After this write,
                // IsU_TORDENIABatNrNull returns true until a real value is assigned.
                this[this.tableTestEvents.U_TORDENIABatNrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanceledNull() {
                // Returns true when Canceled holds DBNull. A true result means the Canceled getter
                // would throw.
                return this.IsNull(this.tableTestEvents.CanceledColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanceledNull() {
                // Clears Canceled by storing DBNull. The column must allow nulls or the write
                // fails with an exception from the column.
                this[this.tableTestEvents.CanceledColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIACpUsrNull() {
                // Guards the U_TORDENIACpUsr getter. An empty string stored in the field still
                // counts as not null.
                return this.IsNull(this.tableTestEvents.U_TORDENIACpUsrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIACpUsrNull() {
                this[this.tableTestEvents.U_TORDENIACpUsrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                // Check this before reading CreateDate, whose DateTime return type has no null
                // form.
                return this.IsNull(this.tableTestEvents.CreateDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                // Clearing CreateDate leaves CreateTime untouched; each field is nulled on its
                // own.
                this[this.tableTestEvents.CreateDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateTimeNull() {
                // Reports whether CreateTime holds DBNull, independently of CreateDate.
                return this.IsNull(this.tableTestEvents.CreateTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateTimeNull() {
                this[this.tableTestEvents.CreateTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSourceNull() {
                // True only for DBNull in DataSource, so an empty string returns false.
                return this.IsNull(this.tableTestEvents.DataSourceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSourceNull() {
                this[this.tableTestEvents.DataSourceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                // Guards the DocEntry getter. Zero is a stored value, so this returns false for
                // it.
                return this.IsNull(this.tableTestEvents.DocEntryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                // After this call, DocEntry reads throw StrongTypingException until an int is
                // assigned again.
                this[this.tableTestEvents.DocEntryColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocNumNull() {
                // Pairs with the DocNum getter, because int cannot carry the missing state.
                return this.IsNull(this.tableTestEvents.DocNumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocNumNull() {
                this[this.tableTestEvents.DocNumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIADocTyNull() {
                // Checks U_TORDENIADocTy for DBNull before it is unboxed.
                return this.IsNull(this.tableTestEvents.U_TORDENIADocTyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIADocTyNull() {
                this[this.tableTestEvents.U_TORDENIADocTyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHandwrttenNull() {
                // Guards the Handwrtten string getter.
                return this.IsNull(this.tableTestEvents.HandwrttenColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHandwrttenNull() {
                this[this.tableTestEvents.HandwrttenColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstanceNull() {
                // Guards the Instance int getter.
                return this.IsNull(this.tableTestEvents.InstanceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstanceNull() {
                this[this.tableTestEvents.InstanceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAItmCdNull() {
                // Tests U_TORDENIAItmCd for DBNull.
                return this.IsNull(this.tableTestEvents.U_TORDENIAItmCdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAItmCdNull() {
                this[this.tableTestEvents.U_TORDENIAItmCdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                // Tests LogInst for DBNull so callers can choose a default before reading.
                return this.IsNull(this.tableTestEvents.LogInstColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[this.tableTestEvents.LogInstColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                // Tests the Object column for DBNull.
                return this.IsNull(this.tableTestEvents.ObjectColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                this[this.tableTestEvents.ObjectColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAPasFlNull() {
                // Tests U_TORDENIAPasFl for DBNull.
                return this.IsNull(this.tableTestEvents.U_TORDENIAPasFlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAPasFlNull() {
                this[this.tableTestEvents.U_TORDENIAPasFlColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPeriodNull() {
                // Tests Period for DBNull before the int getter is used.
                return this.IsNull(this.tableTestEvents.PeriodColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPeriodNull() {
                this[this.tableTestEvents.PeriodColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXQStCdNull() {
                // Tests the field behind U_PMXQStCdColumn, the same column the U_PMXQStCd getter
                // reads.
                return this.IsNull(this.tableTestEvents.U_PMXQStCdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXQStCdNull() {
                this[this.tableTestEvents.U_PMXQStCdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIARsnCdNull() {
                // Tests U_TORDENIARsnCd for DBNull.
                return this.IsNull(this.tableTestEvents.U_TORDENIARsnCdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIARsnCdNull() {
                this[this.tableTestEvents.U_TORDENIARsnCdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIARmrksNull() {
                // Tests U_TORDENIARmrks for DBNull.
                return this.IsNull(this.tableTestEvents.U_TORDENIARmrksColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIARmrksNull() {
                this[this.tableTestEvents.U_TORDENIARmrksColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIADocEnNull() {
                // Tests U_TORDENIADocEn, which is separate from DocEntry, for DBNull.
                return this.IsNull(this.tableTestEvents.U_TORDENIADocEnColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIADocEnNull() {
                this[this.tableTestEvents.U_TORDENIADocEnColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSeriesNull() {
                // Tests Series for DBNull.
                return this.IsNull(this.tableTestEvents.SeriesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSeriesNull() {
                this[this.tableTestEvents.SeriesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                // Tests Status for DBNull.
                return this.IsNull(this.tableTestEvents.StatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableTestEvents.StatusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIASupvrNull() {
                // Tests U_TORDENIASupvr for DBNull.
                return this.IsNull(this.tableTestEvents.U_TORDENIASupvrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIASupvrNull() {
                this[this.tableTestEvents.U_TORDENIASupvrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransferedNull() {
                // Tests Transfered for DBNull.
                return this.IsNull(this.tableTestEvents.TransferedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransferedNull() {
                this[this.tableTestEvents.TransferedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpdateDateNull() {
                // Tests UpdateDate, which has no null form as a DateTime, for DBNull.
                return this.IsNull(this.tableTestEvents.UpdateDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpdateDateNull() {
                this[this.tableTestEvents.UpdateDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserSignNull() {
                // Tests UserSign for DBNull.
                return this.IsNull(this.tableTestEvents.UserSignColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserSignNull() {
                // Clearing UserSign, like every SetXNull here, is a normal write: it raises column
                // events and can be undone by RejectChanges.
                this[this.tableTestEvents.UserSignColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// This is an explicit implementation, so it is reached only through a
            /// BelvoTor.BxIDataRow reference. It returns DataRow's own state: Detached, Added,
            /// Unchanged, Modified or Deleted.
            /// </summary>
            System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
                get { return base.RowState; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TestResultDetailsDataTable : global::System.Data.DataTable {

            /// <summary>
            /// A protected list of BelvoTor.BxIndexData entries, open to derived tables for direct
            /// use.
            /// </summary>
            protected global::System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;

            /// <summary>
            /// A protected list of DataColumn references, kept apart from the table's Columns
            /// collection.
            /// </summary>
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            /// <summary>
            /// Private DataColumn fields, one per column, let typed accessors hand out column
            /// objects directly instead of searching Columns by name.
            /// </summary>
            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnT_TORDENIABatchNum;

            private global::System.Data.DataColumn columnT_TORDENIADecimals;

            private global::System.Data.DataColumn columnT_TORDENIADefValBool;

            private global::System.Data.DataColumn columnT_TORDENIADefValNum;

            private global::System.Data.DataColumn columnT_TORDENIADefValStr;

            private global::System.Data.DataColumn columnT_TORDENIADocEntry;

            private global::System.Data.DataColumn columnT_TORDENIAFailPerct;

            private global::System.Data.DataColumn columnT_TORDENIAHdPassFail;

            private global::System.Data.DataColumn columnT_TORDENIAHdSprvsr;

            private global::System.Data.DataColumn columnT_TORDENIAItemCode;

            private global::System.Data.DataColumn columnT_TORDENIALineId;

            private global::System.Data.DataColumn columnT_TORDENIANoOfFail;

            private global::System.Data.DataColumn columnT_TORDENIANoOfPass;

            private global::System.Data.DataColumn columnT_TORDENIANoOfReads;

            private global::System.Data.DataColumn columnT_TORDENIAParamCode;

            private global::System.Data.DataColumn columnT_TORDENIAParamName;

            private global::System.Data.DataColumn columnT_TORDENIAPassFail;

            private global::System.Data.DataColumn columnT_TORDENIAPassPerct;

            private global::System.Data.DataColumn columnT_TORDENIAQualStat;

            private global::System.Data.DataColumn columnT_TORDENIARemark;

            /// <summary>
            /// This column's field carries the T_PMXQC prefix rather than T_TORDENIA.
            /// ResultTransColumn returns the matching T_PMXQCResultColumn property.
            /// </summary>
            private global::System.Data.DataColumn columnT_PMXQCResult;

            private global::System.Data.DataColumn columnT_TORDENIAResCat;

            private global::System.Data.DataColumn columnT_TORDENIATemplCode;

            private global::System.Data.DataColumn columnT_TORDENIATransDate;

            private global::System.Data.DataColumn columnT_TORDENIATransTime;

            private global::System.Data.DataColumn columnT_TORDENIAParamType;

            private global::System.Data.DataColumn columnT_TORDENIAUoM;

            private global::System.Data.DataColumn columnT_TORDENIAUserName;

            /// <summary>
            /// The *TransColumn properties are readable aliases. Each returns the same DataColumn
            /// instance as its T_TORDENIA... counterpart, so both names address one column and the
            /// alias never changes the column's real name.
            /// </summary>
            public global::System.Data.DataColumn BatchNumberTransColumn {
                // The alias delegates to the T_TORDENIABatchNumColumn property rather than the
                // private field, so whatever that property does also applies to the alias.
                get {
                    return this.T_TORDENIABatchNumColumn;
                }
            }

            public global::System.Data.DataColumn DecimalsTransColumn {
                get {
                    return this.T_TORDENIADecimalsColumn;
                }
            }

            public global::System.Data.DataColumn DefaultBooleanValueTransColumn {
                get {
                    // DefaultBooleanValueTransColumn returns the DefValBool column.
                    return this.T_TORDENIADefValBoolColumn;
                }
            }

            public global::System.Data.DataColumn DefaultNumericValueTransColumn {
                get {
                    // DefaultNumericValueTransColumn returns the DefValNum column.
                    return this.T_TORDENIADefValNumColumn;
                }
            }

            public global::System.Data.DataColumn DefaultStringValueTransColumn {
                get {
                    // DefaultStringValueTransColumn returns the DefValStr column.
                    return this.T_TORDENIADefValStrColumn;
                }
            }

            public global::System.Data.DataColumn DocEntryTransColumn {
                get {
                    return this.T_TORDENIADocEntryColumn;
                }
            }

            public global::System.Data.DataColumn FailPercentageTransColumn {
                get {
                    return this.T_TORDENIAFailPerctColumn;
                }
            }

            public global::System.Data.DataColumn HeaderPassFailTransColumn {
                get {
                    // HeaderPassFailTransColumn returns the HdPassFail column, which is distinct
                    // from the PassFail column that PassedTransColumn returns.
                    return this.T_TORDENIAHdPassFailColumn;
                }
            }

            public global::System.Data.DataColumn HeaderSupervisorTransColumn {
                get {
                    return this.T_TORDENIAHdSprvsrColumn;
                }
            }

            public global::System.Data.DataColumn ItemCodeTransColumn {
                get {
                    return this.T_TORDENIAItemCodeColumn;
                }
            }

            public global::System.Data.DataColumn LineIdTransColumn {
                get {
                    return this.T_TORDENIALineIdColumn;
                }
            }

            public global::System.Data.DataColumn NumberOfFailTransColumn {
                get {
                    // NumberOfFailTransColumn returns the NoOfFail column.
                    return this.T_TORDENIANoOfFailColumn;
                }
            }

            public global::System.Data.DataColumn NumberOfPassTransColumn {
                get {
                    return this.T_TORDENIANoOfPassColumn;
                }
            }

            public global::System.Data.DataColumn NumberOfReadingsTransColumn {
                get {
                    // NumberOfReadingsTransColumn returns the NoOfReads column.
                    return this.T_TORDENIANoOfReadsColumn;
                }
            }

            public global::System.Data.DataColumn ParameterCodeTransColumn {
                get {
                    return this.T_TORDENIAParamCodeColumn;
                }
            }

            public global::System.Data.DataColumn ParameterNameTransColumn {
                get {
                    return this.T_TORDENIAParamNameColumn;
                }
            }

            public global::System.Data.DataColumn PassedTransColumn {
                get {
                    // PassedTransColumn returns the PassFail column, so its alias name differs
                    // from the column's root name.
                    return this.T_TORDENIAPassFailColumn;
                }
            }

            public global::System.Data.DataColumn PassPercentageTransColumn {
                get {
                    return this.T_TORDENIAPassPerctColumn;
                }
            }

            public global::System.Data.DataColumn QualityStatusTransColumn {
                get {
                    return this.T_TORDENIAQualStatColumn;
                }
            }

            public global::System.Data.DataColumn RemarkTransColumn {
                get {
                    return this.T_TORDENIARemarkColumn;
                }
            }

            public global::System.Data.DataColumn ResultTransColumn {
                get {
                    // ResultTransColumn returns the T_PMXQC column, unlike the other aliases,
                    // which return T_TORDENIA columns.
                    return this.T_PMXQCResultColumn;
                }
            }

            public global::System.Data.DataColumn ResultCategoryTransColumn {
                get {
                    return this.T_TORDENIAResCatColumn;
                }
            }

            public global::System.Data.DataColumn TemplateCodeTransColumn {
                get {
                    return this.T_TORDENIATemplCodeColumn;
                }
            }

            public global::System.Data.DataColumn TransactionDateTransColumn {
                get {
                    // TransactionDateTransColumn and TransactionTimeTransColumn return two
                    // separate columns, TransDate and TransTime.
                    return this.T_TORDENIATransDateColumn;
                }
            }

            public global::System.Data.DataColumn TransactionTimeTransColumn {
                get {
                    return this.T_TORDENIATransTimeColumn;
                }
            }

            public global::System.Data.DataColumn TypeTransColumn {
                get {
                    // TypeTransColumn returns the ParamType column.
                    return this.T_TORDENIAParamTypeColumn;
                }
            }

            public global::System.Data.DataColumn UoMTransColumn {
                get {
                    return this.T_TORDENIAUoMColumn;
                }
            }

            public global::System.Data.DataColumn UserNameTransColumn {
                get {
                    // UserNameTransColumn returns the UserName column. Like every alias, it gives
                    // back the column object itself, so changing that object's properties affects
                    // the table.
                    return this.T_TORDENIAUserNameColumn;
                }
            }

            /// <summary>
            /// DataTable does not implement IEnumerable, so this public GetEnumerator lets C#'s
            /// pattern-based foreach run directly over the table and yield TestResultDetailsRow
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<TestResultDetailsRow> GetEnumerator()
            {
                // The iterator is lazy: rows are fetched one at a time, in Rows order, as the
                // caller advances. Deleted rows stay in Rows until AcceptChanges, so they are
                // yielded too, and reading their fields throws DeletedRowInaccessibleException.
                // The typed foreach variable casts each DataRow, and a row of another class throws
                // InvalidCastException.
                foreach(TestResultDetailsRow r in this.Rows)
                    yield return r;
            }

            /// <summary>
            /// An empty virtual hook: calling it on this class does nothing, and a derived table
            /// can override it to run its own setup.
            /// </summary>
            public virtual void InitVarsBxx() {
            }
        }
    }
}

#pragma warning restore 1591

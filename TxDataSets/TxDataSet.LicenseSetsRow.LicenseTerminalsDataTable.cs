/*
 * Gives typed access to the columns of LicenseSets rows and defines the LicenseTerminals table
 * along with how its rows are created and reported. Each LicenseSetsRow property reads or writes
 * one LicenseSets cell through the tableLicenseSets field. A DBNull read becomes a
 * StrongTypingException, and each Is...Null and Set...Null pair tests for or stores DBNull.
 * LicenseTerminalsDataTable builds four string columns in InitClass, with Code as a unique,
 * non-null primary key, and then InitClassBxx attaches table and column metadata as extended
 * properties. After Clone or deserialization, InitVars rebinds the column fields by name, and row
 * events reach the typed handlers only after the base handlers have run.
 */
namespace TxDataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LicenseSetsRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            /// <summary>
            /// Reads the cell of DescriptionStoredColumn; the property name U_BXPDscp appears only
            /// in the exception text. Casting a DBNull cell to string throws InvalidCastException,
            /// which is rethrown as StrongTypingException, so callers that may meet an empty cell
            /// should call IsU_BXPDscpNull first. Being internal, the property is usable only
            /// inside this assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPDscp {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.DescriptionStoredColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPDscp\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    // Writing goes through the DataRow indexer, so the column's type conversion,
                    // MaxLength and constraints apply at the moment of assignment.
                    this[this.tableLicenseSets.DescriptionStoredColumn] = value;
                }
            }
            
            /// <summary>
            /// The stored object is unboxed to DateTime. A DBNull cell fails that unbox with
            /// InvalidCastException, reported as StrongTypingException. The result type is not
            /// nullable, so an empty date can be detected only through IsU_BXPExpDtNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal System.DateTime U_BXPExpDt {
                get {
                   try {
                       return ((global::System.DateTime)(this[this.tableLicenseSets.U_BXPExpDtColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPExpDt\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                // The DateTime is boxed into the cell. A DateTime cannot carry null, so clearing
                // the date needs SetU_BXPExpDtNull instead.
                set {
                    this[this.tableLicenseSets.U_BXPExpDtColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the cell of HardwareAndOtherKeysStoredColumn, a column whose name differs from
            /// the property's. IsU_BXPHwKeyNull and SetU_BXPHwKeyNull work on that same column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPHwKey {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.HardwareAndOtherKeysStoredColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPHwKey\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.HardwareAndOtherKeysStoredColumn] = value;
                }
            }
            
            /// <summary>
            /// Works on T_BXPLHwKyColumn. A stored string is returned as is, and an empty cell
            /// raises StrongTypingException naming T_BXPLHwKy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string T_BXPLHwKy {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.T_BXPLHwKyColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'T_BXPLHwKy\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.T_BXPLHwKyColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for T_BXPLInIDColumn: a null check must come first whenever the cell
            /// may hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string T_BXPLInID {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.T_BXPLInIDColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'T_BXPLInID\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.T_BXPLInIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the T_BXPLStmColumn string. Setting it replaces the cell value on the
            /// current row version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string T_BXPLStm {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.T_BXPLStmColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'T_BXPLStm\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.T_BXPLStmColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the U_BXPLECodColumn string. A DBNull cell throws rather than returning null
            /// or an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPLECod {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.U_BXPLECodColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLECod\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPLECodColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the U_BXPLFVerColumn cell to int. A DBNull cell cannot become an int, so the
            /// unbox fails and StrongTypingException is thrown.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPLFVer {
                get {
                   try {
                       return ((int)(this[this.tableLicenseSets.U_BXPLFVerColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLFVer\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                // The int is boxed into the cell. To store no value, call SetU_BXPLFVerNull,
                // because an int cannot represent null.
                set {
                    this[this.tableLicenseSets.U_BXPLFVerColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the U_BXPLTypColumn string, with the same DBNull rule as the other string
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPLTyp {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.U_BXPLTypColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLTyp\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPLTypColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads ModuleTokenListStoredColumn, another case where the column name differs from
            /// the property name. The value is returned as the raw stored string with no parsing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPModTk {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.ModuleTokenListStoredColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPModTk\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.ModuleTokenListStoredColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes U_BXPNumEmColumn to int. Reading an empty cell throws, so check
            /// IsU_BXPNumEmNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPNumEm {
                get {
                   try {
                       return ((int)(this[this.tableLicenseSets.U_BXPNumEmColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPNumEm\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPNumEmColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes U_BXPNumTeColumn to int, with the same empty-cell rule as U_BXPNumEm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPNumTe {
                get {
                   try {
                       return ((int)(this[this.tableLicenseSets.U_BXPNumTeColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPNumTe\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPNumTeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes U_BXPNumUsColumn to int. An empty cell is reported as StrongTypingException
            /// rather than as zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPNumUs {
                get {
                   try {
                       return ((int)(this[this.tableLicenseSets.U_BXPNumUsColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPNumUs\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPNumUsColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the U_BXPSigColumn string unchanged. Nothing here checks or transforms its
            /// content.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPSig {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.U_BXPSigColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPSig\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPSigColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the U_BXPSkeyFColumn string unchanged, with the usual
            /// DBNull-to-StrongTypingException rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPSkeyF {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.U_BXPSkeyFColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPSkeyF\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPSkeyFColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes U_BXPStDtColumn to DateTime. As with U_BXPExpDt, an empty cell can only be
            /// detected through the matching Is...Null method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal System.DateTime U_BXPStDt {
                get {
                   try {
                       return ((global::System.DateTime)(this[this.tableLicenseSets.U_BXPStDtColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPStDt\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPStDtColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the T_BXPValErColumn string. An empty cell throws, so read it only after
            /// IsT_BXPValErNull returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string T_BXPValEr {
                get {
                   try {
                       return ((string)(this[this.tableLicenseSets.T_BXPValErColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'T_BXPValEr\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.T_BXPValErColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes U_BXPVersnColumn to int. No range is enforced here, so any int the column
            /// accepts is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPVersn {
                get {
                   try {
                       return ((int)(this[this.tableLicenseSets.U_BXPVersnColumn]));
                   }
                   catch (global::System.InvalidCastException e) {
                       throw new global::System.Data.StrongTypingException("The value for column \'U_BXPVersn\' in table \'LicenseSets\' is DBNull.", e);
                   }
                }
                set {
                    this[this.tableLicenseSets.U_BXPVersnColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull returns true when the T_BXPAssEmColumn cell holds DBNull. Only this
            /// column-level pair handles that column in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPAssEmNull() {
                return this.IsNull(this.tableLicenseSets.T_BXPAssEmColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so this empties the cell through the indexer just as
            /// a normal assignment would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPAssEmNull() {
                this[this.tableLicenseSets.T_BXPAssEmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests T_BXPAssTeColumn for DBNull. As with T_BXPAssEm, access here is only through
            /// IsNull and the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPAssTeNull() {
                return this.IsNull(this.tableLicenseSets.T_BXPAssTeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPAssTeNull() {
                this[this.tableLicenseSets.T_BXPAssTeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests T_BXPAssUsColumn for DBNull, using the same column-level handling as the two
            /// pairs above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPAssUsNull() {
                return this.IsNull(this.tableLicenseSets.T_BXPAssUsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPAssUsNull() {
                this[this.tableLicenseSets.T_BXPAssUsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks DescriptionStoredColumn, the same cell U_BXPDscp reads. A true result means
            /// that getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPDscpNull() {
                return this.IsNull(this.tableLicenseSets.DescriptionStoredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPDscpNull() {
                // After this call, reading U_BXPDscp throws StrongTypingException until a new
                // string is assigned.
                this[this.tableLicenseSets.DescriptionStoredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPExpDtNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPExpDtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPExpDtNull() {
                this[this.tableLicenseSets.U_BXPExpDtColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks HardwareAndOtherKeysStoredColumn, the cell behind U_BXPHwKey.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPHwKeyNull() {
                return this.IsNull(this.tableLicenseSets.HardwareAndOtherKeysStoredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPHwKeyNull() {
                this[this.tableLicenseSets.HardwareAndOtherKeysStoredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPLHwKyNull() {
                return this.IsNull(this.tableLicenseSets.T_BXPLHwKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPLHwKyNull() {
                this[this.tableLicenseSets.T_BXPLHwKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPLInIDNull() {
                return this.IsNull(this.tableLicenseSets.T_BXPLInIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPLInIDNull() {
                this[this.tableLicenseSets.T_BXPLInIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPLStmNull() {
                return this.IsNull(this.tableLicenseSets.T_BXPLStmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPLStmNull() {
                this[this.tableLicenseSets.T_BXPLStmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLECodNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPLECodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLECodNull() {
                this[this.tableLicenseSets.U_BXPLECodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLFVerNull() {
                // For the int column U_BXPLFVer, this check is the only way to tell an empty cell
                // from a stored number.
                return this.IsNull(this.tableLicenseSets.U_BXPLFVerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLFVerNull() {
                this[this.tableLicenseSets.U_BXPLFVerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPLTypNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPLTypColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPLTypNull() {
                this[this.tableLicenseSets.U_BXPLTypColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks ModuleTokenListStoredColumn, the cell behind U_BXPModTk.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPModTkNull() {
                return this.IsNull(this.tableLicenseSets.ModuleTokenListStoredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPModTkNull() {
                this[this.tableLicenseSets.ModuleTokenListStoredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPNumEmNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPNumEmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPNumEmNull() {
                this[this.tableLicenseSets.U_BXPNumEmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPNumTeNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPNumTeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPNumTeNull() {
                this[this.tableLicenseSets.U_BXPNumTeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPNumUsNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPNumUsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPNumUsNull() {
                this[this.tableLicenseSets.U_BXPNumUsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPSigNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPSigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPSigNull() {
                this[this.tableLicenseSets.U_BXPSigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPSkeyFNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPSkeyFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPSkeyFNull() {
                this[this.tableLicenseSets.U_BXPSkeyFColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the U_BXPStDt date cell. Call it before reading the property, because a
            /// DateTime result cannot signal absence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPStDtNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPStDtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPStDtNull() {
                this[this.tableLicenseSets.U_BXPStDtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT_BXPValErNull() {
                return this.IsNull(this.tableLicenseSets.T_BXPValErColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT_BXPValErNull() {
                this[this.tableLicenseSets.T_BXPValErColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_BXPVersnNull() {
                return this.IsNull(this.tableLicenseSets.U_BXPVersnColumn);
            }
            
            /// <summary>
            /// Empties the U_BXPVersn cell. Reading the property afterwards throws until a value is
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_BXPVersnNull() {
                this[this.tableLicenseSets.U_BXPVersnColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Explicit implementation of the BxIDataRow member, handing back DataRow.RowState.
            /// Callers holding the row as BxIDataRow see the same state as DataRow.RowState.
            /// </summary>
            global::System.Data.DataRowState BelvoTor.BxIDataRow.RowState {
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
        public partial class LicenseTerminalsDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            /// <summary>
            /// Backing list for Indexes, created on first access. Nothing here adds entries to it.
            /// InitClassBxx stores this very list object under BXINDEXES, so assigning a new list
            /// to the field later would leave that extended property pointing at the old one.
            /// </summary>
            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;
            /// <summary>
            /// Backing list for AlterTableNeededColumns. It is lazily created and shared with the
            /// BXALTERTABLENEEDED extended property in the same way as myIndexes.
            /// </summary>
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;
            /// <summary>
            /// Column fields set by InitClass when the table is built, and by InitVars after Clone
            /// or deserialization. The column accessors and InitClassBxx read them, so they stay
            /// null until one of those has run.
            /// </summary>
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnU_BXPComm;
            private global::System.Data.DataColumn columnU_BXPIPAdd;
            /// <summary>
            /// Returns the same DataColumn object as U_BXPCommColumn, not a copy, so settings made
            /// through either name affect the same column.
            /// </summary>
            public global::System.Data.DataColumn CommentColumn { 
                get{
                    return U_BXPCommColumn;
                }
            }
            
            /// <summary>
            /// Returns the same DataColumn object as U_BXPIPAddColumn.
            /// </summary>
            public global::System.Data.DataColumn IPAddressColumn { 
                get{
                    return U_BXPIPAddColumn;
                }
            }
            
            /// <summary>
            /// Lets foreach yield typed rows. The cast of each element of Rows holds because
            /// NewRowFromBuilder creates only LicenseTerminalsRow instances. Rows marked Deleted
            /// but not yet accepted are still in Rows and are yielded too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<LicenseTerminalsRow> GetEnumerator() {
                foreach (LicenseTerminalsRow r in this.Rows)
                    yield return r;
            }
            
            /// <summary>
            /// Empty hook called at the end of InitVars, after the four column fields have been
            /// rebound, so an override can rely on them.
            /// </summary>
            public virtual void InitVarsBxx()
            {
            }
            
            /// <summary>
            /// Records table and column metadata as ExtendedProperties entries, storing the keys
            /// and values exactly as given. ExtendedProperties is a PropertyCollection, a
            /// Hashtable, whose Add throws ArgumentException for an existing key, so a second call
            /// on the same table fails. It must run after the columns exist, because it
            /// dereferences CodeColumn, NameColumn and the two U_ columns.
            /// </summary>
            public virtual void InitClassBxx()
            {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "BXP");
                this.ExtendedProperties.Add("BXDESCRIPTION", "LicenseTerminals");
                this.ExtendedProperties.Add("BXTABLEID", "BxLicenseTerminals");
                // Reading Indexes here creates the list if needed and stores the list object
                // itself. Entries added to Indexes later are therefore visible through this
                // extended property.
                this.ExtendedProperties.Add("BXINDEXES", Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                // Column-level metadata goes into each DataColumn's own ExtendedProperties,
                // separate from the table's collection used above.
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                // The BXEDITSIZE values 50, 100, 200 and 200 equal the MaxLength that InitClass
                // gives Code, Name, U_BXPComm and U_BXPIPAdd. Changing one does not change the
                // other.
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // BXTABLENAME holds a value distinct from TableName, which is LicenseTerminals,
                // and from BXTABLEID. Nothing in this code links the three.
                this.ExtendedProperties.Add("BXTABLENAME", "BXPLICTER");
                // An empty string is stored as the header description, while the Caption set in
                // InitClass stays Comment.
                this.U_BXPCommColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPCommColumn.ExtendedProperties.Add("BXATTRID", "Comment");
                this.U_BXPCommColumn.ExtendedProperties.Add("BXEDITSIZE", 200);
                this.U_BXPIPAddColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_BXPIPAddColumn.ExtendedProperties.Add("BXATTRID", "IPAddress");
                this.U_BXPIPAddColumn.ExtendedProperties.Add("BXEDITSIZE", 200);
            }

            /// <summary>
            /// The list is created on first read and then reused, so every caller and the BXINDEXES
            /// entry share one instance.
            /// </summary>
            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes { 
                get {
                    if (myIndexes == null) {
                        myIndexes = new System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return myIndexes;
                }
            }
            
            /// <summary>
            /// Created on first read, like Indexes. The BXALTERTABLENEEDED entry refers to this
            /// same instance.
            /// </summary>
            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns { 
                get {
                    if (myAlterTableNeededColumns == null) {
                        myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return myAlterTableNeededColumns;
                }
            }
            /// <summary>
            /// Sets the name first, then builds the schema between BeginInit and EndInit. DataTable
            /// defers part of the setup made between those two calls until EndInit runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseTerminalsDataTable() {
                this.TableName = "LicenseTerminals";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies naming settings from another table but no columns or rows. InitClass is not
            /// called, so the column fields stay null until InitVars runs. Case sensitivity, locale
            /// and namespace are copied only when the source overrides its DataSet's value,
            /// otherwise this table keeps inheriting from its own DataSet. The source table must
            /// belong to a DataSet, because that DataSet is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LicenseTerminalsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form. For example, en-US against de-DE
                // differ, so the source locale is copied, while matching names leave Locale unset.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three
                // inherited settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the table from serialized data. Only InitVars runs
            /// here, binding the column fields to the restored columns by name; InitClass does not
            /// run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LicenseTerminalsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPCommColumn {
                get {
                    return this.columnU_BXPComm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_BXPIPAddColumn {
                get {
                    return this.columnU_BXPIPAdd;
                }
            }
            
            /// <summary>
            /// Rows.Count includes rows marked Deleted until the changes are accepted, so it can be
            /// larger than the number of live rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access into Rows, cast to the typed row. An index outside 0 to Count
            /// minus 1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseTerminalsRow this[int index] {
                get {
                    return ((LicenseTerminalsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events, raised from the On... overrides
            /// below after the base event. A handler receives the row already cast to
            /// LicenseTerminalsRow, together with the DataRowAction.
            /// </summary>
            public event LicenseTerminalsRowChangeEventHandler LicenseTerminalsRowChanging;
            
            public event LicenseTerminalsRowChangeEventHandler LicenseTerminalsRowChanged;
            
            public event LicenseTerminalsRowChangeEventHandler LicenseTerminalsRowDeleting;
            
            public event LicenseTerminalsRowChangeEventHandler LicenseTerminalsRowDeleted;
            
            /// <summary>
            /// The row should come from NewLicenseTerminalsRow on this table and must not already
            /// be added. Adding it checks the Code key and the non-null columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLicenseTerminalsRow(LicenseTerminalsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one step. For example, Code "T1", Name "Desk" and null for
            /// both U_ columns gives a row whose U_ cells are DBNull. A second call with Code "T1"
            /// fails the unique Code constraint, a null Code or Name fails the non-null rule, and a
            /// Code longer than 50 characters is rejected by MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseTerminalsRow AddLicenseTerminalsRow(string Code, string Name, string U_BXPComm, string U_BXPIPAdd) {
                LicenseTerminalsRow rowLicenseTerminalsRow = ((LicenseTerminalsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_BXPComm,
                        U_BXPIPAdd};
                // ItemArray assigns the values by position, so the array order must match the
                // column order created in InitClass: Code, Name, U_BXPComm, U_BXPIPAdd.
                rowLicenseTerminalsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLicenseTerminalsRow);
                return rowLicenseTerminalsRow;
            }
            
            /// <summary>
            /// Rows.Find searches by the primary key, which the UniqueConstraint in InitClass sets
            /// to Code. It returns null when no row has that Code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseTerminalsRow FindByCode(string Code) {
                return ((LicenseTerminalsRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            /// <summary>
            /// The base Clone copies the schema into a table obtained from CreateInstance. InitVars
            /// then points the column fields at the clone's own columns, found by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LicenseTerminalsDataTable cln = ((LicenseTerminalsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Called by the DataTable copy paths such as Clone, so the copies are
            /// LicenseTerminalsDataTable rather than plain DataTable instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LicenseTerminalsDataTable();
            }
            
            /// <summary>
            /// Looks the columns up by name, so each field becomes null if its column is absent.
            /// Virtual, so a subclass can extend the rebinding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_BXPComm = base.Columns["U_BXPComm"];
                this.columnU_BXPIPAdd = base.Columns["U_BXPIPAdd"];
                this.InitVarsBxx();
            }
            
            /// <summary>
            /// Creates the four columns in a fixed order, which AddLicenseTerminalsRow's ItemArray
            /// relies on. It then applies the constraints and lengths, and calls InitClassBxx last.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPComm = new global::System.Data.DataColumn("U_BXPComm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPComm);
                this.columnU_BXPIPAdd = new global::System.Data.DataColumn("U_BXPIPAdd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_BXPIPAdd);
                // Passing true makes this constraint the table's PrimaryKey, so Code becomes the
                // key that FindByCode uses.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LicenseTerminals_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Code must be present and no longer than 50 characters, and Name must be present
                // and no longer than 100. The two U_ columns allow DBNull and take up to 200
                // characters each.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                // Caption is the display name only; the ColumnName that InitVars looks up stays
                // U_BXPComm.
                this.columnU_BXPComm.Caption = "Comment";
                this.columnU_BXPComm.MaxLength = 200;
                // The caption IP Address is display text only. No format is enforced on the
                // U_BXPIPAdd value beyond its 200-character limit.
                this.columnU_BXPIPAdd.Caption = "IP Address";
                this.columnU_BXPIPAdd.MaxLength = 200;
                // Called after every column field is set, because InitClassBxx dereferences them.
                InitClassBxx();
            }
            
            /// <summary>
            /// Returns a detached row with the column defaults. It becomes part of the table only
            /// through AddLicenseTerminalsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LicenseTerminalsRow NewLicenseTerminalsRow() {
                return ((LicenseTerminalsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates goes through here, which is what makes the typed casts
            /// in this class hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LicenseTerminalsRow(builder);
            }
            
            /// <summary>
            /// Reports the row type so DataTable creates and expects LicenseTerminalsRow objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LicenseTerminalsRow);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event. The cast cannot fail because every
            /// row comes from NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LicenseTerminalsRowChanged != null)) {
                    this.LicenseTerminalsRowChanged(this, new LicenseTerminalsRowChangeEvent(((LicenseTerminalsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed. An exception thrown by either handler
            /// propagates to the code that changed the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LicenseTerminalsRowChanging != null)) {
                    this.LicenseTerminalsRowChanging(this, new LicenseTerminalsRowChangeEvent(((LicenseTerminalsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is marked Deleted; the row stays in Rows until the changes are
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LicenseTerminalsRowDeleted != null)) {
                    this.LicenseTerminalsRowDeleted(this, new LicenseTerminalsRowChangeEvent(((LicenseTerminalsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, with the base RowDeleting handlers run first, as in the
            /// other overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LicenseTerminalsRowDeleting != null)) {
                    this.LicenseTerminalsRowDeleting(this, new LicenseTerminalsRowChangeEvent(((LicenseTerminalsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// the removal leaves no deleted row in Rows for later change processing to see.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLicenseTerminalsRow(LicenseTerminalsRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591

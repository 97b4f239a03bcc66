/*
 * Provides typed, column-by-column access to rows of the Parameters table and a typed definition
 * of the ParamValidValues table, both nested in the SoldaRen DataSet. ParametersRow caches its
 * owning ParametersDataTable and reads and writes every cell through that table's column objects.
 * Each raw accessor throws StrongTypingException on DBNull, and each has an IsXxxNull/SetXxxNull
 * pair. A second layer of SBO-style wrappers turns DBNull into sentinels (NULL_Int, NULL_Date,
 * null, false) or enum values. ParamValidValuesDataTable holds seven column fields, exposes them
 * under raw and alias names, and registers table and column metadata in ExtendedProperties through
 * InitClassBxx. Its lazily built Indexes and AlterTableNeededColumns lists are stored by reference
 * in that metadata.
 */
namespace RennoVo {
    
    using System;
    
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {        
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ParametersRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {

            /// <summary>
            /// Rows are built only from a DataRowBuilder, which DataTable supplies when it creates
            /// rows, so a row is tied to its table from the moment it exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table is cast once and cached so the accessors below can reach its column
                // objects without casting Table again; an owning table of another type makes this
                // explicit cast throw InvalidCastException.
                this.tableParameters = ((ParametersDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter unboxes the cell to string. A DBNull cell fails that cast with
            /// InvalidCastException, which is rethrown as StrongTypingException with the original
            /// kept as inner exception, so callers test IsCanceledNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Canceled {
                get {
                    try {
                        return ((string)(this[this.tableParameters.CanceledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Canceled\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                // Writes go straight through the DataRow indexer, which applies the column's type
                // conversion and raises the table's column-change events.
                set {
                    this[this.tableParameters.CanceledColumn] = value;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                // Public, and it uses the same throw-on-DBNull getter as the internal accessors;
                // IsCodeNull is the way to test the cell without catching StrongTypingException.
                get {
                    try {
                        return ((string)(this[this.tableParameters.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// No null-safe wrapper for this column appears below, so every read of a DBNull cell
            /// ends in StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAComment {
                get {
                    try {
                        return ((string)(this[this.tableParameters.U_TORDENIACommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAComment\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.U_TORDENIACommentColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime is a value type and cannot return null, so an unset cell is reported only
            /// by the StrongTypingException or by IsCreateDateNull; UpdateDateSBO is the shown
            /// sentinel-returning pattern, and it covers UpdateDate only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableParameters.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.CreateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing to short requires the stored object to be exactly an Int16; a boxed int in
            /// this cell would fail the cast as well and go through the same StrongTypingException
            /// path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal short CreateTime {
                get {
                    try {
                        return ((short)(this[this.tableParameters.CreateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateTime\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.CreateTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// String cell read with the standard throwing getter; nothing below maps a DBNull here
            /// to a default value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string DataSource {
                get {
                    try {
                        return ((string)(this[this.tableParameters.DataSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataSource\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.DataSourceColumn] = value;
                }
            }
            
            /// <summary>
            /// Internal raw accessor with no wrapper of its own, so guard reads with
            /// IsU_PMXPDescrNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXPDescr {
                get {
                    try {
                        return ((string)(this[this.tableParameters.U_PMXPDescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAPDescr\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.U_PMXPDescrColumn] = value;
                }
            }
            
            /// <summary>
            /// Throwing accessor behind DocEntrySBO, which returns BelvoTor.BxCoreUtility.NULL_Int
            /// instead of throwing when this cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int DocEntry {
                get {
                    try {
                        return ((int)(this[this.tableParameters.DocEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocEntry\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.DocEntryColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw int accessor that LogInstSBO wraps; reading it on DBNull throws, and LogInstSBO
            /// returns NULL_Int for that case instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int LogInst {
                get {
                    try {
                        return ((int)(this[this.tableParameters.LogInstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.LogInstColumn] = value;
                }
            }
            
            /// <summary>
            ///Represents strongly named DataColumn.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                // Public, but it throws on DBNull; NameSBO returns null for that case instead.
                get {
                    try {
                        return ((string)(this[this.tableParameters.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw accessor behind ObjectSBO, which returns null instead of throwing when the cell
            /// is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Object {
                get {
                    try {
                        return ((string)(this[this.tableParameters.ObjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.ObjectColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw string behind ParamNameTransKey; that wrapper reads DBNull as null and writes
            /// back through this setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXPNameTK {
                get {
                    try {
                        return ((string)(this[this.tableParameters.U_PMXPNameTKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAPNameTK\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.U_PMXPNameTKColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds the stored text form of a flag; TransferredSBO converts it to and from bool
            /// through BxCoreUtility.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Transfered {
                get {
                    try {
                        return ((string)(this[this.tableParameters.TransferedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Transfered\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.TransferedColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw accessor behind UoM, whose getter returns null on DBNull instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAUoM {
                get {
                    try {
                        return ((string)(this[this.tableParameters.U_TORDENIAUoMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAUoM\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.U_TORDENIAUoMColumn] = value;
                }
            }
            
            /// <summary>
            /// Throwing DateTime accessor behind UpdateDateSBO, which returns
            /// BxCoreUtility.NULL_Date for a DBNull cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal System.DateTime UpdateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableParameters.UpdateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpdateDate\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.UpdateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw int accessor that UserSignSBO wraps with a NULL_Int result for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int UserSign {
                get {
                    try {
                        return ((int)(this[this.tableParameters.UserSignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserSign\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.UserSignColumn] = value;
                }
            }
            
            /// <summary>
            /// Raw string behind ValueType, which converts it through QCParameterValueTypes in both
            /// directions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXVTypE {
                get {
                    try {
                        return ((string)(this[this.tableParameters.U_PMXVTypEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAVTypE\' in table \'Parameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameters.U_PMXVTypEColumn] = value;
                }
            }

            /// <summary>
            /// DataRow.IsNull is true exactly when the cell holds DBNull; every IsXxxNull method
            /// below checks its own column this way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanceledNull() {
                return this.IsNull(this.tableParameters.CanceledColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so this clears the cell. The typed Canceled getter
            /// then throws until a new string is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanceledNull() {
                this[this.tableParameters.CanceledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableParameters.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tableParameters.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIACommentNull() {
                return this.IsNull(this.tableParameters.U_TORDENIACommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIACommentNull() {
                this[this.tableParameters.U_TORDENIACommentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only shown way to clear this cell, because the typed CreateDate setter takes a
            /// non-nullable DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tableParameters.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tableParameters.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// As with CreateDate, the short setter cannot express "no value", so clearing goes
            /// through this method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateTimeNull() {
                return this.IsNull(this.tableParameters.CreateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateTimeNull() {
                this[this.tableParameters.CreateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSourceNull() {
                return this.IsNull(this.tableParameters.DataSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSourceNull() {
                this[this.tableParameters.DataSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXPDescrNull() {
                return this.IsNull(this.tableParameters.U_PMXPDescrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXPDescrNull() {
                this[this.tableParameters.U_PMXPDescrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// After this call DocEntrySBO reads NULL_Int, IsDocEntrySBOEmpty returns true, and the
            /// raw DocEntry getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocEntryNull() {
                return this.IsNull(this.tableParameters.DocEntryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocEntryNull() {
                this[this.tableParameters.DocEntryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                return this.IsNull(this.tableParameters.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                this[this.tableParameters.LogInstColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// NameSBO reads null for a cell cleared here, while Name itself throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableParameters.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableParameters.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                return this.IsNull(this.tableParameters.ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                this[this.tableParameters.ObjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXPNameTKNull() {
                return this.IsNull(this.tableParameters.U_PMXPNameTKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXPNameTKNull() {
                this[this.tableParameters.U_PMXPNameTKColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// After clearing, TransferredSBO reads false, the same as a stored false value; only
            /// this check tells the two apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransferedNull() {
                return this.IsNull(this.tableParameters.TransferedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransferedNull() {
                this[this.tableParameters.TransferedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAUoMNull() {
                return this.IsNull(this.tableParameters.U_TORDENIAUoMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAUoMNull() {
                this[this.tableParameters.U_TORDENIAUoMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A cleared cell makes UpdateDateSBO return BxCoreUtility.NULL_Date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpdateDateNull() {
                return this.IsNull(this.tableParameters.UpdateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpdateDateNull() {
                this[this.tableParameters.UpdateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserSignNull() {
                return this.IsNull(this.tableParameters.UserSignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserSignNull() {
                this[this.tableParameters.UserSignColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Once this cell is cleared, reading ValueType throws, while IsValueTypeEmpty still
            /// returns true because it checks IsNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXVTypENull() {
                return this.IsNull(this.tableParameters.U_PMXVTypEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXVTypENull() {
                this[this.tableParameters.U_PMXVTypEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Alias of IsDocEntryNull under the SBO naming used by the wrappers below.
            /// </summary>
            public bool IsDocEntrySBONull() {
                return IsDocEntryNull();
            }

            /// <summary>
            /// The short-circuit order matters: IsNull is tested first, so DocEntrySBO is read only
            /// for a non-null cell. Any StrongTypingException raised while reading counts as empty.
            /// For a stored number, the result is whatever BxCoreUtility.IsEmpty decides for that
            /// int.
            /// </summary>
            public bool IsDocEntrySBOEmpty() {
                try {
                    return this.IsNull(this.tableParameters.DocEntryColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DocEntrySBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Null-safe view of DocEntry. Example: after SetDocEntryNull, a read returns NULL_Int;
            /// after DocEntrySBO = 7, it returns 7. Writing the NULL_Int read back stores that
            /// number rather than DBNull, so IsDocEntryNull becomes false afterwards.
            /// </summary>
            public int DocEntrySBO {
                get {
                    if (this.IsNull(this.tableParameters.DocEntryColumn)) return BelvoTor.BxCoreUtility.NULL_Int;
                    return this.DocEntry;
                }
                set {
                    this.DocEntry = value;
                }
            }

            /// <summary>
            /// Same check as IsLogInstNull, exposed under the SBO name.
            /// </summary>
            public bool IsLogInstSBONull() {
                return IsLogInstNull();
            }

            /// <summary>
            /// IsNull runs before LogInstSBO so the raw getter is never reached on DBNull; the
            /// catch turns any remaining StrongTypingException into true.
            /// </summary>
            public bool IsLogInstSBOEmpty() {
                try {
                    return this.IsNull(this.tableParameters.LogInstColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LogInstSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns NULL_Int instead of throwing when LogInst is DBNull. The setter forwards to
            /// LogInst, so this property can never clear the cell; use SetLogInstNull for that.
            /// </summary>
            public int LogInstSBO {
                get {
                    if (this.IsNull(this.tableParameters.LogInstColumn)) return BelvoTor.BxCoreUtility.NULL_Int;
                    return this.LogInst;
                }
                set {
                    this.LogInst = value;
                }
            }

            /// <summary>
            /// Alias of IsNameNull.
            /// </summary>
            public bool IsNameSBONull() {
                return IsNameNull();
            }

            /// <summary>
            /// A DBNull Name short-circuits to true; otherwise the non-null string goes to
            /// BxCoreUtility.IsEmpty.
            /// </summary>
            public bool IsNameSBOEmpty() {
                try {
                    return this.IsNull(this.tableParameters.NameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.NameSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// DBNull reads as null here. Assigning null goes to the Name setter unchanged, so
            /// clearing the cell explicitly is SetNameNull's job.
            /// </summary>
            public string NameSBO {
                get {
                    if (this.IsNull(this.tableParameters.NameColumn)) return null;
                    return this.Name;
                }
                set {
                    this.Name = value;
                }
            }

            /// <summary>
            /// Alias of IsObjectNull.
            /// </summary>
            public bool IsObjectSBONull() {
                return IsObjectNull();
            }

            /// <summary>
            /// Same null-first, catch-to-true pattern as the other Empty checks, applied to the
            /// Object column.
            /// </summary>
            public bool IsObjectSBOEmpty() {
                try {
                    return this.IsNull(this.tableParameters.ObjectColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ObjectSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Reads DBNull as null and forwards writes to the raw Object setter.
            /// </summary>
            public string ObjectSBO {
                get {
                    if (this.IsNull(this.tableParameters.ObjectColumn)) return null;
                    return this.Object;
                }
                set {
                    this.Object = value;
                }
            }

            /// <summary>
            /// Maps the public key name onto the U_PMXPNameTK column's null check.
            /// </summary>
            public bool IsParamNameTransKeyNull() {
                return IsU_PMXPNameTKNull();
            }

            /// <summary>
            /// Returns true for DBNull, for a value that IsEmpty rejects, or when the read throws
            /// StrongTypingException.
            /// </summary>
            public bool IsParamNameTransKeyEmpty() {
                try {
                    return this.IsNull(this.tableParameters.U_PMXPNameTKColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ParamNameTransKey);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Public name for the U_PMXPNameTK cell; DBNull reads as null instead of throwing.
            /// </summary>
            public string ParamNameTransKey {
                get {
                    if (this.IsNull(this.tableParameters.U_PMXPNameTKColumn)) return null;
                    return this.U_PMXPNameTK;
                }
                set {
                    this.U_PMXPNameTK = value;
                }
            }

            /// <summary>
            /// The value handed to IsEmpty is the parsed bool, not the stored string, so the result
            /// for a non-null cell depends on how BxCoreUtility.IsEmpty treats a bool.
            /// </summary>
            public bool IsTransferredSBOEmpty() {
                try {
                    return this.IsNull(this.tableParameters.TransferedColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TransferredSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// A DBNull cell reads as false. Writes store the string BxCoreUtility.BoolToString
            /// gives for the bool, and reads run the stored string through BoolParse, so a value
            /// written here reads back through that pair.
            /// </summary>
            public bool TransferredSBO {
                get {
                    if (this.IsNull(this.tableParameters.TransferedColumn)) return false;
                    return BelvoTor.BxCoreUtility.BoolParse(this.Transfered);
                }
                set {
                    this.Transfered = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Alias of IsU_TORDENIAUoMNull under the public UoM name.
            /// </summary>
            public bool IsUoMNull() {
                return IsU_TORDENIAUoMNull();
            }

            /// <summary>
            /// IsNull is checked before UoM is read; the catch returns true if a
            /// StrongTypingException escapes the read.
            /// </summary>
            public bool IsUoMEmpty() {
                try {
                    return this.IsNull(this.tableParameters.U_TORDENIAUoMColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UoM);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            public string UoM {
                get {
                    // A DBNull U_TORDENIAUoM reads as null instead of throwing.
                    if (this.IsNull(this.tableParameters.U_TORDENIAUoMColumn)) return null;
                    return this.U_TORDENIAUoM;
                }
                // Writes go to the raw U_TORDENIAUoM setter unchanged; clearing the cell is done
                // with SetU_TORDENIAUoMNull.
                set {
                    this.U_TORDENIAUoM = value;
                }
            }

            /// <summary>
            /// Alias of IsUpdateDateNull.
            /// </summary>
            public bool IsUpdateDateSBONull() {
                return IsUpdateDateNull();
            }

            /// <summary>
            /// The DateTime from UpdateDateSBO goes to IsEmpty only when the cell is not DBNull; a
            /// throw during the read also yields true.
            /// </summary>
            public bool IsUpdateDateSBOEmpty() {
                try {
                    return this.IsNull(this.tableParameters.UpdateDateColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UpdateDateSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns BxCoreUtility.NULL_Date for a DBNull cell instead of throwing. Writing that
            /// sentinel back stores it as a real date, which ends the null state.
            /// </summary>
            public System.DateTime UpdateDateSBO {
                get {
                    if (this.IsNull(this.tableParameters.UpdateDateColumn)) return BelvoTor.BxCoreUtility.NULL_Date;
                    return this.UpdateDate;
                }
                set {
                    this.UpdateDate = value;
                }
            }

            /// <summary>
            /// Alias of IsUserSignNull.
            /// </summary>
            public bool IsUserSignSBONull() {
                return IsUserSignNull();
            }

            /// <summary>
            /// Null-first check, then BxCoreUtility.IsEmpty on the int; a StrongTypingException
            /// counts as empty.
            /// </summary>
            public bool IsUserSignSBOEmpty() {
                try {
                    return this.IsNull(this.tableParameters.UserSignColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.UserSignSBO);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Returns NULL_Int for DBNull; otherwise the stored UserSign value.
            /// </summary>
            public int UserSignSBO {
                get {
                    if (this.IsNull(this.tableParameters.UserSignColumn)) return BelvoTor.BxCoreUtility.NULL_Int;
                    return this.UserSign;
                }
                set {
                    this.UserSign = value;
                }
            }

            /// <summary>
            /// The IsNull test must come first, because ValueType has no null guard and would throw
            /// on a DBNull U_PMXVTypE. The catch turns any such throw into true.
            /// </summary>
            public bool IsValueTypeEmpty() {
                try {
                    return this.IsNull(this.tableParameters.U_PMXVTypEColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ValueType);
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// There is no DBNull check, so a read on a cleared cell throws StrongTypingException
            /// from U_PMXVTypE before ToEnum runs. A write stores whatever string
            /// QCParameterValueTypes.ToString returns for the enum value.
            /// </summary>
            public QCParameterValueTypesEnum ValueType {
                get {
                    return QCParameterValueTypes.ToEnum(this.U_PMXVTypE);
                }
                set {
                    this.U_PMXVTypE = QCParameterValueTypes.ToString(value);
                }
            }

            /// <summary>
            /// Explicit BxIDataRow member that forwards to DataRow.RowState, so interface callers
            /// see the same Added, Modified, Deleted, Detached or Unchanged state the row tracks.
            /// </summary>
            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState {
                get {
                    return this.RowState;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ParamValidValuesDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {

            /// <summary>
            /// Created on first read of Indexes; protected so a subclass can see or preset it.
            /// InitClassBxx stores this same list object under BXINDEXES, so later entries show up
            /// there too.
            /// </summary>
            protected global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;
            /// <summary>
            /// Created on first read of AlterTableNeededColumns; InitClassBxx stores the same
            /// instance under BXALTERTABLENEEDED.
            /// </summary>
            protected global::System.Collections.Generic.List<global::System.Data.DataColumn> myAlterTableNeededColumns;

            /// <summary>
            /// Backing fields for the seven column properties further down. Each property returns
            /// its field as is, so a property reads null until the field is assigned.
            /// </summary>
            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnU_TORDENIAIsDefVal;

            private global::System.Data.DataColumn columnLineId;

            private global::System.Data.DataColumn columnLogInst;

            private global::System.Data.DataColumn columnObject;

            private global::System.Data.DataColumn columnT_PMXVVName;

            private global::System.Data.DataColumn columnU_PMXVVal;

            /// <summary>
            /// Always returns null, because none of this table's seven columns is exposed as a name
            /// column; callers that look it up must handle a null column.
            /// </summary>
            public System.Data.DataColumn NameColumn {
                get {
                    return null;
                }
            }

            /// <summary>
            /// Alias properties that map the BXATTRID names set in InitClassBxx onto the physical
            /// columns, for example ValidValueCode onto U_PMXVValColumn. Each reads its field at
            /// call time.
            /// </summary>
            public System.Data.DataColumn CodeSBOColumn {
                get {
                    return this.CodeColumn;
                }
            }

            /// <summary>
            /// Exposes the one-character flag column that InitClassBxx marks with BXISBOOL and
            /// links to BxYesNo.Me.
            /// </summary>
            public System.Data.DataColumn IsDefaultValueColumn {
                get {
                    return this.U_TORDENIAIsDefValColumn;
                }
            }

            public System.Data.DataColumn LineIdSBOColumn {
                get {
                    return this.LineIdColumn;
                }
            }

            public System.Data.DataColumn LogInstSBOColumn {
                get {
                    return this.LogInstColumn;
                }
            }

            public System.Data.DataColumn ObjectSBOColumn {
                get {
                    return this.ObjectColumn;
                }
            }

            /// <summary>
            /// Returns the T_PMXVVName column, whose attribute id in InitClassBxx is
            /// ValueNameTrans.
            /// </summary>
            public System.Data.DataColumn ValueNameTransTransColumn {
                get {
                    return this.T_PMXVVNameColumn;
                }
            }

            /// <summary>
            /// Also used by AlterTableNeededColumns as the single column that list starts with.
            /// </summary>
            public System.Data.DataColumn ValidValueCodeColumn {
                get {
                    return this.U_PMXVValColumn;
                }
            }

            /// <summary>
            /// Yields each row in Rows order, cast to ParamValidValuesRow; a row of any other type
            /// in the collection would make the cast throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<ParamValidValuesRow> GetEnumerator() {
                foreach (global::System.Data.DataRow r in this.Rows) {
                    yield return ((ParamValidValuesRow)(r));
                }
            }

            /// <summary>
            /// Empty virtual member that a derived table can override; nothing in this class calls
            /// it.
            /// </summary>
            public virtual void InitVarsBxx() {
            }

            /// <summary>
            /// Records table and column metadata in ExtendedProperties. PropertyCollection.Add
            /// throws ArgumentException for a key that is already present, so this can run once per
            /// table instance; a second call fails at the first key. The column fields must already
            /// be set, since each column line dereferences its column property.
            /// </summary>
            public virtual void InitClassBxx() {
                // Table-level entries: a prefix, a description, a table id, the two list objects,
                // a table type, the "UT" flag and a table name.
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "ParamValidValues");
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCParamValidValues");
                // These store the list objects themselves, not copies; reading
                // AlterTableNeededColumns here also builds that list if it does not exist yet.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "bxudomasterdetailstable");
                this.ExtendedProperties.Add("UT", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCPARMVV");
                // Per-column block: each column gets a header description, its BXATTRID, and a
                // BXEDITSIZE (Code 50, U_TORDENIAIsDefVal 1, LineId and LogInst 11, Object 20,
                // T_PMXVVName 100, U_PMXVVal 50).
                this.CodeColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.CodeColumn.ExtendedProperties.Add("BXATTRID", "Code");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.U_TORDENIAIsDefValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_TORDENIAIsDefValColumn.ExtendedProperties.Add("BXATTRID", "IsDefaultValue");
                this.U_TORDENIAIsDefValColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                // This column alone gets BXISBOOL and a BXVVCLASSOBJ entry that holds the
                // BxYesNo.Me object.
                this.U_TORDENIAIsDefValColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.U_TORDENIAIsDefValColumn.ExtendedProperties.Add("BXVVCLASSOBJ", global::BelvoTor.BxYesNo.Me);
                this.LineIdColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LineIdColumn.ExtendedProperties.Add("BXATTRID", "LineId");
                this.LineIdColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                // LineId and LogInst are the two columns with BXDBNUM; Code, LineId, LogInst and
                // Object carry SBOFIELD.
                this.LineIdColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LineIdColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.LogInstColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.LogInstColumn.ExtendedProperties.Add("BXATTRID", "LogInst");
                this.LogInstColumn.ExtendedProperties.Add("BXEDITSIZE", 11);
                this.LogInstColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.LogInstColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ObjectColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ObjectColumn.ExtendedProperties.Add("BXATTRID", "Object");
                this.ObjectColumn.ExtendedProperties.Add("BXEDITSIZE", 20);
                this.ObjectColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.T_PMXVVNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.T_PMXVVNameColumn.ExtendedProperties.Add("BXATTRID", "ValueNameTrans");
                this.T_PMXVVNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // BXTRANSIENT is set only on this column.
                this.T_PMXVVNameColumn.ExtendedProperties.Add("BXTRANSIENT", "Y");
                this.U_PMXVValColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.U_PMXVValColumn.ExtendedProperties.Add("BXATTRID", "ValidValueCode");
                // Only U_PMXVVal carries the link-table pair, naming PMXQCValidValueLibrary and
                // PMXQCVVLIB.
                this.U_PMXVValColumn.ExtendedProperties.Add("BXLINKTABLENAME", "PMXQCValidValueLibrary");
                this.U_PMXVValColumn.ExtendedProperties.Add("BXLINKTABLE", "PMXQCVVLIB");
                this.U_PMXVValColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
            }

            /// <summary>
            /// Never returns null: the first read creates an empty list, and every later read
            /// returns that same instance.
            /// </summary>
            public global::System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes {
                get {
                    if (this.myIndexes == null) {
                        this.myIndexes = new System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            /// <summary>
            /// Built on first read with one entry, ValidValueCodeColumn, captured at that moment.
            /// If columnU_PMXVVal is still null then, the list holds null and is not rebuilt, so
            /// the first read has to come after the column fields are set.
            /// </summary>
            public global::System.Collections.Generic.List<global::System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (this.myAlterTableNeededColumns == null) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                        this.myAlterTableNeededColumns.Add(this.ValidValueCodeColumn);
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParamValidValuesDataTable() {
                this.TableName = "ParamValidValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParamValidValuesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name; for example, "en-US" against "de-DE"
                // differs, so the table's own locale is copied.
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
            /// Deserialization constructor: the base restores the table from info, then InitVars
            /// runs on the result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ParamValidValuesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Raw column accessors that return the backing fields; the alias properties above and
            /// the metadata code in InitClassBxx all go through these.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIAIsDefValColumn {
                get {
                    return this.columnU_TORDENIAIsDefVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineIdColumn {
                get {
                    return this.columnLineId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogInstColumn {
                get {
                    return this.columnLogInst;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn T_PMXVVNameColumn {
                get {
                    return this.columnT_PMXVVName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_PMXVValColumn {
                get {
                    return this.columnU_PMXVVal;
                }
            }
            
            /// <summary>
            /// Same as Rows.Count; hidden from property browsers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access. DataRowCollection throws IndexOutOfRangeException for an
            /// index outside 0 to Count - 1, and the cast throws if the row is not a
            /// ParamValidValuesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParamValidValuesRow this[int index] {
                get {
                    return ((ParamValidValuesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed row-change events declared with ParamValidValuesRowChangeEventHandler.
            /// </summary>
            public event ParamValidValuesRowChangeEventHandler ParamValidValuesRowChanging;
            
            public event ParamValidValuesRowChangeEventHandler ParamValidValuesRowChanged;
            
            public event ParamValidValuesRowChangeEventHandler ParamValidValuesRowDeleting;
            
            public event ParamValidValuesRowChangeEventHandler ParamValidValuesRowDeleted;

            /// <summary>
            /// Attaches an existing row. DataRowCollection.Add throws ArgumentException if the row
            /// already belongs to another table, so the row should come from this table's NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddParamValidValuesRow(ParamValidValuesRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and attaches a row in one call and returns it, already in the Added
            /// state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParamValidValuesRow AddParamValidValuesRow(string Code, string U_TORDENIAIsDefVal, int LineId, int LogInst, string Object, string T_PMXVVName, string U_PMXVVal) {
                // NewRow creates a detached row that has this table's schema; the cast assumes
                // rows this table creates are ParamValidValuesRow instances.
                ParamValidValuesRow rowParamValidValuesRow = ((ParamValidValuesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        U_TORDENIAIsDefVal,
                        LineId,
                        LogInst,
                        Object,
                        T_PMXVVName,
                        U_PMXVVal};
                // ItemArray assigns by position, so the array order (Code, U_TORDENIAIsDefVal,
                // LineId, LogInst, Object, T_PMXVVName, U_PMXVVal) must match the table's column
                // order.
                rowParamValidValuesRow.ItemArray = columnValuesArray;
                // Adding runs the table's constraints, so a violating value throws here and leaves
                // the row detached.
                this.Rows.Add(rowParamValidValuesRow);
                return rowParamValidValuesRow;
            }
            
            /// <summary>
            /// The cast holds because DataTable.Clone builds the copy through CreateInstance, which
            /// returns this type; InitVars is then run on the copy before it is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ParamValidValuesDataTable cln = ((ParamValidValuesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Called by DataTable when it needs an empty instance of the same type, for example
            /// during Clone; it runs the parameterless constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ParamValidValuesDataTable();
            }
        }
    }
}

/*
 * Declares, inside the SoldaRen typed DataSet, part of TestTemplateParameterRow and all of
 * TranslationDataTable. The row properties read through the column objects held by the row's
 * tableTestTemplateParameter. When a column holds DBNull, the cast fails and the getter rethrows
 * that as StrongTypingException, which is why each column has a matching Is...Null check and
 * Set...Null clear. TranslationDataTable builds four string columns in InitClass, with Code as a
 * unique, non-null primary key, and then calls InitClassBxx to attach extended properties that
 * describe the table and its columns. Clone and deserialization rebind the column fields by name
 * through InitVars. Row events first run the base DataTable handling and are then forwarded to
 * typed events.
 */
#pragma warning disable 1591

namespace RennoVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestTemplateParameterRow : global::System.Data.DataRow, global::BelvoTor.BxIDataRow {
            
            /// <summary>
            /// Reading a column that holds DBNull throws StrongTypingException, so call
            /// IsU_TORDENIAHasDefValNull first whenever the value may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAHasDefVal {
                get {
                    try {
                        // The DataRow indexer returns the stored object, and that is DBNull.Value
                        // when the column is unset. Casting DBNull.Value to string throws the
                        // InvalidCastException that the catch turns into StrongTypingException.
                        return ((string)(this[this.tableTestTemplateParameter.U_TORDENIAHasDefValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAHasDefVal\' in table \'TestTemplateParameter\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    // The write goes through DataRow's indexer, so the column's own type and
                    // constraint checks still apply to the value.
                    this[this.tableTestTemplateParameter.U_TORDENIAHasDefValColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException when the column is DBNull, so check
            /// IsU_TORDENIAIgnoreDefValNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAIgnoreDefVal {
                get {
                    try {
                        // Same pattern as U_TORDENIAHasDefVal: a DBNull cell fails the string
                        // cast, and the catch rethrows the error as StrongTypingException with the
                        // original exception kept as the inner exception.
                        return ((string)(this[this.tableTestTemplateParameter.U_TORDENIAIgnoreDefValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAIgnoreDefVal\' in table \'TestTemplateParameter\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Assigns through the DataRow indexer, so the column's type and constraint
                    // checks run on the new value.
                    this[this.tableTestTemplateParameter.U_TORDENIAIgnoreDefValColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException when the column is DBNull, so check IsU_TORDENIAIsWeightNull
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAIsWeight {
                get {
                    try {
                        // A DBNull cell fails the string cast here, and the catch below rethrows
                        // it as StrongTypingException.
                        return ((string)(this[this.tableTestTemplateParameter.U_TORDENIAIsWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAIsWeight\' in table \'TestTemplateParameter\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    // Writes through the DataRow indexer like the other setters.
                    this[this.tableTestTemplateParameter.U_TORDENIAIsWeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads LineId by unboxing the stored object to int. If the cell holds DBNull, the
            /// unbox throws InvalidCastException, which is rethrown as StrongTypingException, so
            /// call IsLineIdNull first when the value may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int LineId {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.LineIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineId\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                // Writes the int through the DataRow indexer. SetLineIdNull is the only way this
                // code offers to return the cell to DBNull.
                set {
                    this[this.tableTestTemplateParameter.LineIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes LogInst to int. A DBNull cell ends in StrongTypingException, so guard reads
            /// with IsLogInstNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int LogInst {
                get {
                    try {
                        return ((int)(this[this.tableTestTemplateParameter.LogInstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogInst\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                // Stores the int through the DataRow indexer. Use SetLogInstNull to clear it.
                set {
                    this[this.tableTestTemplateParameter.LogInstColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, so check IsU_TORDENIAIsMandNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAIsMand {
                get {
                    try {
                        // The string cast fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((string)(this[this.tableTestTemplateParameter.U_TORDENIAIsMandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAIsMand\' in table \'TestTemplateParameter\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    // Assigns through the DataRow indexer, where the column's checks apply.
                    this[this.tableTestTemplateParameter.U_TORDENIAIsMandColumn] = value;
                }
            }
            
            /// <summary>
            /// The stored object is unboxed to decimal, so the column must hold a decimal; DBNull
            /// gives StrongTypingException, so check IsU_TORDENIAMaxEntryValNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal U_TORDENIAMaxEntryVal {
                get {
                    try {
                        // The unbox to decimal needs the stored object to be a boxed decimal. A
                        // DBNull cell makes it throw InvalidCastException, which is caught below.
                        return ((decimal)(this[this.tableTestTemplateParameter.U_TORDENIAMaxEntryValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAMaxEntryVal\' in table \'TestTemplateParameter\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    // The decimal is boxed and then stored through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIAMaxEntryValColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, so check IsU_TORDENIAMaxFailValNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal U_TORDENIAMaxFailVal {
                get {
                    try {
                        // The decimal unbox fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((decimal)(this[this.tableTestTemplateParameter.U_TORDENIAMaxFailValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAMaxFailVal\' in table \'TestTemplateParameter\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    // Stores the boxed decimal through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIAMaxFailValColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, so check IsU_TORDENIAMaxOKValNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal U_TORDENIAMaxOKVal {
                get {
                    try {
                        // The decimal unbox fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((decimal)(this[this.tableTestTemplateParameter.U_TORDENIAMaxOKValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAMaxOKVal\' in table \'TestTemplateParameter\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Stores the boxed decimal through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIAMaxOKValColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, so check IsU_TORDENIAMinEntryValNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal U_TORDENIAMinEntryVal {
                get {
                    try {
                        // The decimal unbox fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((decimal)(this[this.tableTestTemplateParameter.U_TORDENIAMinEntryValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAMinEntryVal\' in table \'TestTemplateParameter\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    // Stores the boxed decimal through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIAMinEntryValColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, so check IsU_TORDENIAMinFailValNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal U_TORDENIAMinFailVal {
                get {
                    try {
                        // The decimal unbox fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((decimal)(this[this.tableTestTemplateParameter.U_TORDENIAMinFailValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAMinFailVal\' in table \'TestTemplateParameter\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    // Stores the boxed decimal through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIAMinFailValColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, so check IsU_TORDENIAMinOKValNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal U_TORDENIAMinOKVal {
                get {
                    try {
                        // The decimal unbox fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((decimal)(this[this.tableTestTemplateParameter.U_TORDENIAMinOKValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAMinOKVal\' in table \'TestTemplateParameter\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Stores the boxed decimal through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIAMinOKValColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, so check IsU_TORDENIANomValNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal U_TORDENIANomVal {
                get {
                    try {
                        // The decimal unbox fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((decimal)(this[this.tableTestTemplateParameter.U_TORDENIANomValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIANomVal\' in table \'TestTemplateParameter\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    // Stores the boxed decimal through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIANomValColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the Object column as a string. A DBNull cell fails the cast and surfaces as
            /// StrongTypingException, so check IsObjectNull before reading a row whose value may be
            /// unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Object {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.ObjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Object\' in table \'TestTemplateParameter\' is DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer. SetObjectNull clears the value back to
                // DBNull.
                set {
                    this[this.tableTestTemplateParameter.ObjectColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxed to int; throws StrongTypingException on DBNull, so check IsU_TORDENIAVisOrderNull
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_TORDENIAVisOrder {
                get {
                    try {
                        // The unbox to int fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((int)(this[this.tableTestTemplateParameter.U_TORDENIAVisOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAVisOrder\' in table \'TestTemplateParameter\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    // Stores the boxed int through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIAVisOrderColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull, so check IsU_TORDENIAParamCdNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_TORDENIAParamCd {
                get {
                    try {
                        // The string cast fails on DBNull, and the catch rethrows that as
                        // StrongTypingException.
                        return ((string)(this[this.tableTestTemplateParameter.U_TORDENIAParamCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAParamCd\' in table \'TestTemplateParameter\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    // Writes through the DataRow indexer.
                    this[this.tableTestTemplateParameter.U_TORDENIAParamCdColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the U_PMXQCTestTplCd column as a string. A DBNull cell throws
            /// StrongTypingException, so guard reads with IsU_PMXQCTestTplCdNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_PMXQCTestTplCd {
                get {
                    try {
                        return ((string)(this[this.tableTestTemplateParameter.U_PMXQCTestTplCdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAQCTestTplCd\' in table \'TestTemplateParameter\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    // Writes through the DataRow indexer. SetU_PMXQCTestTplCdNull clears the
                    // value.
                    this[this.tableTestTemplateParameter.U_PMXQCTestTplCdColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull returns true when the Code cell holds DBNull. This lets callers test
            /// the cell without going through a cast that would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableTestTemplateParameter.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                // Convert.DBNull is DBNull.Value. If the column does not allow nulls, the indexer
                // rejects this assignment with an exception instead of clearing the cell.
                this[this.tableTestTemplateParameter.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIADecPlNull() {
                // Returns true when the cell holds DBNull. No typed getter for this column appears
                // here.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIADecPlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIADecPlNull() {
                // Clears the cell to DBNull. A column that disallows nulls rejects this.
                this[this.tableTestTemplateParameter.U_TORDENIADecPlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIADefBoolValNull() {
                // Returns true when the cell holds DBNull.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefBoolValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIADefBoolValNull() {
                // Clears the cell to DBNull. A column that disallows nulls rejects this.
                this[this.tableTestTemplateParameter.U_TORDENIADefBoolValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIADefNumValNull() {
                // Returns true when the cell holds DBNull.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefNumValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIADefNumValNull() {
                // Clears the cell to DBNull. A column that disallows nulls rejects this.
                this[this.tableTestTemplateParameter.U_TORDENIADefNumValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIADefStrValNull() {
                // Returns true when the cell holds DBNull.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIADefStrValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIADefStrValNull() {
                // Clears the cell to DBNull. A column that disallows nulls rejects this.
                this[this.tableTestTemplateParameter.U_TORDENIADefStrValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAFrequencyNull() {
                // Returns true when the cell holds DBNull.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAFrequencyNull() {
                // Clears the cell to DBNull. A column that disallows nulls rejects this.
                this[this.tableTestTemplateParameter.U_TORDENIAFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAHasDefValNull() {
                // Check this before reading U_TORDENIAHasDefVal. When it is true, that getter
                // throws.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAHasDefValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAHasDefValNull() {
                // After this call, reading U_TORDENIAHasDefVal throws StrongTypingException until
                // a value is assigned again.
                this[this.tableTestTemplateParameter.U_TORDENIAHasDefValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAIgnoreDefValNull() {
                // Guard for the U_TORDENIAIgnoreDefVal getter. When it is true, the getter throws.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIgnoreDefValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAIgnoreDefValNull() {
                // After this call, U_TORDENIAIgnoreDefVal throws on read until it is set again.
                this[this.tableTestTemplateParameter.U_TORDENIAIgnoreDefValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAIsWeightNull() {
                // Guard for the U_TORDENIAIsWeight getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIsWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAIsWeightNull() {
                // After this call, U_TORDENIAIsWeight throws on read until it is set again.
                this[this.tableTestTemplateParameter.U_TORDENIAIsWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineIdNull() {
                // Guard for the LineId getter, whose int unbox cannot represent DBNull.
                return this.IsNull(this.tableTestTemplateParameter.LineIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineIdNull() {
                // After this call, reading LineId throws StrongTypingException.
                this[this.tableTestTemplateParameter.LineIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogInstNull() {
                // Guard for the LogInst getter.
                return this.IsNull(this.tableTestTemplateParameter.LogInstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogInstNull() {
                // After this call, reading LogInst throws StrongTypingException.
                this[this.tableTestTemplateParameter.LogInstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAIsMandNull() {
                // Guard for the U_TORDENIAIsMand getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAIsMandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAIsMandNull() {
                // After this call, U_TORDENIAIsMand throws on read until it is set again.
                this[this.tableTestTemplateParameter.U_TORDENIAIsMandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAMaxEntryValNull() {
                // Guard for the U_TORDENIAMaxEntryVal getter. A decimal has no null value, so
                // DBNull can only be detected here.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxEntryValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAMaxEntryValNull() {
                // After this call, reading U_TORDENIAMaxEntryVal throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIAMaxEntryValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAMaxFailValNull() {
                // Guard for the U_TORDENIAMaxFailVal getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxFailValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAMaxFailValNull() {
                // After this call, reading U_TORDENIAMaxFailVal throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIAMaxFailValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAMaxOKValNull() {
                // Guard for the U_TORDENIAMaxOKVal getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMaxOKValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAMaxOKValNull() {
                // After this call, reading U_TORDENIAMaxOKVal throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIAMaxOKValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAMinEntryValNull() {
                // Guard for the U_TORDENIAMinEntryVal getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinEntryValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAMinEntryValNull() {
                // After this call, reading U_TORDENIAMinEntryVal throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIAMinEntryValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAMinFailValNull() {
                // Guard for the U_TORDENIAMinFailVal getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinFailValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAMinFailValNull() {
                // After this call, reading U_TORDENIAMinFailVal throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIAMinFailValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAMinOKValNull() {
                // Guard for the U_TORDENIAMinOKVal getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAMinOKValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAMinOKValNull() {
                // After this call, reading U_TORDENIAMinOKVal throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIAMinOKValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIANomValNull() {
                // Guard for the U_TORDENIANomVal getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIANomValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIANomValNull() {
                // After this call, reading U_TORDENIANomVal throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIANomValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectNull() {
                // Guard for the Object getter.
                return this.IsNull(this.tableTestTemplateParameter.ObjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectNull() {
                // After this call, reading Object throws StrongTypingException.
                this[this.tableTestTemplateParameter.ObjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAVisOrderNull() {
                // Guard for the U_TORDENIAVisOrder getter, whose int unbox cannot represent
                // DBNull.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAVisOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAVisOrderNull() {
                // After this call, reading U_TORDENIAVisOrder throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIAVisOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_TORDENIAParamCdNull() {
                // Guard for the U_TORDENIAParamCd getter.
                return this.IsNull(this.tableTestTemplateParameter.U_TORDENIAParamCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_TORDENIAParamCdNull() {
                // After this call, reading U_TORDENIAParamCd throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_TORDENIAParamCdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsU_PMXQCTestTplCdNull() {
                // Guard for the U_PMXQCTestTplCd getter.
                return this.IsNull(this.tableTestTemplateParameter.U_PMXQCTestTplCdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetU_PMXQCTestTplCdNull() {
                // After this call, reading U_PMXQCTestTplCd throws StrongTypingException.
                this[this.tableTestTemplateParameter.U_PMXQCTestTplCdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Explicit implementation of the interface's RowState. Inside it, the name RowState
            /// binds to the inherited DataRow.RowState rather than to this member, so it returns
            /// the row's current state (Added, Modified, Deleted and so on) without recursing.
            /// </summary>
            global::System.Data.DataRowState global::BelvoTor.BxIDataRow.RowState
            {
                get { return RowState; }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TranslationDataTable : global::System.Data.DataTable, global::BelvoTor.BxIUserTable {
            /// <summary>
            /// Created on first read of Indexes. InitClassBxx puts this same list instance under
            /// the "BXINDEXES" extended property, so entries added later through Indexes are
            /// visible through that property as well.
            /// </summary>
            protected System.Collections.Generic.List<BelvoTor.BxIndexData> myIndexes;
            /// <summary>
            /// Created on first read of AlterTableNeededColumns. The same instance is stored under
            /// "BXALTERTABLENEEDED", so the property and the extended property always refer to one
            /// list.
            /// </summary>
            protected System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;
            
            /// <summary>
            /// Bound in InitClass for a new table, or looked up by name in InitVars after Clone or
            /// deserialization. It is null until one of those runs.
            /// </summary>
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnU_TORDENIALang;
            
            private global::System.Data.DataColumn columnU_TORDENIATrText;

            /// <summary>
            ///Property for the language code of the translation text.
            ///</summary>
            public System.Data.DataColumn LanguageCodeColumn {
                // Alias for U_TORDENIALangColumn under a descriptive name; it returns the same
                // DataColumn instance.
                get { return this.U_TORDENIALangColumn; }
            }

            /// <summary>
            ///Property for the translated text.
            ///</summary>
            public System.Data.DataColumn TranslatedTextColumn {
                // Alias for U_TORDENIATrTextColumn under a descriptive name; it returns the same
                // DataColumn instance.
                get { return this.U_TORDENIATrTextColumn; }
            }
            
            /// <summary>
            /// Lets foreach over the table yield typed rows. Each cast succeeds because
            /// NewRowFromBuilder makes every row this table creates a TranslationRow. Rows are
            /// produced lazily as the caller iterates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<TranslationRow> GetEnumerator() {
                foreach (TranslationRow item in this.Rows) {
                    yield return item;
                }
            }

            /// <summary>
            /// Empty hook that InitVars calls last, after the four column fields are rebound. An
            /// override can rebind any extra column fields here.
            /// </summary>
            public virtual void InitVarsBxx() {}
            /// <summary>
            /// Runs at the end of InitClass, once all columns exist, because it dereferences the
            /// column properties. ExtendedProperties is keyed, so Add with a key that is already
            /// present throws. Calling this twice on the same table, or on a table whose properties
            /// were already filled, therefore fails at the first duplicate key.
            /// </summary>
            public virtual void InitClassBxx() {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "Translation");
                this.ExtendedProperties.Add("BXTABLEID", "PMXQCTranslation");
                // Reading Indexes and AlterTableNeededColumns here creates both lists. The
                // extended properties then hold those live lists, not snapshots.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("USERTABLETYPE", "NOOBJECT");
                this.ExtendedProperties.Add("UT", "Y");
                    
                // Code and Name get edit sizes of 50 and 100, the same values InitClass sets as
                // their MaxLength.
                this.CodeColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.CodeColumn.ExtendedProperties.Add("BXEDITSIZE", 50);
                this.NameColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.NameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                // This is a table-level key, even though it is added after the column entries. The
                // order of the Add calls does not matter, only that each key is unique.
                this.ExtendedProperties.Add("BXTABLENAME", "PMXQCTRANSL");
                
                this.U_TORDENIALangColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                // The BXATTRID values, LanguageCode and TranslatedText, match the alias properties
                // LanguageCodeColumn and TranslatedTextColumn with the suffix Column removed.
                this.U_TORDENIALangColumn.ExtendedProperties.Add("BXATTRID","LanguageCode");
                // Edit size 100 matches the MaxLength of U_TORDENIALang.
                this.U_TORDENIALangColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.U_TORDENIATrTextColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION","");
                this.U_TORDENIATrTextColumn.ExtendedProperties.Add("BXATTRID","TranslatedText");
                // Edit size 100 matches the MaxLength of U_TORDENIATrText.
                this.U_TORDENIATrTextColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
            }

            /// <summary>
            /// Never returns null. The first call creates the list, and every later call returns
            /// that same instance.
            /// </summary>
            public System.Collections.Generic.List<BelvoTor.BxIndexData> Indexes {
                get {
                    if (this.myIndexes == null) {
                        this.myIndexes = new System.Collections.Generic.List<BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }
            /// <summary>
            /// Never returns null. The list is created on first access and then reused.
            /// </summary>
            public System.Collections.Generic.List<System.Data.DataColumn> AlterTableNeededColumns {
                get {
                    if (this.myAlterTableNeededColumns == null) {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            /// <summary>
            /// BeginInit and EndInit bracket InitClass, so the columns, the unique constraint and
            /// the InitClassBxx properties are set up as one initialization that completes at
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationDataTable() {
                this.TableName = "Translation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an untyped table. CaseSensitive, Locale and
            /// Namespace are copied only when they differ from the source table's DataSet, so
            /// otherwise they follow the DataSet this table joins. The source table must belong to
            /// a DataSet, or table.DataSet is null and the comparisons throw. This constructor
            /// neither creates columns nor binds the column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TranslationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. For example, en-US against en-US
                // counts as equal, so the locale is not copied.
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
            /// The base constructor rebuilds the schema and rows from the serialized data. InitVars
            /// then binds the column fields to the restored columns by name, so those columns must
            /// keep the names Code, Name, U_TORDENIALang and U_TORDENIATrText.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TranslationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the bound field, which is null until InitClass or InitVars has run.
            /// </summary>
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
            public global::System.Data.DataColumn U_TORDENIALangColumn {
                get {
                    return this.columnU_TORDENIALang;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn U_TORDENIATrTextColumn {
                get {
                    return this.columnU_TORDENIATrText;
                }
            }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that are still waiting for
            /// AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position. The Rows collection throws for an index outside
            /// 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationRow this[int index] {
                get {
                    return ((TranslationRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised by OnRowChanging after the base DataTable has handled the change, with the
            /// same action the base event carries.
            /// </summary>
            public event TranslationRowChangeEventHandler TranslationRowChanging;
            
            public event TranslationRowChangeEventHandler TranslationRowChanged;
            
            public event TranslationRowChangeEventHandler TranslationRowDeleting;
            
            public event TranslationRowChangeEventHandler TranslationRowDeleted;
            
            /// <summary>
            /// The row must come from this table, usually through NewTranslationRow, and must not
            /// already be in it. Rows.Add throws otherwise, and it also throws when Code is null or
            /// duplicated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTranslationRow(TranslationRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates and appends a row in one call. The array order must follow the column order
            /// in InitClass. For example, AddTranslationRow("A", "N", "L", "T") adds a row whose
            /// Code is "A", and calling it again with Code "A" throws ConstraintException because
            /// of the unique key on Code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationRow AddTranslationRow(string Code, string Name, string U_TORDENIALang, string U_TORDENIATrText) {
                TranslationRow rowTranslationRow = ((TranslationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        U_TORDENIALang,
                        U_TORDENIATrText};
                // A null element in ItemArray means no value, so the column falls back to its
                // default. For Code or Name, which disallow DBNull, Rows.Add then rejects the row.
                // A string longer than the column's MaxLength is rejected when it is assigned.
                rowTranslationRow.ItemArray = columnValuesArray;
                // Adding the row raises RowChanging and RowChanged with the Add action, so
                // TranslationRowChanging and TranslationRowChanged fire here.
                this.Rows.Add(rowTranslationRow);
                return rowTranslationRow;
            }
            
            /// <summary>
            /// Looks up the row through the primary key on Code that InitClass created. When no row
            /// matches, Find returns null and the cast keeps it null. Matching follows the table's
            /// CaseSensitive setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationRow FindByCode(string Code) {
                return ((TranslationRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema, without rows, into an instance made by
                // CreateInstance. InitVars then points the column fields at the clone's own
                // columns.
                TranslationDataTable cln = ((TranslationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable calls this when it needs a new instance of the same type, for example
                // while cloning. The public constructor runs, so InitClass and InitClassBxx run
                // for the new table.
                return new TranslationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual void InitVars() {
                // Each lookup is by name. A missing column leaves its field null rather than
                // throwing here.
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnU_TORDENIALang = base.Columns["U_TORDENIALang"];
                this.columnU_TORDENIATrText = base.Columns["U_TORDENIATrText"];
                this.InitVarsBxx();
            }
            /// <summary>
            /// Builds the schema for a new table. The columns are added in the order Code, Name,
            /// U_TORDENIALang, U_TORDENIATrText, which AddTranslationRow's value array depends on.
            /// InitClassBxx runs last because it reads the column properties set above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                #region Standard
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_TORDENIALang = new global::System.Data.DataColumn("U_TORDENIALang", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIALang);
                this.columnU_TORDENIATrText = new global::System.Data.DataColumn("U_TORDENIATrText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU_TORDENIATrText);
                // Passing true makes this unique constraint the table's primary key. FindByCode
                // relies on that key, and it also rejects a second row with the same Code.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Translation_1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                // A Code longer than 50 characters is rejected when it is assigned, and the same
                // rule applies to Name beyond 100 characters.
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                // The captions give display text. Lookups by name still use U_TORDENIALang and
                // U_TORDENIATrText.
                this.columnU_TORDENIALang.Caption = "Language Code";
                this.columnU_TORDENIALang.MaxLength = 100;
                this.columnU_TORDENIATrText.Caption = "Translated Text";
                this.columnU_TORDENIATrText.MaxLength = 100;
                this.InitClassBxx();
                #endregion
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TranslationRow NewTranslationRow() {
                // Returns a detached row with default values. It is not part of the table until
                // AddTranslationRow adds it.
                return ((TranslationRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // DataTable uses this for every new row, so every row in this table is a
                // TranslationRow. The casts in the indexer, the enumerator and the event overrides
                // depend on that.
                return new TranslationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells DataTable which row type this table creates.
                return typeof(TranslationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handling runs first, so subscribers to the untyped RowChanged event are
                // notified before the typed event fires. The null check skips building event
                // arguments when nobody has subscribed.
                base.OnRowChanged(e);
                if ((this.TranslationRowChanged != null)) {
                    this.TranslationRowChanged(this, new TranslationRowChangeEvent(((TranslationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // The base handling runs first, and then subscribers to the typed
                // TranslationRowChanging event receive the same row and action.
                base.OnRowChanging(e);
                if ((this.TranslationRowChanging != null)) {
                    this.TranslationRowChanging(this, new TranslationRowChangeEvent(((TranslationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Raised after a row has been marked deleted. The row is still in Rows with state
                // Deleted until AcceptChanges.
                base.OnRowDeleted(e);
                if ((this.TranslationRowDeleted != null)) {
                    this.TranslationRowDeleted(this, new TranslationRowChangeEvent(((TranslationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // The base handling runs first, and then the typed TranslationRowDeleting event
                // fires before the row is marked deleted.
                base.OnRowDeleting(e);
                if ((this.TranslationRowDeleting != null)) {
                    this.TranslationRowDeleting(this, new TranslationRowChangeEvent(((TranslationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTranslationRow(TranslationRow row) {
                // Rows.Remove deletes the row and accepts that change at once, so the row leaves
                // the table entirely instead of staying as a pending deletion. The Deleting and
                // Deleted events still fire, and a row that is not in this table makes the call
                // throw.
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591

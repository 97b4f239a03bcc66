namespace RennoVo {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml;
    using BelvoTor;
    using System.Xml.Serialization;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SoldaRen: DataSet, BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ValidValueLibraryDataTable: DataTable, BxIUserTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveValidValueLibraryRow(ValidValueLibraryRow row) {
                // Removes the row from the collection outright. It is not left in the Deleted
                // state, so no delete is recorded for a later update.
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type for this table. As a side effect it may add the whole
            /// DataSet schema to xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRen ds = new SoldaRen();
                // Allows any number of XML Schema elements, from none up to unbounded, with lax
                // validation.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The diffgram element is required once, since MinOccurs is 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the namespace of a fresh SoldaRen instance, so it follows whatever
                // namespace that instance is built with.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ValidValueLibraryDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When a schema with this target namespace is already in the set, each one is
                // written out and compared byte by byte with the DataSet schema, so the same
                // schema is not added twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncate before each write so bytes from a longer earlier candidate
                            // cannot trail into this comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Unequal lengths rule out a match without reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams advance together, and the loop stops at the first
                                // pair of unequal bytes or at the end of s1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The type is then
                                // returned without adding the DataSet schema to the set again.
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
                // Reached when the namespace is absent or no schema under it matched, so the
                // DataSet schema is added here.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ValidValueLibraryRow: DataRow, BxIDataRow {
            
            private ValidValueLibraryDataTable tableValidValueLibrary;

			/// <summary>
			/// The SBO wrappers below read through the internal typed properties. A null column
			/// counts as empty. A stored value that fails the typed cast raises
			/// StrongTypingException and is also reported as empty rather than thrown.
			/// </summary>
			public bool IsCanceledSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.CanceledColumn) || BxCoreUtility.IsEmpty(this.CanceledSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// Null reads as false. The flag is stored as a string, so writes go through
			/// BoolToString and reads through BoolParse.
			/// </summary>
			public bool CanceledSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.CanceledColumn)) {
						return false;
					}
					else {
						return BxCoreUtility.BoolParse(this.Canceled);
					}
				}
				set {
					this.Canceled = BxCoreUtility.BoolToString(value);
				}
			}
			public bool IsCodeSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.CodeColumn) || BxCoreUtility.IsEmpty(this.CodeSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// Null reads as null, not as an empty string.
			/// </summary>
			public string CodeSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.CodeColumn)) {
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
			public bool IsCreateDateSBONull() {
				return this.IsCreateDateNull();
			}
			public bool IsCreateDateSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.CreateDateColumn) || BxCoreUtility.IsEmpty(this.CreateDateSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// Null reads as the BxCoreUtility.NULL_Date marker, so callers compare against that
			/// value rather than testing for null.
			/// </summary>
			public System.DateTime CreateDateSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.CreateDateColumn)) {
						return BxCoreUtility.NULL_Date;
					}
					else {
						return this.CreateDate;
					}
				}
				set {
					this.CreateDate = value;
				}
			}
			public bool IsCreateTimeSBONull() {
				return this.IsCreateTimeNull();
			}
			public bool IsCreateTimeSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.CreateTimeColumn) || BxCoreUtility.IsEmpty(this.CreateTimeSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// Null yields a default BxTime. The setter stores the value's short integer form in a
			/// short column.
			/// </summary>
			public global::BelvoTor.BxTime CreateTimeSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.CreateTimeColumn)) {
						return new global::BelvoTor.BxTime();
					}
					else {
						return new global::BelvoTor.BxTime(this.CreateTime);
					}
				}
				set {
					this.CreateTime = value.SBOInternalFormatShortInteger;
				}
			}
			public bool IsDataSourceSBONull() {
				return this.IsDataSourceNull();
			}
			public bool IsDataSourceSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.DataSourceColumn) || BxCoreUtility.IsEmpty(this.DataSourceSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			public string DataSourceSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.DataSourceColumn)) {
						return null;
					}
					else {
						return this.DataSource;
					}
				}
				set {
					this.DataSource = value;
				}
			}
			public bool IsDocEntrySBONull() {
				return this.IsDocEntryNull();
			}
			public bool IsDocEntrySBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.DocEntryColumn) || BxCoreUtility.IsEmpty(this.DocEntrySBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// Null reads as the BxCoreUtility.NULL_Int marker.
			/// </summary>
			public int DocEntrySBO {
				get {
					if (IsNull(this.tableValidValueLibrary.DocEntryColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.DocEntry;
					}
				}
				set {
					this.DocEntry = value;
				}
			}
			public bool IsLogInstSBONull() {
				return this.IsLogInstNull();
			}
			public bool IsLogInstSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.LogInstColumn) || BxCoreUtility.IsEmpty(this.LogInstSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			public int LogInstSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.LogInstColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.LogInst;
					}
				}
				set {
					this.LogInst = value;
				}
			}
			public bool IsNameSBONull() {
				return this.IsNameNull();
			}
			public bool IsNameSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.NameColumn) || BxCoreUtility.IsEmpty(this.NameSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			public string NameSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.NameColumn)) {
						return null;
					}
					else {
						return this.Name;
					}
				}
				set {
					this.Name = value;
				}
			}
			public bool IsObjectSBONull() {
				return this.IsObjectNull();
			}
			public bool IsObjectSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.ObjectColumn) || BxCoreUtility.IsEmpty(this.ObjectSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			public string ObjectSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.ObjectColumn)) {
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

			/// <summary>
			/// Remark reads and writes the U_TORDENIARemark column.
			/// </summary>
			public bool IsRemarkNull() {
				return this.IsU_TORDENIARemarkNull();
			}
			public bool IsRemarkEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.U_TORDENIARemarkColumn) || BxCoreUtility.IsEmpty(this.Remark));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// Null reads as null.
			/// </summary>
			public string Remark {
				get {
					if (IsNull(this.tableValidValueLibrary.U_TORDENIARemarkColumn)) {
						return null;
					}
					else {
						return this.U_TORDENIARemark;
					}
				}
				set {
					this.U_TORDENIARemark = value;
				}
			}
			public bool IsTransferredSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.TransferedColumn) || BxCoreUtility.IsEmpty(this.TransferredSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// The value is stored in the column spelled Transfered. Null reads as false.
			/// </summary>
			public bool TransferredSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.TransferedColumn)) {
						return false;
					}
					else {
						return BxCoreUtility.BoolParse(this.Transfered);
					}
				}
				set {
					this.Transfered = BxCoreUtility.BoolToString(value);
				}
			}
			public bool IsUpdateDateSBONull() {
				return this.IsUpdateDateNull();
			}
			public bool IsUpdateDateSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.UpdateDateColumn) || BxCoreUtility.IsEmpty(this.UpdateDateSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// Null reads as the BxCoreUtility.NULL_Date marker.
			/// </summary>
			public System.DateTime UpdateDateSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.UpdateDateColumn)) {
						return BxCoreUtility.NULL_Date;
					}
					else {
						return this.UpdateDate;
					}
				}
				set {
					this.UpdateDate = value;
				}
			}
			public bool IsUserSignSBONull() {
				return this.IsUserSignNull();
			}
			public bool IsUserSignSBOEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.UserSignColumn) || BxCoreUtility.IsEmpty(this.UserSignSBO));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			/// <summary>
			/// Null reads as the BxCoreUtility.NULL_Int marker.
			/// </summary>
			public int UserSignSBO {
				get {
					if (IsNull(this.tableValidValueLibrary.UserSignColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.UserSign;
					}
				}
				set {
					this.UserSign = value;
				}
			}

			/// <summary>
			/// ValueNameTransKey reads and writes the U_TORDENIAValNmTK column.
			/// </summary>
			public bool IsValueNameTransKeyNull() {
				return this.IsU_TORDENIAValNmTKNull();
			}
			public bool IsValueNameTransKeyEmpty() {
				try {
					return (IsNull(this.tableValidValueLibrary.U_TORDENIAValNmTKColumn) || BxCoreUtility.IsEmpty(this.ValueNameTransKey));
				}
				catch(System.Data.StrongTypingException) {
					return true;
				}
			}
			public string ValueNameTransKey {
				get {
					if (IsNull(this.tableValidValueLibrary.U_TORDENIAValNmTKColumn)) {
						return null;
					}
					else {
						return this.U_TORDENIAValNmTK;
					}
				}
				set {
					this.U_TORDENIAValNmTK = value;
				}
			}
			
			/// <summary>
			/// Caches the owning table so the accessors can reach its columns. The cast throws if
			/// the row is built for any other table type.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ValidValueLibraryRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
                this.tableValidValueLibrary = ((ValidValueLibraryDataTable)(this.Table));
			}
			
			/// <summary>
			/// A DBNull value fails the string cast and is rethrown as StrongTypingException. Check
			/// IsCanceledNull or use CanceledSBO to avoid the exception.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string Canceled {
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
			/// Unboxing DBNull to DateTime throws, which surfaces here as StrongTypingException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal System.DateTime CreateDate {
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
			/// The column is read as a boxed short. Any other stored numeric type also fails the
			/// cast.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal short CreateTime {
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string DataSource {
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
			/// The value must be stored as a boxed int, because unboxing a different numeric type
			/// throws.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int DocEntry {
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int LogInst {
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string Object {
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIARemark {
				get {
					try {
                        return ((string)(this[this.tableValidValueLibrary.U_TORDENIARemarkColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIARemark\' in table \'ValidValueLibrary\' is DBNull.", e);
					}
				}
				set {
                    this[this.tableValidValueLibrary.U_TORDENIARemarkColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string Transfered {
				get {
					try {
                        return ((string)(this[this.tableValidValueLibrary.TransferedColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Transfered\' in table \'ValidValueLibrary\' is DBNull.", e);
					}
				}
				set {
                    this[this.tableValidValueLibrary.TransferedColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal System.DateTime UpdateDate {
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int UserSign {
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_TORDENIAValNmTK {
				get {
					try {
                        return ((string)(this[this.tableValidValueLibrary.U_TORDENIAValNmTKColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'U_TORDENIAValNmTK\' in table \'ValidValueLibrary\' is DBNull.", e);
					}
				}
				set {
                    this[this.tableValidValueLibrary.U_TORDENIAValNmTKColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCanceledNull() {
                return this.IsNull(this.tableValidValueLibrary.CanceledColumn);
			}
			
			/// <summary>
			/// Writes DBNull, which the Is...Null checks and the SBO getters treat as null.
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCreateDateNull() {
                return this.IsNull(this.tableValidValueLibrary.CreateDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCreateDateNull() {
                this[this.tableValidValueLibrary.CreateDateColumn] = global::System.Convert.DBNull;
			}
			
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
			public bool IsU_TORDENIARemarkNull() {
                return this.IsNull(this.tableValidValueLibrary.U_TORDENIARemarkColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_TORDENIARemarkNull() {
                this[this.tableValidValueLibrary.U_TORDENIARemarkColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsTransferedNull() {
                return this.IsNull(this.tableValidValueLibrary.TransferedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetTransferedNull() {
                this[this.tableValidValueLibrary.TransferedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsUpdateDateNull() {
                return this.IsNull(this.tableValidValueLibrary.UpdateDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetUpdateDateNull() {
                this[this.tableValidValueLibrary.UpdateDateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsUserSignNull() {
                return this.IsNull(this.tableValidValueLibrary.UserSignColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetUserSignNull() {
                this[this.tableValidValueLibrary.UserSignColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_TORDENIAValNmTKNull() {
                return this.IsNull(this.tableValidValueLibrary.U_TORDENIAValNmTKColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_TORDENIAValNmTKNull() {
                this[this.tableValidValueLibrary.U_TORDENIAValNmTKColumn] = global::System.Convert.DBNull;
			}

            /// <summary>
            /// The explicit interface member exposes DataRow.RowState through BxIDataRow.
            /// </summary>
            System.Data.DataRowState BxIDataRow.RowState {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
		public partial class BatchNumbersOBTNDataTable : DataTable{

			
		#region Extended Properties

		protected System.Collections.Generic.List<BxIndexData> myIndexes;
		protected System.Collections.Generic.List<DataColumn> myAlterTableNeededColumns;

			public virtual void InitVarsBxx() {
              	;
			}
			/// <summary>
			/// Registers the Bx metadata on the table and its columns. ExtendedProperties rejects
			/// duplicate keys, so a second call on the same table throws ArgumentException. The
			/// column fields must already be assigned before this runs.
			/// </summary>
			public virtual void InitClassBxx() {
				this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
				this.ExtendedProperties.Add("BXDESCRIPTION", "BatchNumbersOBTN");
				this.ExtendedProperties.Add("BXTABLEID", "SAPB1BatchNumbersOBTN");
                // Stores the list itself rather than a copy, so indexes added later through
                // Indexes are visible under this key.
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OBTN");

				// BXATTRID gives the attribute name exposed for a column. It matches the
				// *SBOColumn aliases, for example DistNumber maps to BatchNumber.
				this.columnAbsEntry.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
				this.columnAbsEntry.ExtendedProperties.Add("BXATTRID", "AbsEntry");
				this.columnAbsEntry.ExtendedProperties.Add("BXEDITSIZE", 8); 
				this.columnAbsEntry.ExtendedProperties.Add("BXDBNUM", "Y");
                this.columnAbsEntry.ExtendedProperties.Add("SBOFIELD", "Y");

				this.columnDistNumber.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
				this.columnDistNumber.ExtendedProperties.Add("BXATTRID", "BatchNumber");
				this.columnDistNumber.ExtendedProperties.Add("BXEDITSIZE", 100); 
                this.columnDistNumber.ExtendedProperties.Add("SBOFIELD", "Y");

				this.columnExpDate.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
				this.columnExpDate.ExtendedProperties.Add("BXATTRID", "ExpiryDate");
				this.columnExpDate.ExtendedProperties.Add("BXEDITSIZE", 8); 
				this.columnExpDate.ExtendedProperties.Add("BXDBDATE", "Y");
                this.columnExpDate.ExtendedProperties.Add("SBOFIELD", "Y");

				this.columnItemCode.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
				this.columnItemCode.ExtendedProperties.Add("BXATTRID", "ItemCode");
				this.columnItemCode.ExtendedProperties.Add("BXEDITSIZE", 100); 
                this.columnItemCode.ExtendedProperties.Add("SBOFIELD", "Y");
			}

			/// <summary>
			/// Created on first access, so this is never null. Every call returns the same list
			/// instance.
			/// </summary>
			public System.Collections.Generic.List<BxIndexData> Indexes {
				get {
					if (this.myIndexes == null) {
						this.myIndexes = new System.Collections.Generic.List<BxIndexData>();
					}
					return this.myIndexes;
				}
			}
			/// <summary>
			/// Created lazily in the same way as Indexes.
			/// </summary>
			public System.Collections.Generic.List<DataColumn> AlterTableNeededColumns {
				get {
					if (this.myAlterTableNeededColumns == null) {
						this.myAlterTableNeededColumns = new System.Collections.Generic.List<DataColumn>();
					}
					return this.myAlterTableNeededColumns;
				}
			}
		#endregion             

            private DataColumn columnAbsEntry;
            
            private DataColumn columnDistNumber;
            
            private DataColumn columnExpDate;
            
            private DataColumn columnItemCode;
            
            /// <summary>
            /// BeginInit and EndInit bracket InitClass so the column setup is applied as a single
            /// initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public BatchNumbersOBTNDataTable() {
				this.TableName = "BatchNumbersOBTN";
                this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
            
            /// <summary>
            /// The table must belong to a DataSet, because table.DataSet is read without a null
            /// check. Case sensitivity, locale and namespace are copied only when they differ from
            /// the DataSet, so otherwise the values inherited from it stay in effect. Locales are
            /// compared by name. No columns or rows are copied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchNumbersOBTNDataTable(DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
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
			/// After deserialization the columns already exist, so only InitVars runs to rebind the
			/// column fields. InitClass would add them a second time.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected BatchNumbersOBTNDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn AbsEntryColumn {
				get {
					return this.columnAbsEntry;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn DistNumberColumn {
				get {
					return this.columnDistNumber;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ExpDateColumn {
				get {
					return this.columnExpDate;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ItemCodeColumn {
				get {
					return this.columnItemCode;
				}
			}

            /// <summary>
            /// These *SBOColumn properties are aliases that return the same DataColumn instances as
            /// the properties above.
            /// </summary>
            public System.Data.DataColumn AbsEntrySBOColumn {
				get {
					return this.AbsEntryColumn;
				}
			}
				public System.Data.DataColumn BatchNumberSBOColumn {
				get {
					return this.DistNumberColumn;
				}
			}
				public System.Data.DataColumn ExpiryDateSBOColumn {
				get {
					return this.ExpDateColumn;
				}
			}
				public System.Data.DataColumn ItemCodeSBOColumn {
				get {
					return this.ItemCodeColumn;
				}
			}
			
			/// <summary>
			/// Enumerates lazily. Each row is cast, so a row of another type throws
			/// InvalidCastException, and changing Rows during the enumeration throws as well.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<BatchNumbersOBTNRow> GetEnumerator() {
                foreach (BatchNumbersOBTNRow row in this.Rows) {
                    yield return row;
                }
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			/// <summary>
			/// Throws IndexOutOfRangeException outside the range 0 to Count minus 1, and
			/// InvalidCastException for a row of another type.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public BatchNumbersOBTNRow this[int index] {
				get {
					return ((BatchNumbersOBTNRow)(this.Rows[index]));
				}
            }
        }

    }
}

 /*
  * Defines the Log table of a typed DataSet, where each row is one log entry with document, item,
  * timing, message and user columns. LogDataTable supplies the XML schema that the
  * XmlSchemaProvider attribute points the serializer to: a wildcard complex type, plus the whole
  * TxDataSet schema added to the caller's schema set unless a byte-identical copy is already
  * there. LogRow is built in three layers over the columns. Internal casting accessors turn a
  * DBNull cast failure into StrongTypingException, and IsXNull/SetXNull methods test or clear a
  * column. Public friendly-named properties check for null first and return a fallback value
  * instead of throwing, and IsXEmpty methods combine that null check with BxCoreUtility.IsEmpty.
  */
 namespace TxDataSets {
	using System.Diagnostics;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System;
    using System.Xml.Serialization;
	using BelvoTor;
	using System.Data;
	
	public partial class TxDataSet : DataSet, BxIDataSet {

		[Serializable()]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public partial class LogDataTable : DataTable, BxIUserTable {

			/// <summary>
			/// Named by the XmlSchemaProvider attribute on LogDataTable, so XML serialization calls
			/// it to describe the table. It returns a wildcard complex type, and as a side effect
			/// it may add the full TxDataSet schema to xs so that the type's content can be
			/// resolved against it.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static new System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
				System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
				System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
				// A throwaway TxDataSet instance is created only to read its Namespace and
				// serializable schema; no rows or tables from it are used.
				TxDataSet ds = new TxDataSet();
				// The first wildcard accepts zero to any number of elements from the XML Schema
				// namespace, with decimal.MaxValue standing for unbounded. Lax processing
				// validates them only where a matching declaration is known.
				System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				// The second wildcard takes elements from the diffgram namespace. MinOccurs is set
				// to 1 and MaxOccurs is left at its default, so exactly one such element is
				// expected after the schema elements.
				System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				// Two fixed-value attributes record the dataset namespace and the table type name,
				// so the serialized type identifies which typed table it belongs to.
				System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "LogDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				// The schema's target namespace is the key used both to look for existing schemas
				// in xs and, at the end, to decide what gets added.
				System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				// Comparison is only needed when xs already holds schemas in the same target
				// namespace; otherwise control falls straight through to the Add below.
				if (xs.Contains(dsSchema.TargetNamespace)) {
					// Both schemas are serialized to in-memory byte streams and compared byte by
					// byte, because XmlSchema objects are not compared by content.
					System.IO.MemoryStream s1 = new System.IO.MemoryStream();
					System.IO.MemoryStream s2 = new System.IO.MemoryStream();
					try {
						dsSchema.Write(s1);
						// Every schema in xs that shares the target namespace is a candidate. The
						// first one that matches ends the method early.
						for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
							// s2 is reused for every candidate, so it is truncated first.
							// Otherwise bytes from a longer earlier candidate would remain after
							// the new content and change both the length and the comparison.
							s2.SetLength(0);
							schema.Write(s2);
							// Equal length is checked before any byte reading as a cheap filter.
							// Schemas of different sizes are skipped without a scan.
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								// The empty-bodied loop does all its work in the condition: each
								// pass reads one byte from each stream and advances both positions
								// together.
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								// Returning here leaves xs unchanged, so calling the method
								// repeatedly with the same set does not register the same schema
								// twice.
								if ((s1.Position == s1.Length)) {
									return type;
								}
							}
						}
					}
					finally {
						// The finally block runs on the early return as well, so both memory
						// streams are closed whichever way the comparison ends.
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				// This is reached when no schema with the target namespace was present, or when
				// none of them matched in length and bytes. For example, the first call with an
				// empty set adds the schema, and a second call with that same set returns at the
				// match above.
				xs.Add(dsSchema);
				return type;
			}
		}
		
		public partial class LogRow : DataRow, BxIDataRow {
			
			/// <summary>
			/// Cached typed parent table. Every accessor below goes through it to reach its column
			/// object instead of looking columns up by name.
			/// </summary>
			private LogDataTable tableLog;

			/// <summary>
			/// Rows are meant to be created by the table through a DataRowBuilder, so the
			/// constructor is internal.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal LogRow(System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The cast assumes the row belongs to a LogDataTable; a row built for any other
				// table type would throw InvalidCastException here.
				this.tableLog = ((LogDataTable)(this.Table));
			}

			/// <summary>
			/// Code and Name are cast without a try block. If either holds DBNull, the caller gets
			/// a plain InvalidCastException rather than the StrongTypingException the other columns
			/// raise.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Code {
				get {
					return ((string)(this[this.tableLog.CodeColumn]));
				}
				set {
					this[this.tableLog.CodeColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name {
				get {
					return ((string)(this[this.tableLog.NameColumn]));
				}
				set {
					this[this.tableLog.NameColumn] = value;
				}
			}
			
			/// <summary>
			/// From here on, the internal raw accessors share one pattern. The getter casts the
			/// boxed column value, and a failed cast (DBNull being the case the message names) is
			/// rethrown as StrongTypingException with the original as the inner exception. The
			/// setter writes straight to the column.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPAONam {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPAONamColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPAONam\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPAONamColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPAOVer {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPAOVerColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPAOVer\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPAOVerColumn] = value;
				}
			}

			/// <summary>
			/// Unboxing needs the stored object to be a boxed DateTime exactly. DBNull fails the
			/// cast and is reported through the StrongTypingException below.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal System.DateTime U_BXPDate {
				get {
					try {
						return ((DateTime)(this[this.tableLog.U_BXPDateColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPDate\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPDateColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPDev {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPDevColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPDev\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPDevColumn] = value;
				}
			}

			/// <summary>
			/// Unboxing to int needs a boxed Int32, so any other stored type, as well as DBNull,
			/// ends in the StrongTypingException with this message.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_BXPDocEn {
				get {
					try {
						return ((int)(this[this.tableLog.U_BXPDocEnColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPDocEn\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPDocEnColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_BXPDocNm {
				get {
					try {
						return ((int)(this[this.tableLog.U_BXPDocNmColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPDocNm\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPDocNmColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_BXPDocTy {
				get {
					try {
						return ((int)(this[this.tableLog.U_BXPDocTyColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPDocTy\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPDocTyColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPItmCd {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPItmCdColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPItmCd\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPItmCdColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_BXPLnNum {
				get {
					try {
						return ((int)(this[this.tableLog.U_BXPLnNumColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPLnNum\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPLnNumColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPMsg {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPMsgColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPMsg\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPMsgColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_BXPMilSc {
				get {
					try {
						return ((int)(this[this.tableLog.U_BXPMilScColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPMilSc\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPMilScColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPOptID {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPOptIDColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPOptID\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPOptIDColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPPars {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPParsColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPPars\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPParsColumn] = value;
				}
			}

			/// <summary>
			/// Price and Quantity unbox to decimal and follow the same
			/// DBNull-to-StrongTypingException path as the other raw accessors.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal U_BXPPrice {
				get {
					try {
						return ((decimal)(this[this.tableLog.U_BXPPriceColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPPrice\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPPriceColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal decimal U_BXPQty {
				get {
					try {
						return ((decimal)(this[this.tableLog.U_BXPQtyColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPQty\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPQtyColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPRes {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPResColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPRes\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPResColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal int U_BXPSec {
				get {
					try {
						return ((int)(this[this.tableLog.U_BXPSecColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPSec\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPSecColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPStack {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPStackColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPStack\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPStackColumn] = value;
				}
			}

			/// <summary>
			/// The time column is held as a short. The public Time property converts it to and from
			/// BxTime.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal short U_BXPTime {
				get {
					try {
						return ((short)(this[this.tableLog.U_BXPTimeColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPTime\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPTimeColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPType {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPTypeColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPType\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPTypeColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal string U_BXPUsrNm {
				get {
					try {
						return ((string)(this[this.tableLog.U_BXPUsrNmColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'U_BXPUsrNm\' in table \'Log\' is DBNull.", e);
					}
				}
				set {
					this[this.tableLog.U_BXPUsrNmColumn] = value;
				}
			}

			/// <summary>
			/// Each IsXNull/SetXNull pair works on one column. SetXNull stores Convert.DBNull,
			/// after which the matching raw getter throws and the public property returns its
			/// fallback value.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPAONamNull() {
				return this.IsNull(this.tableLog.U_BXPAONamColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPAONamNull() {
				this[this.tableLog.U_BXPAONamColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPAOVerNull() {
				return this.IsNull(this.tableLog.U_BXPAOVerColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPAOVerNull() {
				this[this.tableLog.U_BXPAOVerColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPDateNull() {
				return this.IsNull(this.tableLog.U_BXPDateColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPDateNull() {
				this[this.tableLog.U_BXPDateColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPDevNull() {
				return this.IsNull(this.tableLog.U_BXPDevColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPDevNull() {
				this[this.tableLog.U_BXPDevColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPDocEnNull() {
				return this.IsNull(this.tableLog.U_BXPDocEnColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPDocEnNull() {
				this[this.tableLog.U_BXPDocEnColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPDocNmNull() {
				return this.IsNull(this.tableLog.U_BXPDocNmColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPDocNmNull() {
				this[this.tableLog.U_BXPDocNmColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPDocTyNull() {
				return this.IsNull(this.tableLog.U_BXPDocTyColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPDocTyNull() {
				this[this.tableLog.U_BXPDocTyColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPItmCdNull() {
				return this.IsNull(this.tableLog.U_BXPItmCdColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPItmCdNull() {
				this[this.tableLog.U_BXPItmCdColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPLnNumNull() {
				return this.IsNull(this.tableLog.U_BXPLnNumColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPLnNumNull() {
				this[this.tableLog.U_BXPLnNumColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPMsgNull() {
				return this.IsNull(this.tableLog.U_BXPMsgColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPMsgNull() {
				this[this.tableLog.U_BXPMsgColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPMilScNull() {
				return this.IsNull(this.tableLog.U_BXPMilScColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPMilScNull() {
				this[this.tableLog.U_BXPMilScColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPOptIDNull() {
				return this.IsNull(this.tableLog.U_BXPOptIDColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPOptIDNull() {
				this[this.tableLog.U_BXPOptIDColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPParsNull() {
				return this.IsNull(this.tableLog.U_BXPParsColumn);
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetU_BXPParsNull() {
				this[this.tableLog.U_BXPParsColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsU_BXPPriceNull() {
				return this.IsNull(this.tableLog.U_BXPPriceColumn);
			}
			
			/// <summary>
			/// Public layer: each column gets an IsXNull that delegates to the raw null test, an
			/// IsXEmpty, and a friendly-named property that never lets StrongTypingException escape
			/// for a null column.
			/// </summary>
			public bool IsAddOnNameNull() {
				return this.IsU_BXPAONamNull();
			}
			
			/// <summary>
			/// Because of the short-circuit, a DBNull column returns true without reading the
			/// value. Otherwise the value read through AddOnName goes to BxCoreUtility.IsEmpty, and
			/// any StrongTypingException raised on the way is also treated as empty.
			/// </summary>
			public bool IsAddOnNameEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPAONamColumn) || (BxCoreUtility.IsEmpty(AddOnName)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// The getter tests the column for null before calling the raw accessor, so a DBNull
			/// column reads as null instead of throwing. The setter passes the value through
			/// unchanged.
			/// </summary>
			public string AddOnName {
				get {
					if (IsNull(tableLog.U_BXPAONamColumn)) {
						return null;
					}
					else {
						return this.U_BXPAONam;
					}
				}
				set {
					this.U_BXPAONam = value;
				}
			}
			
			public bool IsAddOnVersionNull() {
				return this.IsU_BXPAOVerNull();
			}
			
			public bool IsAddOnVersionEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPAOVerColumn) || (BxCoreUtility.IsEmpty(AddOnVersion)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Same null-to-null mapping as AddOnName, here for the version column.
			/// </summary>
			public string AddOnVersion {
				get {
					if (IsNull(tableLog.U_BXPAOVerColumn)) {
						return null;
					}
					else {
						return this.U_BXPAOVer;
					}
				}
				set {
					this.U_BXPAOVer = value;
				}
			}
			
			public bool IsDateNull() {
				return this.IsU_BXPDateNull();
			}
			
			public bool IsDateEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPDateColumn) || (BxCoreUtility.IsEmpty(Date)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// A DBNull date reads as BxCoreUtility.NULL_Date. To tell a stored date equal to that
			/// value apart from a null one, use IsDateNull.
			/// </summary>
			public DateTime Date {
				get {
					if (IsNull(tableLog.U_BXPDateColumn)) {
						return BxCoreUtility.NULL_Date;
					}
					else {
						return this.U_BXPDate;
					}
				}
				set {
					this.U_BXPDate = value;
				}
			}
			
			public bool IsDeviceNull() {
				return this.IsU_BXPDevNull();
			}
			
			public bool IsDeviceEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPDevColumn) || (BxCoreUtility.IsEmpty(Device)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Device maps a DBNull column to null, like the other string properties.
			/// </summary>
			public string Device {
				get {
					if (IsNull(tableLog.U_BXPDevColumn)) {
						return null;
					}
					else {
						return this.U_BXPDev;
					}
				}
				set {
					this.U_BXPDev = value;
				}
			}
			
			public bool IsDocEntryNull() {
				return this.IsU_BXPDocEnNull();
			}
			
			public bool IsDocEntryEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPDocEnColumn) || (BxCoreUtility.IsEmpty(DocEntry)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// A DBNull column reads as BxCoreUtility.NULL_Int. The same fallback is used by
			/// DocNumber, DocType, LineNumber, MilliSeconds and Seconds, so only the IsXNull
			/// methods can distinguish null from a stored value equal to it.
			/// </summary>
			public int DocEntry {
				get {
					if (IsNull(tableLog.U_BXPDocEnColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.U_BXPDocEn;
					}
				}
				set {
					this.U_BXPDocEn = value;
				}
			}
			
			public bool IsDocNumberNull() {
				return this.IsU_BXPDocNmNull();
			}
			
			public bool IsDocNumberEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPDocNmColumn) || (BxCoreUtility.IsEmpty(DocNumber)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Same NULL_Int fallback as DocEntry, for the document number column.
			/// </summary>
			public int DocNumber {
				get {
					if (IsNull(tableLog.U_BXPDocNmColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.U_BXPDocNm;
					}
				}
				set {
					this.U_BXPDocNm = value;
				}
			}
			
			public bool IsDocTypeNull() {
				return this.IsU_BXPDocTyNull();
			}
			
			public bool IsDocTypeEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPDocTyColumn) || (BxCoreUtility.IsEmpty(DocType)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Same NULL_Int fallback as DocEntry, for the document type column.
			/// </summary>
			public int DocType {
				get {
					if (IsNull(tableLog.U_BXPDocTyColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.U_BXPDocTy;
					}
				}
				set {
					this.U_BXPDocTy = value;
				}
			}
			
			public bool IsItemCodeNull() {
				return this.IsU_BXPItmCdNull();
			}
			
			public bool IsItemCodeEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPItmCdColumn) || (BxCoreUtility.IsEmpty(ItemCode)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// ItemCode returns null for a DBNull column; the setter writes through the internal
			/// accessor.
			/// </summary>
			public string ItemCode {
				get {
					if (IsNull(tableLog.U_BXPItmCdColumn)) {
						return null;
					}
					else {
						return this.U_BXPItmCd;
					}
				}
				set {
					this.U_BXPItmCd = value;
				}
			}
			
			public bool IsLineNumberNull() {
				return this.IsU_BXPLnNumNull();
			}
			
			public bool IsLineNumberEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPLnNumColumn) || (BxCoreUtility.IsEmpty(LineNumber)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Same NULL_Int fallback as DocEntry, for the line number column.
			/// </summary>
			public int LineNumber {
				get {
					if (IsNull(tableLog.U_BXPLnNumColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.U_BXPLnNum;
					}
				}
				set {
					this.U_BXPLnNum = value;
				}
			}
			
			public bool IsMessageNull() {
				return this.IsU_BXPMsgNull();
			}
			
			public bool IsMessageEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPMsgColumn) || (BxCoreUtility.IsEmpty(Message)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Message maps DBNull to null; the setter stores whatever string it is given.
			/// </summary>
			public string Message {
				get {
					if (IsNull(tableLog.U_BXPMsgColumn)) {
						return null;
					}
					else {
						return this.U_BXPMsg;
					}
				}
				set {
					this.U_BXPMsg = value;
				}
			}
			
			public bool IsMilliSecondsNull() {
				return this.IsU_BXPMilScNull();
			}
			
			public bool IsMilliSecondsEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPMilScColumn) || (BxCoreUtility.IsEmpty(MilliSeconds)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Same NULL_Int fallback as DocEntry, for the millisecond column.
			/// </summary>
			public int MilliSeconds {
				get {
					if (IsNull(tableLog.U_BXPMilScColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.U_BXPMilSc;
					}
				}
				set {
					this.U_BXPMilSc = value;
				}
			}
			
			public bool IsOptionalIDNull() {
				return this.IsU_BXPOptIDNull();
			}
			
			public bool IsOptionalIDEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPOptIDColumn) || (BxCoreUtility.IsEmpty(OptionalID)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// OptionalID maps DBNull to null, like the other string properties.
			/// </summary>
			public string OptionalID {
				get {
					if (IsNull(tableLog.U_BXPOptIDColumn)) {
						return null;
					}
					else {
						return this.U_BXPOptID;
					}
				}
				set {
					this.U_BXPOptID = value;
				}
			}
			
			public bool IsParametersNull() {
				return this.IsU_BXPParsNull();
			}
			
			public bool IsParametersEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPParsColumn) || (BxCoreUtility.IsEmpty(Parameters)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Parameters maps DBNull to null; the setter writes through the internal accessor.
			/// </summary>
			public string Parameters {
				get {
					if (IsNull(tableLog.U_BXPParsColumn)) {
						return null;
					}
					else {
						return this.U_BXPPars;
					}
				}
				set {
					this.U_BXPPars = value;
				}
			}
			
			public bool IsPriceNull() {
				return this.IsU_BXPPriceNull();
			}
			
			public bool IsPriceEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPPriceColumn) || (BxCoreUtility.IsEmpty(Price)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// A DBNull price reads as 0m, so a stored zero and a null price look the same through
			/// this property. Only IsPriceNull separates them.
			/// </summary>
			public decimal Price {
				get {
					if (IsNull(tableLog.U_BXPPriceColumn)) {
						return 0m;
					}
					else {
						return this.U_BXPPrice;
					}
				}
				set {
					this.U_BXPPrice = value;
				}
			}
			
			public bool IsQuantityNull() {
				return this.IsU_BXPQtyNull();
			}
			
			public bool IsQuantityEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPQtyColumn) || (BxCoreUtility.IsEmpty(Quantity)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Quantity likewise reads 0m for DBNull, so use IsQuantityNull when zero and null must
			/// be told apart.
			/// </summary>
			public decimal Quantity {
				get {
					if (IsNull(tableLog.U_BXPQtyColumn)) {
						return 0m;
					}
					else {
						return this.U_BXPQty;
					}
				}
				set {
					this.U_BXPQty = value;
				}
			}
			
			public bool IsResultNull() {
				return this.IsU_BXPResNull();
			}
			
			public bool IsResultEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPResColumn) || (BxCoreUtility.IsEmpty(Result)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Result maps DBNull to null; the setter writes through the internal accessor.
			/// </summary>
			public string Result {
				get {
					if (IsNull(tableLog.U_BXPResColumn)) {
						return null;
					}
					else {
						return this.U_BXPRes;
					}
				}
				set {
					this.U_BXPRes = value;
				}
			}
			
			public bool IsSecondsNull() {
				return this.IsU_BXPSecNull();
			}
			
			public bool IsSecondsEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPSecColumn) || (BxCoreUtility.IsEmpty(Seconds)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// Same NULL_Int fallback as DocEntry, for the seconds column.
			/// </summary>
			public int Seconds {
				get {
					if (IsNull(tableLog.U_BXPSecColumn)) {
						return BxCoreUtility.NULL_Int;
					}
					else {
						return this.U_BXPSec;
					}
				}
				set {
					this.U_BXPSec = value;
				}
			}
			
			public bool IsStackTraceNull() {
				return this.IsU_BXPStackNull();
			}
			
			public bool IsStackTraceEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPStackColumn) || (BxCoreUtility.IsEmpty(StackTrace)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// StackTrace maps DBNull to null. On this row it is a column property named like the
			/// exception member.
			/// </summary>
			public string StackTrace {
				get {
					if (IsNull(tableLog.U_BXPStackColumn)) {
						return null;
					}
					else {
						return this.U_BXPStack;
					}
				}
				set {
					this.U_BXPStack = value;
				}
			}
			
			public bool IsTimeNull() {
				return this.IsU_BXPTimeNull();
			}
			
			public bool IsTimeEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPTimeColumn) || (BxCoreUtility.IsEmpty(Time)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// For a DBNull column, the getter returns a BxTime built with its parameterless
			/// constructor. Otherwise it wraps the stored short, and the setter stores the value's
			/// SBOInternalFormatShortInteger back into the short column.
			/// </summary>
			public BxTime Time {
				get {
					if (IsNull(tableLog.U_BXPTimeColumn)) {
						return new BxTime();
					}
					else {
						return new BxTime(this.U_BXPTime);
					}
				}
				set {
					this.U_BXPTime = value.SBOInternalFormatShortInteger;
				}
			}
			
			public bool IsTypeNull() {
				return this.IsU_BXPTypeNull();
			}
			
			/// <summary>
			/// As with every IsXEmpty here, a null column short-circuits to true. Otherwise the
			/// value read through Type is judged by BxCoreUtility.IsEmpty, and a
			/// StrongTypingException also counts as empty.
			/// </summary>
			public bool IsTypeEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPTypeColumn) || (BxCoreUtility.IsEmpty(Type)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// The Type property maps DBNull to null, like the other string properties.
			/// </summary>
			public string Type {
				get {
					if (IsNull(tableLog.U_BXPTypeColumn)) {
						return null;
					}
					else {
						return this.U_BXPType;
					}
				}
				set {
					this.U_BXPType = value;
				}
			}
			
			public bool IsUserNameNull() {
				return this.IsU_BXPUsrNmNull();
			}
			
			public bool IsUserNameEmpty() {
				try {
					return (this.IsNull(tableLog.U_BXPUsrNmColumn) || (BxCoreUtility.IsEmpty(UserName)));
				}
				catch (StrongTypingException) {
					return true;
				}
			}
			
			/// <summary>
			/// UserName is the last wrapper and follows the same pattern: null for DBNull,
			/// otherwise the raw string, with the setter passing through.
			/// </summary>
			public string UserName {
				get {
					if (IsNull(tableLog.U_BXPUsrNmColumn)) {
						return null;
					}
					else {
						return this.U_BXPUsrNm;
					}
				}
				set {
					this.U_BXPUsrNm = value;
				}
			}
		}
	}
}

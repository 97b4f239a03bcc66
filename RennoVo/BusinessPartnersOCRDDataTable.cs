/*
 * Defines a typed table of business partner rows with nine columns, typed column accessors, typed
 * add, find and remove methods, typed row-change events and XML schema support. The public
 * constructor creates the columns in InitClass; the deserialization constructor and Clone receive
 * columns from the base class and rebind the column fields by name in InitVars, so the names in
 * both methods must stay in step. Rows made through NewRow are built by NewRowFromBuilder as
 * BusinessPartnersOCRDRow, which the casts in the indexer, add method and event overrides rely on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RennoVo {
    partial class SoldaRenModel {
        /// <summary>
        /// XmlSchemaProvider directs the XML serializer to the static GetTypedTableSchema method to
        /// obtain this type's schema rather than deriving it from the class members.
        /// </summary>
        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class BusinessPartnersOCRDDataTable : DataTable {
            /// <summary>
            /// Column fields cached so the typed accessors need no name lookup; set by InitClass
            /// when the columns are created, or by InitVars when the columns already exist.
            /// </summary>
            private DataColumn columnBPGroupCode;
            private DataColumn columnCardCode;
            private DataColumn columnCardName;
            private DataColumn columnCardType;
            private DataColumn columnCurrency;
            private DataColumn columnCurrentAccountBalance;
            private DataColumn columnHolidaysName;
            private DataColumn columnPriceListNum;
            private DataColumn columnShipToDefault;

            [DebuggerNonUserCode]
            public BusinessPartnersOCRDDataTable() {
                // The columns are added between BeginInit and EndInit, so the table completes its
                // initialization once, after all nine columns exist.
                TableName = "BusinessPartnersOCRD";
                BeginInit();
                InitClass();
                EndInit();
            }

            [DebuggerNonUserCode]
            internal BusinessPartnersOCRDDataTable(DataTable table) {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected BusinessPartnersOCRDDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn BPGroupCodeColumn {
                get { return columnBPGroupCode; }
            }

            [DebuggerNonUserCode]
            public DataColumn CardCodeColumn {
                get { return columnCardCode; }
            }

            [DebuggerNonUserCode]
            public DataColumn CardNameColumn {
                get { return columnCardName; }
            }

            [DebuggerNonUserCode]
            public DataColumn CardTypeColumn {
                get { return columnCardType; }
            }

            [DebuggerNonUserCode]
            public DataColumn CurrencyColumn {
                get { return columnCurrency; }
            }

            [DebuggerNonUserCode]
            public DataColumn CurrentAccountBalanceColumn {
                get { return columnCurrentAccountBalance; }
            }

            [DebuggerNonUserCode]
            public DataColumn HolidaysNameColumn {
                get { return columnHolidaysName; }
            }

            [DebuggerNonUserCode]
            public DataColumn PriceListNumColumn {
                get { return columnPriceListNum; }
            }

            [DebuggerNonUserCode]
            public DataColumn ShipToDefaultColumn {
                get { return columnShipToDefault; }
            }

            [DebuggerNonUserCode]
            [Browsable(false)]
            public int Count {
                // Equals Rows.Count, which includes rows marked deleted until changes are
                // accepted; Browsable(false) hides it from property grids.
                get { return Rows.Count; }
            }

            [DebuggerNonUserCode]
            public BusinessPartnersOCRDRow this[int index] {
                // Casts the base row to the typed row; an index outside 0 to Count minus 1 throws
                // from Rows.
                get { return (BusinessPartnersOCRDRow)Rows[index]; }
            }

            /// <summary>
            /// Typed counterparts of the base row events, raised by the On... overrides after the
            /// base handlers, with the row already cast.
            /// </summary>
            public event BusinessPartnersOCRDRowChangeEventHandler BusinessPartnersOCRDRowChanging;

            public event BusinessPartnersOCRDRowChangeEventHandler BusinessPartnersOCRDRowChanged;

            public event BusinessPartnersOCRDRowChangeEventHandler BusinessPartnersOCRDRowDeleting;

            public event BusinessPartnersOCRDRowChangeEventHandler BusinessPartnersOCRDRowDeleted;

            [DebuggerNonUserCode]
            public void AddBusinessPartnersOCRDRow(BusinessPartnersOCRDRow row) {
                Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public BusinessPartnersOCRDRow AddBusinessPartnersOCRDRow(string BPGroupCode, string CardCode, string CardName, string CardType, string Currency, decimal CurrentAccountBalance, string HolidaysName, int PriceListNum, string ShipToDefault) {
                // NewRow goes through NewRowFromBuilder, so this cast holds.
                BusinessPartnersOCRDRow row = (BusinessPartnersOCRDRow)NewRow();
                // Values are assigned by position in the column order of InitClass: CardCode fills
                // the second column, CurrentAccountBalance the sixth as a decimal and PriceListNum
                // the eighth as an int.
                object[] values = new object[] {
                    BPGroupCode, CardCode, CardName, CardType, Currency,
                    CurrentAccountBalance, HolidaysName, PriceListNum, ShipToDefault
                };
                // The column rules from InitClass apply while the values are set and the row is
                // added, so a CardCode longer than 15 characters or left null makes this call
                // throw.
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            [DebuggerNonUserCode]
            public BusinessPartnersOCRDRow FindByCardCode(string CardCode) {
                // Rows.Find matches the single value against the table's primary key and returns
                // null when no row has it.
                return (BusinessPartnersOCRDRow)Rows.Find(new object[] { CardCode });
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // base.Clone creates the copy through CreateInstance, which makes this cast valid;
                // InitVars then rebinds the clone's column fields by name to the columns the clone
                // holds.
                BusinessPartnersOCRDDataTable clone = (BusinessPartnersOCRDDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Called by the base class whenever it needs a fresh table of the same type, as
                // Clone does.
                return new BusinessPartnersOCRDDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // A name lookup returns null for a column the table lacks, which leaves the
                // matching accessor null.
                columnBPGroupCode = Columns["BPGroupCode"];
                columnCardCode = Columns["CardCode"];
                columnCardName = Columns["CardName"];
                columnCardType = Columns["CardType"];
                columnCurrency = Columns["Currency"];
                columnCurrentAccountBalance = Columns["CurrentAccountBalance"];
                columnHolidaysName = Columns["HolidaysName"];
                columnPriceListNum = Columns["PriceListNum"];
                columnShipToDefault = Columns["ShipToDefault"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // This column order fixes the positions used by the ItemArray in
                // AddBusinessPartnersOCRDRow, so reordering either one shifts values into the
                // wrong columns.
                columnBPGroupCode = new DataColumn("BPGroupCode", typeof(string), null, MappingType.Element);
                Columns.Add(columnBPGroupCode);
                columnCardCode = new DataColumn("CardCode", typeof(string), null, MappingType.Element);
                Columns.Add(columnCardCode);
                columnCardName = new DataColumn("CardName", typeof(string), null, MappingType.Element);
                Columns.Add(columnCardName);
                columnCardType = new DataColumn("CardType", typeof(string), null, MappingType.Element);
                Columns.Add(columnCardType);
                columnCurrency = new DataColumn("Currency", typeof(string), null, MappingType.Element);
                Columns.Add(columnCurrency);
                columnCurrentAccountBalance = new DataColumn("CurrentAccountBalance", typeof(decimal), null, MappingType.Element);
                Columns.Add(columnCurrentAccountBalance);
                columnHolidaysName = new DataColumn("HolidaysName", typeof(string), null, MappingType.Element);
                Columns.Add(columnHolidaysName);
                columnPriceListNum = new DataColumn("PriceListNum", typeof(int), null, MappingType.Element);
                Columns.Add(columnPriceListNum);
                columnShipToDefault = new DataColumn("ShipToDefault", typeof(string), null, MappingType.Element);
                Columns.Add(columnShipToDefault);

                columnBPGroupCode.Caption = "BP Group Code";
                columnBPGroupCode.MaxLength = 100;
                // CardCode is the only column here that rejects DBNull, and its 15-character limit
                // is tighter than the 100 allowed for the other text columns.
                columnCardCode.AllowDBNull = false;
                columnCardCode.Caption = "Card Code";
                columnCardCode.MaxLength = 15;
                columnCardName.Caption = "Card Name";
                columnCardName.MaxLength = 100;
                columnCardType.Caption = "Card Type";
                columnCardType.MaxLength = 100;
                columnCurrency.MaxLength = 100;
                // The decimal and int columns get captions but no MaxLength, which constrains
                // string columns only.
                columnCurrentAccountBalance.Caption = "Current Account Balance";
                columnHolidaysName.Caption = "Holidays Name";
                columnHolidaysName.MaxLength = 100;
                columnPriceListNum.Caption = "Price List Num";
                columnShipToDefault.Caption = "Ship To Default";
                columnShipToDefault.MaxLength = 100;
            }

            [DebuggerNonUserCode]
            public BusinessPartnersOCRDRow NewBusinessPartnersOCRDRow() {
                return (BusinessPartnersOCRDRow)NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // The base table calls this for each new row, which is what makes NewRow return
                // the typed row class.
                return new BusinessPartnersOCRDRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(BusinessPartnersOCRDRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // Base handlers run first; the typed event is raised only when it has subscribers,
                // and receives the cast row and the same action.
                base.OnRowChanged(e);
                if (BusinessPartnersOCRDRowChanged != null) {
                    BusinessPartnersOCRDRowChanged(this, new BusinessPartnersOCRDRowChangeEvent((BusinessPartnersOCRDRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // Raised before the change takes effect, in the same order as the changed event:
                // base first, then typed subscribers.
                base.OnRowChanging(e);
                if (BusinessPartnersOCRDRowChanging != null) {
                    BusinessPartnersOCRDRowChanging(this, new BusinessPartnersOCRDRowChangeEvent((BusinessPartnersOCRDRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // The deleted row is passed as it is, so reading its current values in a handler
                // is not possible once it is marked deleted.
                base.OnRowDeleted(e);
                if (BusinessPartnersOCRDRowDeleted != null) {
                    BusinessPartnersOCRDRowDeleted(this, new BusinessPartnersOCRDRowChangeEvent((BusinessPartnersOCRDRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Raised before the row is marked deleted; base handlers run first.
                base.OnRowDeleting(e);
                if (BusinessPartnersOCRDRowDeleting != null) {
                    BusinessPartnersOCRDRowDeleting(this, new BusinessPartnersOCRDRowChangeEvent((BusinessPartnersOCRDRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemoveBusinessPartnersOCRDRow(BusinessPartnersOCRDRow row) {
                // Rows.Remove drops the row from the collection instead of marking it deleted, so
                // no deleted state is kept for it.
                Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                // Builds the schema type for this table: any XSD elements, then one diffgram
                // element, and fixed namespace and tableTypeName attributes.
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SoldaRenModel dataSet = new SoldaRenModel();

                XmlSchemaAny schemaAny = new XmlSchemaAny();
                schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
                schemaAny.MinOccurs = 0;
                // decimal.MaxValue makes MaxOccurs unbounded, so an inline schema of any size may
                // precede the diffgram.
                schemaAny.MaxOccurs = decimal.MaxValue;
                schemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(schemaAny);

                XmlSchemaAny diffgramAny = new XmlSchemaAny();
                diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram
                // element.
                diffgramAny.MinOccurs = 1;
                diffgramAny.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(diffgramAny);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                // A fresh SoldaRenModel supplies the namespace value, so this attribute always
                // carries the data set's own namespace.
                namespaceAttribute.FixedValue = dataSet.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "BusinessPartnersOCRDDataTable";
                type.Attributes.Add(tableTypeAttribute);

                type.Particle = sequence;

                XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                // Only when the set already holds schemas for this namespace is a comparison
                // needed; otherwise the data set schema is simply added at the end.
                if (xs.Contains(dataSetSchema.TargetNamespace)) {
                    MemoryStream dataSetStream = new MemoryStream();
                    MemoryStream existingStream = new MemoryStream();
                    try {
                        dataSetSchema.Write(dataSetStream);
                        foreach (XmlSchema existingSchema in xs.Schemas(dataSetSchema.TargetNamespace)) {
                            // Reset so each registered schema is written into an empty stream and
                            // its length reflects only that schema.
                            existingStream.SetLength(0);
                            existingSchema.Write(existingStream);
                            // Schemas of different lengths, e.g. 900 bytes against 950, are
                            // skipped without reading any bytes.
                            if (dataSetStream.Length == existingStream.Length) {
                                dataSetStream.Position = 0;
                                existingStream.Position = 0;
                                // Reads both streams in step until the data set stream is
                                // exhausted or a byte pair differs.
                                while (dataSetStream.Position != dataSetStream.Length
                                       && dataSetStream.ReadByte() == existingStream.ReadByte()) {
                                }
                                if (dataSetStream.Position == dataSetStream.Length) {
                                    // The scan reached the end, so the schema counts as already
                                    // registered and is not added a second time.
                                    return type;
                                }
                            }
                        }
                    } finally {
                        // Both streams are closed on every exit, including the early return inside
                        // the loop.
                        dataSetStream.Close();
                        existingStream.Close();
                    }
                }
                // Reached when no registered schema matched, so the data set schema joins the set
                // before the type is returned.
                xs.Add(dataSetSchema);
                return type;
            }
        }
    }
}

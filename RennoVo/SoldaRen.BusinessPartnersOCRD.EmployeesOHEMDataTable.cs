namespace RennoVo {
    using System;
    
    
    public partial class SoldaRen : global::System.Data.DataSet, global::BelvoTor.BxIDataSet {
        
        public partial class BusinessPartnersOCRDDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnGroupCode = new global::System.Data.DataColumn("GroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupCode);
                this.columnCardCode = new global::System.Data.DataColumn("CardCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardCode);
                this.columnCardName = new global::System.Data.DataColumn("CardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardName);
                this.columnCardType = new global::System.Data.DataColumn("CardType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardType);
                this.columnCurrency = new global::System.Data.DataColumn("Currency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrency);
                this.columnBalance = new global::System.Data.DataColumn("Balance", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance);
                this.columnHldCode = new global::System.Data.DataColumn("HldCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHldCode);
                this.columnListNum = new global::System.Data.DataColumn("ListNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListNum);
                this.columnShipToDef = new global::System.Data.DataColumn("ShipToDef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToDef);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("BusinessPartnersOCRD_1", new global::System.Data.DataColumn[] {
                                this.columnCardCode}, true));
                this.columnGroupCode.Caption = "BP Group Code";
                this.columnGroupCode.MaxLength = 100;
                this.columnCardCode.AllowDBNull = false;
                this.columnCardCode.Unique = true;
                this.columnCardCode.Caption = "Card Code";
                this.columnCardCode.MaxLength = 15;
                this.columnCardName.Caption = "Card Name";
                this.columnCardName.MaxLength = 100;
                this.columnCardType.Caption = "Card Type";
                this.columnCardType.MaxLength = 100;
                this.columnCurrency.MaxLength = 100;
                this.columnBalance.Caption = "Current Account Balance";
                this.columnHldCode.Caption = "Holidays Name";
                this.columnHldCode.MaxLength = 100;
                this.columnListNum.Caption = "Price List Num";
                this.columnShipToDef.Caption = "Ship To Default";
                this.columnShipToDef.MaxLength = 100;
                this.InitClassBxx();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BusinessPartnersOCRDRow NewBusinessPartnersOCRDRow() {
                return ((BusinessPartnersOCRDRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BusinessPartnersOCRDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BusinessPartnersOCRDRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BusinessPartnersOCRDRowChanged != null)) {
                    this.BusinessPartnersOCRDRowChanged(this, new BusinessPartnersOCRDRowChangeEvent(((BusinessPartnersOCRDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BusinessPartnersOCRDRowChanging != null)) {
                    this.BusinessPartnersOCRDRowChanging(this, new BusinessPartnersOCRDRowChangeEvent(((BusinessPartnersOCRDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BusinessPartnersOCRDRowDeleted != null)) {
                    this.BusinessPartnersOCRDRowDeleted(this, new BusinessPartnersOCRDRowChangeEvent(((BusinessPartnersOCRDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BusinessPartnersOCRDRowDeleting != null)) {
                    this.BusinessPartnersOCRDRowDeleting(this, new BusinessPartnersOCRDRowChangeEvent(((BusinessPartnersOCRDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBusinessPartnersOCRDRow(BusinessPartnersOCRDRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SoldaRen ds = new SoldaRen();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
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
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BusinessPartnersOCRDDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class BusinessPartnersOCRDRow : global::System.Data.DataRow {
            
            private BusinessPartnersOCRDDataTable tableBusinessPartnersOCRD;
            
            #region DBXSUPPORT
            /// <summary>
            ///Gets the value indicating whether the <see cref="BPGroupCodeSBO"/> is set to <c>null</c>.
            ///</summary>
            public bool IsBPGroupCodeSBONull() {
                return this.IsGroupCodeNull();
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="BPGroupCodeSBO"/> is empty.
            ///</summary>
            public bool IsBPGroupCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.GroupCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.BPGroupCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of BPGroupCodeSBO property.
            ///</summary>
            public string BPGroupCodeSBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.GroupCodeColumn)) {
                        return null;
                    }
                    else {
                        return this.GroupCode;
                    }
                }
                set {
                    this.GroupCode = value;
                }
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CardCodeSBO"/> is empty.
            ///</summary>
            public bool IsCardCodeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.CardCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.CardCodeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of CardCodeSBO property.
            ///</summary>
            public string CardCodeSBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.CardCodeColumn)) {
                        return null;
                    }
                    else {
                        return this.CardCode;
                    }
                }
                set {
                    this.CardCode = value;
                }
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CardNameSBO"/> is set to <c>null</c>.
            ///</summary>
            public bool IsCardNameSBONull() {
                return this.IsCardNameNull();
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CardNameSBO"/> is empty.
            ///</summary>
            public bool IsCardNameSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.CardNameColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.CardNameSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of CardNameSBO property.
            ///</summary>
            public string CardNameSBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.CardNameColumn)) {
                        return null;
                    }
                    else {
                        return this.CardName;
                    }
                }
                set {
                    this.CardName = value;
                }
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CardTypeSBO"/> is set to <c>null</c>.
            ///</summary>
            public bool IsCardTypeSBONull() {
                return this.IsCardTypeNull();
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CardTypeSBO"/> is empty.
            ///</summary>
            public bool IsCardTypeSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.CardTypeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.CardTypeSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of CardTypeSBO property.
            ///</summary>
            public string CardTypeSBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.CardTypeColumn)) {
                        return null;
                    }
                    else {
                        return this.CardType;
                    }
                }
                set {
                    this.CardType = value;
                }
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CurrencySBO"/> is set to <c>null</c>.
            ///</summary>
            public bool IsCurrencySBONull() {
                return this.IsCurrencyNull();
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CurrencySBO"/> is empty.
            ///</summary>
            public bool IsCurrencySBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.CurrencyColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.CurrencySBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of CurrencySBO property.
            ///</summary>
            public string CurrencySBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.CurrencyColumn)) {
                        return null;
                    }
                    else {
                        return this.Currency;
                    }
                }
                set {
                    this.Currency = value;
                }
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CurrentAccountBalanceSBO"/> is set to <c>null</c>.
            ///</summary>
            public bool IsCurrentAccountBalanceSBONull() {
                return this.IsBalanceNull();
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="CurrentAccountBalanceSBO"/> is empty.
            ///</summary>
            public bool IsCurrentAccountBalanceSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.BalanceColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.CurrentAccountBalanceSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of CurrentAccountBalanceSBO property.
            ///</summary>
            public decimal CurrentAccountBalanceSBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.BalanceColumn)) {
                        return ((decimal)(0));
                    }
                    else {
                        return this.Balance;
                    }
                }
                set {
                    this.Balance = value;
                }
            }

            /// <summary>
            ///Gets the value indicating whether the <see cref="HolidaysNameSBO"/> is set to <c>null</c>.
            ///</summary>
            public bool IsHolidaysNameSBONull() {
                return this.IsHldCodeNull();
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="HolidaysNameSBO"/> is empty.
            ///</summary>
            public bool IsHolidaysNameSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.HldCodeColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.HolidaysNameSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of HolidaysNameSBO property.
            ///</summary>
            public string HolidaysNameSBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.HldCodeColumn)) {
                        return null;
                    }
                    else {
                        return this.HldCode;
                    }
                }
                set {
                    this.HldCode = value;
                }
            }

            /// <summary>
            ///Gets the value indicating whether the <see cref="PriceListNumSBO"/> is set to <c>null</c>.
            ///</summary>
            public bool IsPriceListNumSBONull() {
                return this.IsListNumNull();
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="PriceListNumSBO"/> is empty.
            ///</summary>
            public bool IsPriceListNumSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.ListNumColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.PriceListNumSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of PriceListNumSBO property.
            ///</summary>
            public int PriceListNumSBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.ListNumColumn)) {
                        return global::BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    else {
                        return this.ListNum;
                    }
                }
                set {
                    this.ListNum = value;
                }
            }

            /// <summary>
            ///Gets the value indicating whether the <see cref="ShipToDefaultSBO"/> is set to <c>null</c>.
            ///</summary>
            public bool IsShipToDefaultSBONull() {
                return this.IsShipToDefNull();
            }
            
            /// <summary>
            ///Gets the value indicating whether the <see cref="ShipToDefaultSBO"/> is empty.
            ///</summary>
            public bool IsShipToDefaultSBOEmpty() {
                try {
                    return (this.IsNull(this.tableBusinessPartnersOCRD.ShipToDefColumn) || global::BelvoTor.BxCoreUtility.IsEmpty(this.ShipToDefaultSBO));
                }
                catch (global::System.Data.StrongTypingException) {
                    return true;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of ShipToDefaultSBO property.
            ///</summary>
            public string ShipToDefaultSBO {
                get {
                    if (this.IsNull(this.tableBusinessPartnersOCRD.ShipToDefColumn)) {
                        return null;
                    }
                    else {
                        return this.ShipToDef;
                    }
                }
                set {
                    this.ShipToDef = value;
                }
            }
            #endregion //DBXSUPPORT

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BusinessPartnersOCRDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBusinessPartnersOCRD = ((BusinessPartnersOCRDDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string GroupCode {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.GroupCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupCode\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.GroupCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string CardCode {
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
            internal string CardName {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string CardType {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string Currency {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal decimal Balance {
                get {
                    try {
                        return ((decimal)(this[this.tableBusinessPartnersOCRD.BalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Balance\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.BalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string HldCode {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.HldCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HldCode\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.HldCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int ListNum {
                get {
                    try {
                        return ((int)(this[this.tableBusinessPartnersOCRD.ListNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ListNum\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.ListNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string ShipToDef {
                get {
                    try {
                        return ((string)(this[this.tableBusinessPartnersOCRD.ShipToDefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipToDef\' in table \'BusinessPartnersOCRD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBusinessPartnersOCRD.ShipToDefColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupCodeNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.GroupCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupCodeNull() {
                this[this.tableBusinessPartnersOCRD.GroupCodeColumn] = global::System.Convert.DBNull;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.BalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalanceNull() {
                this[this.tableBusinessPartnersOCRD.BalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHldCodeNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.HldCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHldCodeNull() {
                this[this.tableBusinessPartnersOCRD.HldCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsListNumNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.ListNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetListNumNull() {
                this[this.tableBusinessPartnersOCRD.ListNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipToDefNull() {
                return this.IsNull(this.tableBusinessPartnersOCRD.ShipToDefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipToDefNull() {
                this[this.tableBusinessPartnersOCRD.ShipToDefColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.SerializableAttribute()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EmployeesOHEMDataTable : global::System.Data.DataTable {

#region Table props

            protected System.Collections.Generic.List<global::BelvoTor.BxIndexData> myIndexes;

            protected System.Collections.Generic.List<System.Data.DataColumn> myAlterTableNeededColumns;

#endregion

#region Properties

            private global::System.Data.DataColumn columndept;

            public System.Data.DataColumn DepartmentSBOColumn
            {
                get
                {
                    return this.deptColumn;
                }
            }

            private global::System.Data.DataColumn columnempID;

            public global::System.Data.DataColumn EmployeeIDSBOColumn
            {
                get
                {
                    return this.empIDColumn;
                }
            }

            private global::System.Data.DataColumn columnfirstName;

            public global::System.Data.DataColumn FirstNameSBOColumn
            {
                get
                {
                    return this.firstNameColumn;
                }
            }

            private global::System.Data.DataColumn columnActive;

            public global::System.Data.DataColumn IsActiveSBOColumn
            {
                get
                {
                    return this.ActiveColumn;
                }
            }

            private global::System.Data.DataColumn columnlastName;

            public global::System.Data.DataColumn LastNameSBOColumn
            {
                get
                {
                    return this.lastNameColumn;
                }
            }

            private global::System.Data.DataColumn columnmiddleName;

            public global::System.Data.DataColumn MiddleNameSBOColumn
            {
                get
                {
                    return this.middleNameColumn;
                }
            }

            private global::System.Data.DataColumn columnpicture;

            public global::System.Data.DataColumn PictureSBOColumn
            {
                get
                {
                    return this.pictureColumn;
                }
            }

            #endregion
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.Generic.IEnumerator<EmployeesOHEMRow> GetEnumerator()
            {
                foreach (EmployeesOHEMRow e in this.Rows)
                {
                    yield return e;
                }
            }

            public virtual void InitVarsBxx()
            {
            }

            public virtual void InitClassBxx()
            {
                this.ExtendedProperties.Add("BXSAPDBFPREFIX", "TORDENIA");
                this.ExtendedProperties.Add("BXDESCRIPTION", "EmployeesOHEM");
                this.ExtendedProperties.Add("BXTABLEID", "SAPB1EmployeesOHEM");
                this.ExtendedProperties.Add("BXINDEXES", this.Indexes);
                this.ExtendedProperties.Add("BXALTERTABLENEEDED", this.AlterTableNeededColumns);
                this.ExtendedProperties.Add("SBO", "Y");
                this.ExtendedProperties.Add("BXTABLENAME", "OHEM");

                this.deptColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.deptColumn.ExtendedProperties.Add("BXATTRID", "Department");
                this.deptColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.deptColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.deptColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                this.empIDColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.empIDColumn.ExtendedProperties.Add("BXATTRID", "EmployeeID");
                this.empIDColumn.ExtendedProperties.Add("BXEDITSIZE", 8);
                this.empIDColumn.ExtendedProperties.Add("BXDBNUM", "Y");
                this.empIDColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                this.firstNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.firstNameColumn.ExtendedProperties.Add("BXATTRID", "FirstName");
                this.firstNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.firstNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                this.ActiveColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.ActiveColumn.ExtendedProperties.Add("BXATTRID", "IsActive");
                this.ActiveColumn.ExtendedProperties.Add("BXEDITSIZE", 1);
                this.ActiveColumn.ExtendedProperties.Add("BXISBOOL", "Y");
                this.ActiveColumn.ExtendedProperties.Add("SBOFIELD", "Y");
                this.ActiveColumn.ExtendedProperties.Add("BXVVCLASSOBJ", BelvoTor.BxYesNo.Me);

                this.lastNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.lastNameColumn.ExtendedProperties.Add("BXATTRID", "LastName");
                this.lastNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.lastNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                this.middleNameColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.middleNameColumn.ExtendedProperties.Add("BXATTRID", "MiddleName");
                this.middleNameColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.middleNameColumn.ExtendedProperties.Add("SBOFIELD", "Y");

                this.pictureColumn.ExtendedProperties.Add("BXCOLHEADDESCRIPTION", "");
                this.pictureColumn.ExtendedProperties.Add("BXATTRID", "Picture");
                this.pictureColumn.ExtendedProperties.Add("BXEDITSIZE", 100);
                this.pictureColumn.ExtendedProperties.Add("SBOFIELD", "Y");
            }


            #region Index columns of a table

            public System.Collections.Generic.List<global::BelvoTor.BxIndexData> Indexes
            {
                get
                {
                    if ((this.myIndexes == null))
                    {
                        this.myIndexes = new System.Collections.Generic.List<global::BelvoTor.BxIndexData>();
                    }
                    return this.myIndexes;
                }
            }

            #endregion

            #region Columns that need alteration

            /// <summary>
            /// Register the columns that need alteration (schema mods).
            /// </summary>
            public System.Collections.Generic.List< global::System.Data.DataColumn> AlterTableNeededColumns
            {
                get
                {
                    if ((this.myAlterTableNeededColumns == null))
                    {
                        this.myAlterTableNeededColumns = new System.Collections.Generic.List<global::System.Data.DataColumn>();
                    }
                    return this.myAlterTableNeededColumns;
                }
            }

            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeesOHEMDataTable()
            {
                this.TableName = "EmployeesOHEM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmployeesOHEMDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EmployeesOHEMDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deptColumn
            {
                get
                {
                    return this.columndept;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn empIDColumn
            {
                get
                {
                    return this.columnempID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn firstNameColumn
            {
                get
                {
                    return this.columnfirstName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn
            {
                get
                {
                    return this.columnActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastNameColumn
            {
                get
                {
                    return this.columnlastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn middleNameColumn
            {
                get
                {
                    return this.columnmiddleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pictureColumn
            {
                get
                {
                    return this.columnpicture;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

        }
    }
}

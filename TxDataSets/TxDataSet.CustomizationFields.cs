namespace TxDataSets {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections;
    using System.ComponentModel;
    using System;
    using System.Data;
    using System.IO;
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TxDataSet : DataSet, BelvoTor.BxIDataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CustomizationFieldsDataTable : DataTable, BelvoTor.BxIUserTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected virtual void InitClass() {
                this.columnCode = new DataColumn("Code", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnU_BXPDREP = new DataColumn("U_BXPDREP", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPDREP);
                this.columnU_BXPDecP = new DataColumn("U_BXPDecP", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPDecP);
                this.columnU_BXPDEF = new DataColumn("U_BXPDEF", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPDEF);
                this.columnU_BXPESIZE = new DataColumn("U_BXPESIZE", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPESIZE);
                this.columnU_BXPFDTyp = new DataColumn("U_BXPFDTyp", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPFDTyp);
                this.columnU_BXPFName = new DataColumn("U_BXPFName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPFName);
                this.columnU_BXPFType = new DataColumn("U_BXPFType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPFType);
                this.columnU_BXPFold = new DataColumn("U_BXPFold", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPFold);
                this.columnU_BXPLBL = new DataColumn("U_BXPLBL", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPLBL);
                this.columnU_BXPLang = new DataColumn("U_BXPLang", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPLang);
                this.columnU_BXPMod = new DataColumn("U_BXPMod", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPMod);
                this.columnU_BXPOnExt = new DataColumn("U_BXPOnExt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPOnExt);
                this.columnU_BXPPOSD = new DataColumn("U_BXPPOSD", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPPOSD);
                this.columnU_BXPPROT = new DataColumn("U_BXPPROT", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPPROT);
                this.columnU_BXPROnly = new DataColumn("U_BXPROnly", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPROnly);
                this.columnU_BXPScr = new DataColumn("U_BXPScr", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPScr);
                this.columnU_BXPOrder = new DataColumn("U_BXPOrder", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPOrder);
                this.columnU_BXPTable = new DataColumn("U_BXPTable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPTable);
                this.columnU_BXPVVS = new DataColumn("U_BXPVVS", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPVVS);
                this.columnU_BXPVis = new DataColumn("U_BXPVis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnU_BXPVis);
                this.Constraints.Add(new UniqueConstraint("CustomizationFields_1", new DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnU_BXPDREP.Caption = "Data Repeater";
                this.columnU_BXPDREP.MaxLength = 32;
                this.columnU_BXPDecP.Caption = "Decimal Places";
                this.columnU_BXPDEF.Caption = "Default Value";
                this.columnU_BXPDEF.MaxLength = 100;
                this.columnU_BXPESIZE.Caption = "Edit Size";
                this.columnU_BXPFDTyp.AllowDBNull = false;
                this.columnU_BXPFDTyp.Caption = "Field Display Type";
                this.columnU_BXPFDTyp.DefaultValue = ((int)(0));
                this.columnU_BXPFName.Caption = "Field Name";
                this.columnU_BXPFName.MaxLength = 32;
                this.columnU_BXPFType.AllowDBNull = false;
                this.columnU_BXPFType.Caption = "Field Type";
                this.columnU_BXPFType.DefaultValue = ((int)(0));
                this.columnU_BXPFold.Caption = "Folder Name";
                this.columnU_BXPFold.MaxLength = 100;
                this.columnU_BXPLBL.Caption = "Label";
                this.columnU_BXPLBL.MaxLength = 250;
                this.columnU_BXPLang.Caption = "Language Code";
                this.columnU_BXPLang.MaxLength = 16;
                this.columnU_BXPMod.Caption = "Module";
                this.columnU_BXPMod.MaxLength = 100;
                this.columnU_BXPOnExt.AllowDBNull = false;
                this.columnU_BXPOnExt.Caption = "On External Form";
                this.columnU_BXPOnExt.DefaultValue = "N";
                this.columnU_BXPOnExt.MaxLength = 1;
                this.columnU_BXPPOSD.Caption = "Position Data";
                this.columnU_BXPPOSD.MaxLength = 250;
                this.columnU_BXPPROT.AllowDBNull = false;
                this.columnU_BXPPROT.Caption = "Protected";
                this.columnU_BXPPROT.DefaultValue = "N";
                this.columnU_BXPPROT.MaxLength = 1;
                this.columnU_BXPROnly.AllowDBNull = false;
                this.columnU_BXPROnly.Caption = "Read Only";
                this.columnU_BXPROnly.DefaultValue = "N";
                this.columnU_BXPROnly.MaxLength = 1;
                this.columnU_BXPScr.Caption = "Screen";
                this.columnU_BXPScr.MaxLength = 100;
                this.columnU_BXPOrder.Caption = "Sort Order";
                this.columnU_BXPTable.Caption = "Table Name";
                this.columnU_BXPTable.MaxLength = 32;
                this.columnU_BXPVVS.Caption = "Valid Values";
                this.columnU_BXPVis.AllowDBNull = false;
                this.columnU_BXPVis.Caption = "Visible";
                this.columnU_BXPVis.DefaultValue = "Y";
                this.columnU_BXPVis.MaxLength = 1;
                this.InitClassBxx();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomizationFieldsRow NewCustomizationFieldsRow() {
                return ((CustomizationFieldsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CustomizationFieldsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomizationFieldsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CustomizationFieldsRowChanged != null)) {
                    this.CustomizationFieldsRowChanged(this, new CustomizationFieldsRowChangeEvent(((CustomizationFieldsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CustomizationFieldsRowChanging != null)) {
                    this.CustomizationFieldsRowChanging(this, new CustomizationFieldsRowChangeEvent(((CustomizationFieldsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CustomizationFieldsRowDeleted != null)) {
                    this.CustomizationFieldsRowDeleted(this, new CustomizationFieldsRowChangeEvent(((CustomizationFieldsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CustomizationFieldsRowDeleting != null)) {
                    this.CustomizationFieldsRowDeleting(this, new CustomizationFieldsRowChangeEvent(((CustomizationFieldsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustomizationFieldsRow(CustomizationFieldsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                TxDataSet ds = new TxDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CustomizationFieldsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                             schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length)
                                         && (s1.ReadByte() == s2.ReadByte()));) {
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
        public partial class CustomizationFieldsRow : DataRow, BelvoTor.BxIDataRow {
            private CustomizationFieldsDataTable tableCustomizationFields;

            /// <summary>
            /// Whether Data Repeater is null.
            ///</summary>
            public bool IsDataRepeaterNull() {
                return this.IsU_BXPDREPNull();
            }

            /// <summary>
            /// Whether Data Repeater is not filled with data.
            ///</summary>
            public bool IsDataRepeaterEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPDREPColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DataRepeater));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPDREP of this row as possibly not null object.
            ///</summary>
            public string DataRepeater {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPDREPColumn)) {
                        return null;
                    }
                    return this.U_BXPDREP;
                }
                set {
                    this.U_BXPDREP = value;
                }
            }

            /// <summary>
            /// Whether Decimal Places is null.
            ///</summary>
            public bool IsDecimalPlacesNull() {
                return this.IsU_BXPDecPNull();
            }

            /// <summary>
            /// Whether Decimal Places is not filled with data.
            ///</summary>
            public bool IsDecimalPlacesEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPDecPColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DecimalPlaces));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPDecP of this row as possibly not null object.
            ///</summary>
            public int DecimalPlaces {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPDecPColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.U_BXPDecP;
                }
                set {
                    this.U_BXPDecP = value;
                }
            }

            /// <summary>
            /// Whether Default Value is not filled with data.
            ///</summary>
            public bool IsDefaultValueNull() {
                return this.IsU_BXPDEFNull();
            }

            /// <summary>
            /// Whether Default Value is not filled with data.
            ///</summary>
            public bool IsDefaultValueEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPDEFColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.DefaultValue));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPDEF of this row as possibly not null object.
            ///</summary>
            public string DefaultValue {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPDEFColumn)) {
                        return null;
                    }
                    return this.U_BXPDEF;
                }
                set {
                    this.U_BXPDEF = value;
                }
            }

            /// <summary>
            /// Whether Edit Size is null.
            ///</summary>
            public bool IsEditSizeNull() {
                return this.IsU_BXPESIZENull();
            }

            /// <summary>
            /// Whether Edit Size is not filled with data.
            ///</summary>
            public bool IsEditSizeEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPESIZEColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.EditSize));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPESIZE of this row as possibly not null object.
            ///</summary>
            public int EditSize {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPESIZEColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.U_BXPESIZE;
                }
                set {
                    this.U_BXPESIZE = value;
                }
            }

            /// <summary>
            /// Whether Field Display Type is not filled with data.
            ///</summary>
            public bool IsFieldDisplayTypeEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPFDTypColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FieldDisplayType));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPFDTyp of this row as valid values.
            ///</summary>
            public VVCustomFieldDisplayTypesEnum FieldDisplayType {
                get {
                    return VVCustomFieldDisplayTypes.ToEnum(U_BXPFDTyp);
                }
                set {
                    this.U_BXPFDTyp = VVCustomFieldDisplayTypes.ToInt(value);
                }
            }

            /// <summary>
            /// Whether Field Name is not filled with data.
            ///</summary>
            public bool IsFieldNameNull() {
                return this.IsU_BXPFNameNull();
            }

            /// <summary>
            /// Whether Field Name is not filled with data.
            ///</summary>
            public bool IsFieldNameEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPFNameColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FieldName));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPFName of this row as possibly not null object.
            ///</summary>
            public string FieldName {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPFNameColumn)) {
                        return null;
                    }
                    return this.U_BXPFName;
                }
                set {
                    this.U_BXPFName = value;
                }
            }

            /// <summary>
            /// Whether Field Type is not filled with data.
            ///</summary>
            public bool IsFieldTypeEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPFTypeColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FieldType));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPFType of this row as valid values.
            ///</summary>
            public VVCustomFieldTypesEnum FieldType {
                get {
                    return VVCustomFieldTypes.ToEnum(U_BXPFType);
                }
                set {
                    this.U_BXPFType = VVCustomFieldTypes.ToInt(value);
                }
            }

            /// <summary>
            /// Whether Folder Name is not filled with data.
            ///</summary>
            public bool IsFolderNameNull() {
                return this.IsU_BXPFoldNull();
            }

            /// <summary>
            /// Whether Folder Name is not filled with data.
            ///</summary>
            public bool IsFolderNameEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPFoldColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.FolderName));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPFold of this row as possibly not null object.
            ///</summary>
            public string FolderName {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPFoldColumn)) {
                        return null;
                    }
                    return this.U_BXPFold;
                }
                set {
                    this.U_BXPFold = value;
                }
            }

            /// <summary>
            /// Whether Label is not filled with data.
            ///</summary>
            public bool IsLabelNull() {
                return this.IsU_BXPLBLNull();
            }

            /// <summary>
            /// Whether Label is not filled with data.
            ///</summary>
            public bool IsLabelEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPLBLColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Label));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPLBL of this row as possibly not null object.
            ///</summary>
            public string Label {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPLBLColumn)) {
                        return null;
                    }
                    return this.U_BXPLBL;
                }
                set {
                    this.U_BXPLBL = value;
                }
            }

            /// <summary>
            /// Whether Language Code is not filled with data.
            ///</summary>
            public bool IsLanguageCodeNull() {
                return this.IsU_BXPLangNull();
            }

            /// <summary>
            /// Whether Language Code is not filled with data.
            ///</summary>
            public bool IsLanguageCodeEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPLangColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.LanguageCode));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPLang of this row as possibly not null object.
            ///</summary>
            public string LanguageCode {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPLangColumn)) {
                        return null;
                    }
                    return this.U_BXPLang;
                }
                set {
                    this.U_BXPLang = value;
                }
            }

            /// <summary>
            /// Whether Module is not filled with data.
            ///</summary>
            public bool IsModuleNull() {
                return this.IsU_BXPModNull();
            }

            /// <summary>
            /// Whether Module is not filled with data.
            ///</summary>
            public bool IsModuleEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPModColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Module));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPMod of this row as possibly not null object.
            ///</summary>
            public string Module {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPModColumn)) {
                        return null;
                    }
                    return this.U_BXPMod;
                }
                set {
                    this.U_BXPMod = value;
                }
            }

            /// <summary>
            /// Whether On External Form is not filled with data.
            ///</summary>
            public bool IsOnExternalFormEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPOnExtColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.OnExternalForm));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPOnExt of this row as a boolean.
            ///</summary>
            public bool OnExternalForm {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPOnExtColumn)) {
                        return false;
                    }
                    return BelvoTor.BxCoreUtility.BoolParse(this.U_BXPOnExt);
                }
                set {
                    this.U_BXPOnExt = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Whether Position Data is not filled with data.
            ///</summary>
            public bool IsPositionDataNull() {
                return this.IsU_BXPPOSDNull();
            }

            /// <summary>
            /// Whether Position Data is not filled with data.
            ///</summary>
            public bool IsPositionDataEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPPOSDColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.PositionData));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPPOSD of this row as possibly not null object.
            ///</summary>
            public string PositionData {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPPOSDColumn)) {
                        return null;
                    }
                    return this.U_BXPPOSD;
                }
                set {
                    this.U_BXPPOSD = value;
                }
            }

            /// <summary>
            /// Whether Protected is not filled with data.
            ///</summary>
            public bool IsProtectedEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPPROTColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Protected));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPPROT of this row as a boolean.
            ///</summary>
            public bool Protected {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPPROTColumn)) {
                        return false;
                    }
                    return BelvoTor.BxCoreUtility.BoolParse(this.U_BXPPROT);
                }
                set {
                    this.U_BXPPROT = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Whether Read Only is not filled with data.
            ///</summary>
            public bool IsReadOnlyEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPROnlyColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ReadOnly));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPROnly of this row as a boolean.
            ///</summary>
            public bool ReadOnly {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPROnlyColumn)) {
                        return false;
                    }
                    return BelvoTor.BxCoreUtility.BoolParse(this.U_BXPROnly);
                }
                set {
                    this.U_BXPROnly = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            /// <summary>
            /// Whether Screen is not filled with data.
            ///</summary>
            public bool IsScreenNull() {
                return this.IsU_BXPScrNull();
            }

            /// <summary>
            /// Whether Screen is not filled with data.
            ///</summary>
            public bool IsScreenEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPScrColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Screen));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPScr of this row as possibly not null object.
            ///</summary>
            public string Screen {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPScrColumn)) {
                        return null;
                    }
                    return this.U_BXPScr;
                }
                set {
                    this.U_BXPScr = value;
                }
            }

            /// <summary>
            /// Whether Sort Order is null.
            ///</summary>
            public bool IsSortOrderNull() {
                return this.IsU_BXPOrderNull();
            }

            /// <summary>
            /// Whether Sort Order is not filled with data.
            ///</summary>
            public bool IsSortOrderEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPOrderColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.SortOrder));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPOrder of this row as possibly not null object.
            ///</summary>
            public int SortOrder {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPOrderColumn)) {
                        return BelvoTor.BxCoreUtility.NULL_Int;
                    }
                    return this.U_BXPOrder;
                }
                set {
                    this.U_BXPOrder = value;
                }
            }

            /// <summary>
            /// Whether Table Name is not filled with data.
            ///</summary>
            public bool IsTableNameNull() {
                return this.IsU_BXPTableNull();
            }

            /// <summary>
            /// Whether Table Name is not filled with data.
            ///</summary>
            public bool IsTableNameEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPTableColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.TableName));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPTable of this row as possibly not null object.
            ///</summary>
            public string TableName {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPTableColumn)) {
                        return null;
                    }
                    return this.U_BXPTable;
                }
                set {
                    this.U_BXPTable = value;
                }
            }

            /// <summary>
            /// Whether Valid Values is not filled with data.
            ///</summary>
            public bool IsValidValuesNull() {
                return this.IsU_BXPVVSNull();
            }

            /// <summary>
            /// Whether Valid Values is not filled with data.
            ///</summary>
            public bool IsValidValuesEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPVVSColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.ValidValues));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPVVS of this row as possibly not null object.
            ///</summary>
            public string ValidValues {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPVVSColumn)) {
                        return null;
                    }
                    return this.U_BXPVVS;
                }
                set {
                    this.U_BXPVVS = value;
                }
            }

            /// <summary>
            /// Whether Visible is not filled with data.
            ///</summary>
            public bool IsVisibleEmpty() {
                try {
                    return (this.IsNull(this.tableCustomizationFields.U_BXPVisColumn) || BelvoTor.BxCoreUtility.IsEmpty(this.Visible));
                }
                catch (StrongTypingException) {
                    return true;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPVis of this row as a boolean.
            ///</summary>
            public bool Visible {
                get {
                    if (this.IsNull(this.tableCustomizationFields.U_BXPVisColumn)) {
                        return false;
                    }
                    return BelvoTor.BxCoreUtility.BoolParse(this.U_BXPVis);
                }
                set {
                    this.U_BXPVis = BelvoTor.BxCoreUtility.BoolToString(value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomizationFieldsRow(DataRowBuilder rb) : base(rb) {
                this.tableCustomizationFields = ((CustomizationFieldsDataTable)(this.Table));
            }

            /// <summary>
            /// Gets or sets the Code of this row as a string.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableCustomizationFields.CodeColumn]));
                }
                set {
                    this[this.tableCustomizationFields.CodeColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the Name of this row as a string.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableCustomizationFields.NameColumn]));
                }
                set {
                    this[this.tableCustomizationFields.NameColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPDREP of this row as a string.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPDREP {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPDREPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPDREP\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPDREPColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPDecP of this row as an int.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPDecP {
                get {
                    try {
                        return ((int)(this[this.tableCustomizationFields.U_BXPDecPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPDecP\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPDecPColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPDEF of this row as a string.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPDEF {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPDEFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPDEF\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPDEFColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPESIZE of this row as an int.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPESIZE {
                get {
                    try {
                        return ((int)(this[this.tableCustomizationFields.U_BXPESIZEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPESIZE\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPESIZEColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPFDTyp of this row as an int.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPFDTyp {
                get {
                    try {
                        return ((int)(this[this.tableCustomizationFields.U_BXPFDTypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFDTyp\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPFDTypColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPFName of this row as a string.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFName {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPFNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFName\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPFNameColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPFType of this row as an int.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int U_BXPFType {
                get {
                    try {
                        return ((int)(this[this.tableCustomizationFields.U_BXPFTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFType\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPFTypeColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPFold of this row as a string.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPFold {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPFoldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPFold\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPFoldColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPLBL of this row as a string.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPLBL {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPLBLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLBL\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPLBLColumn] = value;
                }
            }

            /// <summary>
            /// Gets or sets the U_BXPLang of this row as a string.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string U_BXPLang {
                get {
                    try {
                        return ((string)(this[this.tableCustomizationFields.U_BXPLangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'U_BXPLang\' in table \'CustomizationFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomizationFields.U_BXPLangColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591

/*
 * Defines a typed table of employee rows with seven columns, typed column accessors, typed add,
 * find and remove methods, and typed row-change events. A new table creates its columns in
 * InitClass, while the deserialization constructor and Clone rebind existing columns by name in
 * InitVars, so both must use the same column names. NewRowFromBuilder makes the table produce
 * EmployeesOHEMRow instances, which the casts in the indexer, add method and event overrides
 * depend on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace RennoVo {
    partial class SoldaRenModel {
        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class EmployeesOHEMDataTable : DataTable {
            /// <summary>
            /// Column fields cached for the typed accessors; filled by InitClass on creation or by
            /// InitVars when the columns already exist.
            /// </summary>
            private DataColumn columnDepartment;
            private DataColumn columnEmployeeID;
            private DataColumn columnFirstName;
            private DataColumn columnIsActive;
            private DataColumn columnLastName;
            private DataColumn columnMiddleName;
            private DataColumn columnPicture;

            [DebuggerNonUserCode]
            public EmployeesOHEMDataTable() {
                // The seven columns are added between BeginInit and EndInit, so initialization
                // completes once, after they all exist.
                TableName = "EmployeesOHEM";
                BeginInit();
                InitClass();
                EndInit();
            }

            [DebuggerNonUserCode]
            internal EmployeesOHEMDataTable(DataTable table) {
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
            protected EmployeesOHEMDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn DepartmentColumn {
                get { return columnDepartment; }
            }

            [DebuggerNonUserCode]
            public DataColumn EmployeeIDColumn {
                get { return columnEmployeeID; }
            }

            [DebuggerNonUserCode]
            public DataColumn FirstNameColumn {
                get { return columnFirstName; }
            }

            [DebuggerNonUserCode]
            public DataColumn IsActiveColumn {
                get { return columnIsActive; }
            }

            [DebuggerNonUserCode]
            public DataColumn LastNameColumn {
                get { return columnLastName; }
            }

            [DebuggerNonUserCode]
            public DataColumn MiddleNameColumn {
                get { return columnMiddleName; }
            }

            [DebuggerNonUserCode]
            public DataColumn PictureColumn {
                get { return columnPicture; }
            }

            [DebuggerNonUserCode]
            [Browsable(false)]
            public int Count {
                // Rows.Count, including rows marked deleted until changes are accepted; hidden
                // from property grids.
                get { return Rows.Count; }
            }

            [DebuggerNonUserCode]
            public EmployeesOHEMRow this[int index] {
                // Casts the base row; an index outside 0 to Count minus 1 throws from Rows.
                get { return (EmployeesOHEMRow)Rows[index]; }
            }

            /// <summary>
            /// Typed versions of the base row events, raised after the base handlers by the On...
            /// overrides.
            /// </summary>
            public event EmployeesOHEMRowChangeEventHandler EmployeesOHEMRowChanging;

            public event EmployeesOHEMRowChangeEventHandler EmployeesOHEMRowChanged;

            public event EmployeesOHEMRowChangeEventHandler EmployeesOHEMRowDeleting;

            public event EmployeesOHEMRowChangeEventHandler EmployeesOHEMRowDeleted;

            [DebuggerNonUserCode]
            public void AddEmployeesOHEMRow(EmployeesOHEMRow row) {
                Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public EmployeesOHEMRow AddEmployeesOHEMRow(int Department, int EmployeeID, string FirstName, string IsActive, string LastName, string MiddleName, string Picture) {
                // NewRow is routed through NewRowFromBuilder, so the cast holds.
                EmployeesOHEMRow row = (EmployeesOHEMRow)NewRow();
                // Values are placed by position in InitClass order, e.g. Department in the first
                // column and EmployeeID in the second, both as int.
                object[] values = new object[] {
                    Department, EmployeeID, FirstName, IsActive, LastName, MiddleName, Picture
                };
                // The column rules apply while the row is filled and added, so an IsActive longer
                // than one character or left null makes the call throw.
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            [DebuggerNonUserCode]
            public EmployeesOHEMRow FindByempID(int empID) {
                // Rows.Find matches empID against the table's primary key and returns null when no
                // row has that key.
                return (EmployeesOHEMRow)Rows.Find(new object[] { empID });
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // base.Clone creates the copy through CreateInstance, making the cast valid;
                // InitVars rebinds the clone's fields to its own columns.
                EmployeesOHEMDataTable clone = (EmployeesOHEMDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Used by the base class whenever it needs a new table of this type, as Clone
                // does.
                return new EmployeesOHEMDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // A lookup returns null for a column the table lacks, leaving the matching
                // accessor null.
                columnDepartment = Columns["Department"];
                columnEmployeeID = Columns["EmployeeID"];
                columnFirstName = Columns["FirstName"];
                columnIsActive = Columns["IsActive"];
                columnLastName = Columns["LastName"];
                columnMiddleName = Columns["MiddleName"];
                columnPicture = Columns["Picture"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Column order here must match the argument order of the ItemArray in
                // AddEmployeesOHEMRow; changing one without the other misplaces values.
                columnDepartment = new DataColumn("Department", typeof(int), null, MappingType.Element);
                Columns.Add(columnDepartment);
                columnEmployeeID = new DataColumn("EmployeeID", typeof(int), null, MappingType.Element);
                Columns.Add(columnEmployeeID);
                columnFirstName = new DataColumn("FirstName", typeof(string), null, MappingType.Element);
                Columns.Add(columnFirstName);
                columnIsActive = new DataColumn("IsActive", typeof(string), null, MappingType.Element);
                Columns.Add(columnIsActive);
                columnLastName = new DataColumn("LastName", typeof(string), null, MappingType.Element);
                Columns.Add(columnLastName);
                columnMiddleName = new DataColumn("MiddleName", typeof(string), null, MappingType.Element);
                Columns.Add(columnMiddleName);
                columnPicture = new DataColumn("Picture", typeof(string), null, MappingType.Element);
                Columns.Add(columnPicture);

                // EmployeeID and IsActive are the only columns that reject DBNull.
                columnEmployeeID.AllowDBNull = false;
                columnFirstName.Caption = "First Name";
                columnFirstName.MaxLength = 100;
                columnIsActive.AllowDBNull = false;
                columnIsActive.Caption = "Is Active";
                // IsActive holds at most one character, e.g. "Y" is accepted while "Yes" is
                // rejected.
                columnIsActive.MaxLength = 1;
                columnLastName.Caption = "Last Name";
                columnLastName.MaxLength = 100;
                columnMiddleName.Caption = "Middle Name";
                columnMiddleName.MaxLength = 100;
                // Department and EmployeeID are int columns, so they carry neither a caption nor a
                // MaxLength.
                columnPicture.MaxLength = 100;
            }

            [DebuggerNonUserCode]
            public EmployeesOHEMRow NewEmployeesOHEMRow() {
                return (EmployeesOHEMRow)NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // The base table calls this for each new row, which makes NewRow return the typed
                // row class.
                return new EmployeesOHEMRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(EmployeesOHEMRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // Base handlers run first; the typed event is raised only when it has subscribers,
                // and receives the cast row and the same action.
                base.OnRowChanged(e);
                if (EmployeesOHEMRowChanged != null) {
                    EmployeesOHEMRowChanged(this, new EmployeesOHEMRowChangeEvent((EmployeesOHEMRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // Raised before the change takes effect, with base handlers first and typed
                // subscribers after.
                base.OnRowChanging(e);
                if (EmployeesOHEMRowChanging != null) {
                    EmployeesOHEMRowChanging(this, new EmployeesOHEMRowChangeEvent((EmployeesOHEMRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // Raised after the row is marked deleted; handlers get the same row object, cast
                // to the typed row.
                base.OnRowDeleted(e);
                if (EmployeesOHEMRowDeleted != null) {
                    EmployeesOHEMRowDeleted(this, new EmployeesOHEMRowChangeEvent((EmployeesOHEMRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Raised before the row is marked deleted; base handlers run first.
                base.OnRowDeleting(e);
                if (EmployeesOHEMRowDeleting != null) {
                    EmployeesOHEMRowDeleting(this, new EmployeesOHEMRowChangeEvent((EmployeesOHEMRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemoveEmployeesOHEMRow(EmployeesOHEMRow row) {
                // Rows.Remove takes the row out of the collection instead of marking it deleted,
                // so no deleted state remains for it.
                Rows.Remove(row);
            }
        }
    }
}

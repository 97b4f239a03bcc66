// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: matrices (rows of
// cells, kept in memory, loaded from and flushed to the form's data sources as the client does)
// and grids (showing a data table of the form).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace SAPbouiCOM
{
    public class Matrix
    {
        private readonly Item myItem;
        private readonly List<Dictionary<string, string>> myRows = new List<Dictionary<string, string>>();
        private readonly List<int> mySelected = new List<int>();

        internal Matrix(Item item)
        {
            myItem = item;
            Columns = new Columns(this);
            CommonSetting = new CommonSetting();
        }

        internal Item Item { get { return myItem; } }

        public Columns Columns { get; private set; }
        public CommonSetting CommonSetting { get; private set; }
        public BoMatrixSelect SelectionMode { get; set; }
        public BoMatrixLayoutType Layout { get; set; }

        public int RowCount
        {
            get { return myRows.Count; }
        }

        /// <summary>Adds empty rows after the row Position (at the end when -1).</summary>
        public void AddRow(int RowCount = 1, int Position = -1)
        {
            int at = Position < 0 || Position > myRows.Count ? myRows.Count : Position;
            for (int i = 0; i < RowCount; i++)
            {
                myRows.Insert(at + i, new Dictionary<string, string>());
            }
        }

        public void DeleteRow(int Row)
        {
            myRows.RemoveAt(Row - 1);
            mySelected.Remove(Row);
        }

        public void Clear()
        {
            myRows.Clear();
            mySelected.Clear();
        }

        /// <summary>One row for each record of the DB data source the columns are bound to.</summary>
        public void LoadFromDataSource()
        {
            Clear();
            DBDataSource ds = BoundDBDataSource();
            if (ds == null)
            {
                return;
            }
            AddRow(ds.Size);
            for (int row = 1; row <= ds.Size; row++)
            {
                SetLineData(row);
            }
        }

        /// <summary>The rows back into the DB data source the columns are bound to, one record each.</summary>
        public void FlushToDataSource()
        {
            DBDataSource ds = BoundDBDataSource();
            if (ds == null)
            {
                return;
            }
            while (ds.Size > RowCount)
            {
                ds.RemoveRecord(ds.Size - 1);
            }
            while (ds.Size < RowCount)
            {
                ds.InsertRecord(ds.Size);
            }
            for (int row = 1; row <= RowCount; row++)
            {
                foreach (Column col in Columns)
                {
                    if (col.DataBind.DataBound && col.DataBind.TableName == ds.TableName)
                    {
                        ds.SetValue(col.DataBind.Alias, row - 1, GetCell(col.UniqueID, row));
                    }
                }
            }
        }

        /// <summary>The row's cells into the data sources their columns are bound to.</summary>
        public void GetLineData(int Row)
        {
            foreach (Column col in Columns)
            {
                DataBind bind = col.DataBind;
                if (!bind.DataBound)
                {
                    continue;
                }
                if (bind.TableName == null)
                {
                    myItem.Form.DataSources.UserDataSources.Item(bind.Alias).ValueEx = GetCell(col.UniqueID, Row);
                }
                else
                {
                    DBDataSource ds = myItem.Form.DataSources.DBDataSources.Item(bind.TableName);
                    while (ds.Size < Row)
                    {
                        ds.InsertRecord(ds.Size);
                    }
                    ds.Offset = Row - 1;
                    ds.SetValue(bind.Alias, Row - 1, GetCell(col.UniqueID, Row));
                }
            }
        }

        /// <summary>The row's cells from the data sources their columns are bound to.</summary>
        public void SetLineData(int Row)
        {
            foreach (Column col in Columns)
            {
                DataBind bind = col.DataBind;
                if (!bind.DataBound)
                {
                    continue;
                }
                if (bind.TableName == null)
                {
                    SetCell(col.UniqueID, Row, myItem.Form.DataSources.UserDataSources.Item(bind.Alias).ValueEx);
                }
                else
                {
                    DBDataSource ds = myItem.Form.DataSources.DBDataSources.Item(bind.TableName);
                    SetCell(col.UniqueID, Row, Row <= ds.Size ? ds.GetValue(bind.Alias, Row - 1) : "");
                }
            }
        }

        public void SelectRow(int Row, bool Select, bool MultiSelect)
        {
            if (!MultiSelect)
            {
                mySelected.Clear();
            }
            mySelected.Remove(Row);
            if (Select)
            {
                mySelected.Add(Row);
            }
        }

        public bool IsRowSelected(int Row)
        {
            return mySelected.Contains(Row);
        }

        /// <summary>The first selected row after From, or -1.</summary>
        public int GetNextSelectedRow(int From = 0, BoOrderType Order = BoOrderType.ot_SelectionOrder)
        {
            IEnumerable<int> rows = Order == BoOrderType.ot_RowOrder ? mySelected.OrderBy(r => r) : (IEnumerable<int>)mySelected;
            foreach (int row in rows)
            {
                if (row > From)
                {
                    return row;
                }
            }
            return -1;
        }

        /// <summary>
        /// Empty here, so column widths stay as they were set, unlike the client, which resizes the
        /// columns to fit their content.
        /// </summary>
        public void AutoResizeColumns()
        {
        }

        /// <summary>The row a person or the add-on last put the cursor in (0: none).</summary>
        internal int FocusRow { get; set; }

        /// <summary>
        /// Only the row is kept and ColumnIndex is ignored: no cell gets the cursor, unlike the
        /// client, which moves focus into that cell.
        /// </summary>
        public void SetCellFocus(int Row, int ColumnIndex)
        {
            FocusRow = Row;
        }

        public void SetCellWithoutValidation(int RowNumber, object ColumnUID, string Value)
        {
            SetCell(Columns.Item(ColumnUID).UniqueID, RowNumber, Value);
        }

        public object GetCellSpecific(object ColumnUID, int RowNumber)
        {
            return Columns.Item(ColumnUID).Cells.Item(RowNumber).Specific;
        }

        /// <summary>
        /// XmlSelect is ignored, so every column goes in whether visible or not, unlike the client,
        /// which can limit the XML to the visible columns.
        /// </summary>
        public string SerializeAsXML(BoMatrixXmlSelect XmlSelect)
        {
            var xml = new StringBuilder("<Matrix><Rows>");
            for (int row = 1; row <= RowCount; row++)
            {
                xml.Append("<Row><Columns>");
                foreach (Column col in Columns)
                {
                    xml.Append("<Column><ID>").Append(System.Security.SecurityElement.Escape(col.UniqueID))
                        .Append("</ID><Value>").Append(System.Security.SecurityElement.Escape(GetCell(col.UniqueID, row)))
                        .Append("</Value></Column>");
                }
                xml.Append("</Columns></Row>");
            }
            return xml.Append("</Rows></Matrix>").ToString();
        }

        internal string GetCell(string colUID, int row)
        {
            string value;
            return myRows[row - 1].TryGetValue(colUID, out value) ? value : "";
        }

        internal void SetCell(string colUID, int row, string value)
        {
            myRows[row - 1][colUID] = value ?? "";
        }

        private DBDataSource BoundDBDataSource()
        {
            foreach (Column col in Columns)
            {
                if (col.DataBind.DataBound && col.DataBind.TableName != null)
                {
                    return myItem.Form.DataSources.DBDataSources.Item(col.DataBind.TableName);
                }
            }
            return null;
        }
    }

    public class Columns : IEnumerable
    {
        private readonly Matrix myMatrix;
        private readonly List<Column> myColumns = new List<Column>();

        internal Columns(Matrix matrix)
        {
            myMatrix = matrix;
        }

        public int Count
        {
            get { return myColumns.Count; }
        }

        /// <summary>A column by its UID or its position.</summary>
        public Column Item(object Index)
        {
            if (Index is int)
            {
                return myColumns[(int)Index];
            }
            Column col = myColumns.Find(c => c.UniqueID == (string)Index);
            if (col == null)
            {
                throw new COMException("Column " + Index + " not found.");
            }
            return col;
        }

        public Column Add(string UniqueID, BoFormItemTypes Type)
        {
            var col = new Column(myMatrix, UniqueID, Type);
            myColumns.Add(col);
            return col;
        }

        public IEnumerator GetEnumerator()
        {
            return myColumns.GetEnumerator();
        }
    }

    public class Column
    {
        private readonly Matrix myMatrix;

        internal Column(Matrix matrix, string uid, BoFormItemTypes type)
        {
            myMatrix = matrix;
            UniqueID = uid;
            Type = type;
            Editable = true;
            Visible = true;
            AffectsFormMode = true;
            Width = 80;
            DataBind = new DataBind();
            TitleObject = new ColumnTitle();
            ValidValues = new ValidValues();
            Cells = new Cells(matrix, this);
            ExtendedObject = type == BoFormItemTypes.it_LINKED_BUTTON ? new LinkedButton() : null;
        }

        internal ValidValues ValidValues { get; private set; }

        public string UniqueID { get; private set; }
        public BoFormItemTypes Type { get; private set; }
        public DataBind DataBind { get; private set; }
        public ColumnTitle TitleObject { get; private set; }
        public Cells Cells { get; private set; }
        public object ExtendedObject { get; private set; }
        public bool Editable { get; set; }
        public bool Visible { get; set; }
        public bool AffectsFormMode { get; set; }
        public bool DisplayDesc { get; set; }
        public bool RightJustified { get; set; }
        public int Width { get; set; }
        public string ChooseFromListUID { get; set; }
        public string ChooseFromListAlias { get; set; }

        public string Title
        {
            get { return TitleObject.Caption; }
        }
    }

    public class ColumnTitle
    {
        public string Caption { get; set; }
    }

    public class Cells
    {
        private readonly Matrix myMatrix;
        private readonly Column myColumn;

        internal Cells(Matrix matrix, Column column)
        {
            myMatrix = matrix;
            myColumn = column;
        }

        public int Count
        {
            get { return myMatrix.RowCount; }
        }

        /// <summary>The cell of the row (counted from 1).</summary>
        public Cell Item(object Index)
        {
            int row = Convert.ToInt32(Index);
            if (row < 1 || row > myMatrix.RowCount)
            {
                throw new COMException("Row " + row + " not found.");
            }
            return new Cell(myMatrix, myColumn, row);
        }
    }

    public class Cell
    {
        private readonly Matrix myMatrix;
        private readonly Column myColumn;
        private readonly int myRow;

        internal Cell(Matrix matrix, Column column, int row)
        {
            myMatrix = matrix;
            myColumn = column;
            myRow = row;
        }

        /// <summary>The control of the cell, showing and setting the cell's value.</summary>
        public object Specific
        {
            get
            {
                var holder = new CellValue(myMatrix, myColumn.UniqueID, myRow);
                switch (myColumn.Type)
                {
                    case BoFormItemTypes.it_COMBO_BOX: return new ComboBox(myMatrix.Item, holder, myColumn.ValidValues);
                    case BoFormItemTypes.it_CHECK_BOX: return new CheckBox(myMatrix.Item, holder);
                    case BoFormItemTypes.it_BUTTON: return new Button(holder);
                    case BoFormItemTypes.it_PICTURE: return new PictureBox(holder);
                    default: return new EditText(myMatrix.Item, holder);
                }
            }
        }

        /// <summary>
        /// ClickType and Modifiers are ignored, so this always raises et_CLICK, unlike the client,
        /// where ct_Double gives a double click.
        /// </summary>
        public void Click(BoCellClickType ClickType = BoCellClickType.ct_Regular, int Modifiers = 0)
        {
            Form form = myMatrix.Item.Form;
            if (form.App.RaiseItemEvent(form, BoEventTypes.et_CLICK, true, myMatrix.Item.UniqueID, myColumn.UniqueID, myRow))
            {
                form.App.RaiseItemEvent(form, BoEventTypes.et_CLICK, false, myMatrix.Item.UniqueID, myColumn.UniqueID, myRow);
            }
        }
    }

    internal class CellValue : IValueHolder
    {
        private readonly Matrix myMatrix;
        private readonly string myColumn;
        private readonly int myRow;

        internal CellValue(Matrix matrix, string column, int row)
        {
            myMatrix = matrix;
            myColumn = column;
            myRow = row;
        }

        public string Value
        {
            get { return myMatrix.GetCell(myColumn, myRow); }
            set { myMatrix.SetCell(myColumn, myRow, value); }
        }
    }

    /// <summary>Row and cell colours; the stand-in shows no colours.</summary>
    public class CommonSetting
    {
        public void SetRowFontColor(int Row, int Color)
        {
        }

        public void SetCellBackColor(int Row, int Column, int Color)
        {
        }
    }

    /// <summary>A grid showing a data table of its form.</summary>
    public class Grid
    {
        private readonly Item myItem;
        private readonly Dictionary<string, GridColumnState> myColumnStates = new Dictionary<string, GridColumnState>();
        private DataTable myDataTable;

        internal Grid(Item item)
        {
            myItem = item;
            Columns = new GridColumns(this);
            Rows = new GridRows(this);
            CommonSetting = new CommonSetting();
            RowHeaders = new RowHeaders();
        }

        internal Item Item { get { return myItem; } }

        public GridColumns Columns { get; private set; }
        public GridRows Rows { get; private set; }
        public CommonSetting CommonSetting { get; private set; }
        public RowHeaders RowHeaders { get; private set; }
        public BoMatrixSelect SelectionMode { get; set; }
        public int CollapseLevel { get; set; }

        public DataTable DataTable
        {
            get { return myDataTable; }
            set { myDataTable = value; }
        }

        /// <summary>The row of the data table shown in the grid row; the stand-in shows the rows in their order.</summary>
        public int GetDataTableRowIndex(int RowIndex)
        {
            return RowIndex;
        }

        /// <summary>
        /// Empty here, so column widths stay as they were set, unlike the client, which resizes the
        /// grid's columns to fit their content.
        /// </summary>
        public void AutoResizeColumns()
        {
        }

        /// <summary>How the grid shows a column of its data table.</summary>
        internal GridColumnState State(string uid)
        {
            GridColumnState state;
            if (!myColumnStates.TryGetValue(uid, out state))
            {
                state = new GridColumnState();
                myColumnStates[uid] = state;
            }
            return state;
        }
    }

    public class RowHeaders
    {
        public int Width { get; set; }
    }

    public class GridColumns
    {
        private readonly Grid myGrid;

        internal GridColumns(Grid grid)
        {
            myGrid = grid;
        }

        public int Count
        {
            get { return myGrid.DataTable == null ? 0 : myGrid.DataTable.Columns.Count; }
        }

        /// <summary>The grid column of a data table column, by UID or position.</summary>
        public GridColumn Item(object Index)
        {
            if (myGrid.DataTable == null)
            {
                throw new COMException("The grid has no data table.");
            }
            string uid = myGrid.DataTable.Columns.Item(Index).Uid;
            GridColumnState state = myGrid.State(uid);
            return state.Type == BoGridColumnType.gct_ComboBox ? new ComboBoxColumn(myGrid, uid, state) : new GridColumn(myGrid, uid, state);
        }
    }

    internal class GridColumnState
    {
        internal BoGridColumnType Type = BoGridColumnType.gct_EditText;
        internal string Caption;
        internal bool Editable = true;
        internal bool Visible = true;
        internal bool RightJustified;
        internal bool AffectsFormMode = true;
        internal int Width = 80;
        internal BoComboDisplayType DisplayType;
        internal readonly ValidValues ValidValues = new ValidValues();
    }

    public class GridColumn
    {
        private readonly Grid myGrid;
        private readonly GridColumnState myState;

        internal GridColumn(Grid grid, string uid, GridColumnState state)
        {
            myGrid = grid;
            UniqueID = uid;
            myState = state;
            TitleObject = new GridColumnTitle(state);
        }

        internal GridColumnState State { get { return myState; } }

        public string UniqueID { get; private set; }
        public GridColumnTitle TitleObject { get; private set; }

        public BoGridColumnType Type
        {
            get { return myState.Type; }
            set { myState.Type = value; }
        }

        public bool Editable
        {
            get { return myState.Editable; }
            set { myState.Editable = value; }
        }

        public bool Visible
        {
            get { return myState.Visible; }
            set { myState.Visible = value; }
        }

        public bool RightJustified
        {
            get { return myState.RightJustified; }
            set { myState.RightJustified = value; }
        }

        public bool AffectsFormMode
        {
            get { return myState.AffectsFormMode; }
            set { myState.AffectsFormMode = value; }
        }

        public int Width
        {
            get { return myState.Width; }
            set { myState.Width = value; }
        }

        /// <summary>Clicks the cell of the row (counted from 0), as a person would.</summary>
        public void Click(int RowIndex, bool DoubleClick = false, int Modifiers = 0)
        {
            Form form = myGrid.Item.Form;
            BoEventTypes type = DoubleClick ? BoEventTypes.et_DOUBLE_CLICK : BoEventTypes.et_CLICK;
            if (form.App.RaiseItemEvent(form, type, true, myGrid.Item.UniqueID, UniqueID, RowIndex))
            {
                form.App.RaiseItemEvent(form, type, false, myGrid.Item.UniqueID, UniqueID, RowIndex);
            }
        }
    }

    public class GridColumnTitle
    {
        private readonly GridColumnState myState;

        internal GridColumnTitle(GridColumnState state)
        {
            myState = state;
        }

        public string Caption
        {
            get { return myState.Caption; }
            set { myState.Caption = value; }
        }
    }

    public interface IComboBoxColumn
    {
        ValidValues ValidValues { get; }
        BoComboDisplayType DisplayType { get; set; }
    }

    /// <summary>A grid column of type combo box: the grid hands it out while the column's type is gct_ComboBox.</summary>
    public class ComboBoxColumn : GridColumn, IComboBoxColumn
    {
        internal ComboBoxColumn(Grid grid, string uid, GridColumnState state)
            : base(grid, uid, state)
        {
        }

        public ValidValues ValidValues
        {
            get { return State.ValidValues; }
        }

        public BoComboDisplayType DisplayType
        {
            get { return State.DisplayType; }
            set { State.DisplayType = value; }
        }
    }

    public class GridRows
    {
        private readonly Grid myGrid;

        internal GridRows(Grid grid)
        {
            myGrid = grid;
            SelectedRows = new SelectedRows(grid);
        }

        public int Count
        {
            get { return myGrid.DataTable == null ? 0 : myGrid.DataTable.Rows.Count; }
        }

        public SelectedRows SelectedRows { get; private set; }
    }

    /// <summary>The selected rows of a grid; a grid in single selection mode holds one.</summary>
    public class SelectedRows
    {
        private readonly Grid myGrid;
        private readonly List<int> myRows = new List<int>();

        internal SelectedRows(Grid grid)
        {
            myGrid = grid;
        }

        public int Count
        {
            get { return myRows.Count; }
        }

        public void Add(int RowIndex)
        {
            if (myGrid.SelectionMode == BoMatrixSelect.ms_Single)
            {
                myRows.Clear();
            }
            if (!myRows.Contains(RowIndex))
            {
                myRows.Add(RowIndex);
            }
        }

        public void Clear()
        {
            myRows.Clear();
        }

        /// <summary>The Index-th selected row, in the order of selection or of the rows.</summary>
        public int Item(object Index, BoOrderType Order)
        {
            List<int> rows = Order == BoOrderType.ot_RowOrder ? myRows.OrderBy(r => r).ToList() : myRows;
            return rows[Convert.ToInt32(Index)];
        }
    }
}

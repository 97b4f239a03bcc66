using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SAPbouiCOM;
using SAPbobsCOM;
using BelvoTor;
using BxDALInterfaces;

namespace AlbeTix
{
	/// <summary>
	/// Class to provide minimum fuctionality for the Manage Relationships window grid.
	/// </summary>
	public class BxGrid : BxMultiRowUIItem
	{
		/// <summary>
		/// Public name kept as a constant; it is not read anywhere in this class.
		/// </summary>
		public const string ROWS_HEADER = "RowsHeader";

		#region Private variables and constants
		private Grid myAsGrid;
		private DataColumns myAsGridDataColumns;
		private GridRows myAsGridRows;
		private GridColumns myAsGridColumns;
		
		private DataTable myDataTable;

		protected bool myFrozen = false;
		protected bool IsGridSetupAlready = false;
		private bool myIsOnLoadCompleted = false;

        /// <summary>
        /// When true, SetValue skips empty values instead of writing them, for every typed setter
        /// below.
        /// </summary>
        public bool SetOnlyNonEmptyValuesWithSetValue = false;

		#endregion

		#region Public or protected functions and properties

		/// <summary>
		/// Constructor.
		/// </summary>
		public BxGrid(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int rows, bool systemGrid, object instanceParam)
			: base(app, parent, layoutConditions, uid, rows, BoFormItemTypes.it_GRID, systemGrid, instanceParam)
		{
			// The item must be a grid, or this cast throws during construction.
			myAsGrid = (Grid)Item.Specific;

			// Binds a data table only when the grid has none, so a table set from a screen
			// definition is kept.
			if (AsGrid.DataTable == null)
			{
				myDataTable = AsGrid.DataTable = FindOrCreateDataTable(uid);
			}

			// Always read back from the grid, so the cached table is the one the grid actually
			// uses.
			myDataTable = AsGrid.DataTable;
			myAsGridDataColumns = myDataTable.Columns;
			myAsGridRows = AsGrid.Rows;
			myAsGridColumns = AsGrid.Columns;

			// The hook runs last, after the cached table and collections are set, so overrides can
			// rely on them.
			OnGridConstructed();
		}

        public Grid AsGrid
        {
            get { return myAsGrid; }
        }

        public DataColumns AsGridDataTableColumns
        {
            get { return myAsGridDataColumns; }
        }

        public GridRows AsGridRows
        {
            get { return myAsGridRows; }
        }

        public GridColumns AsGridColumns
        {
            get { return myAsGridColumns; }
        }

        public DataTable AsGridDataTable
        {
            get { return myDataTable;  }
        }
        internal DataTable _DataTable
        {
            get { return myDataTable; }
        }

		/// <summary>
		/// The list keeps columns in the order they were registered, which index lookups and setup
		/// follow; the hash finds them by UniqueID.
		/// </summary>
		protected List<BxGridColumn> myColumnList = new List<BxGridColumn>();
		protected System.Collections.Hashtable myColumnHash = new System.Collections.Hashtable();
		/// <summary>
		/// Ids of the form's data tables, rebuilt in FindOrCreateDataTable when the count changes.
		/// </summary>
		private List<string> myDataTables = new List<string>();

		/// <summary>
		/// Property to get Number of columns added to this grid.
		/// </summary>
		public int ColumnCount
		{
			get
			{
				return myColumnList.Count;
			}
		}

		/// <summary>
		/// Method to get coulmn item from list using index.
		/// </summary>
		/// <param name="index">index.</param>
		/// <returns>BxGridColumn type item.</returns>
		public BxGridColumn Column(int index)
		{
			return myColumnList[index];
		}

		/// <summary>
		/// Method to get column object from hashtable using given key .
		/// </summary>
		/// <param name="uid">key of unique id.</param>
		/// <returns>BxGridColumn.</returns>
		public BxGridColumn Column(string uid)
		{
			// The Hashtable indexer returns null for an unknown uid, so callers test for null
			// rather than catching.
			return (BxGridColumn)myColumnHash[uid];
		}

		protected DataTable FindOrCreateDataTable(string uid)
		{
			try
			{
				if (SBOFormDataSources != null && SBOFormDataSources.DataTables != null)
				{
					DataTables dtc = SBOFormDataSources.DataTables;
					if (dtc.Count == 0)
					{
						// A table added here is not put in the id list; the count then differs, so
						// the list is rebuilt on the next call.
						return dtc.Add(uid);
					}
					else
					{
						// The cached id list is rebuilt only when the table count differs, so a
						// table replaced without changing the count leaves a stale id in the list.
						if (myDataTables.Count != dtc.Count)
						{
							myDataTables = new List<string>();
							foreach (DataTable dt in dtc)
							{
								myDataTables.Add(dt.UniqueID);
							}							
						}
                        if(myDataTables.Contains(uid))
                        {
                            // The cast to object selects the lookup by id rather than by index.
                            return dtc.Item((object)uid);
                        }
                        else
                        {
                            return dtc.Add(uid);
                        }
					}
				}
				else
				{
					throw new Exception("DataSources or DataTables doesn't exist for the form " + SBOForm.UniqueID + ".");
				}
			}
			catch(Exception e)
			{
				// Any failure, including the missing-DataSources case above, is rethrown with only
				// this message, and the inner exception is dropped.
				throw new Exception("DataTable " + uid + " doesn't exist and can't be created." );
			}
		}

		protected bool Frozen
		{
			set
			{
				myFrozen = value;
			}
		}

		protected void _SaveColumnUIProperties()
		{
			for (int i = 0; i < ColumnCount; i++)
			{
				Column(i).SaveUIProperties();
			}			
		}

		protected void _RestoreColumnUIProperties()
		{
			for (int i = 0; i < ColumnCount; i++)
			{
				Column(i).RestoreUIProperties();
			}
		}

		/// <summary>
		/// To be overridden by ManageRelationShipGrid to update the grid
		/// </summary>
		protected virtual void OnTableChange()
		{
		}
		
		public bool Editable
		{
			set
			{
				SetEditable(value);
			}
		}

		public void SetEditable(bool isEditable)
		{
			for (int i = 0; i < ColumnCount; i++)
			{
				// Only columns whose setting differs are written.
				if (Column(i).Editable != isEditable)
				{
					Column(i).Editable = isEditable;
				}
			}
		}

		/// <summary>
		/// LastRowNumber method to return last row number.
		/// </summary>
		public virtual int LastRowNumber
		{
			get
			{
				// An empty grid gives -1; five rows give 4.
				return RowCount - 1;
			}
		}
		#endregion

		#region New Public or protected functions and properties

		/// <summary>
		/// Method to resize and rearrange grid columns automatically
		/// </summary>
		public void AutoResizeColumns()
		{
			// Setup runs first, so the resize sees the columns this grid registered.
			SetupAddColumns();
			AsGrid.AutoResizeColumns();
		}

		/// <summary>
		/// Method to resize and rearrange grid columns automatically and set the width of the row header
		/// </summary>
		public void AutoResizeColumnsAndSetRowHeadersWidth()
		{
			AutoResizeColumns();
			AsGrid.RowHeaders.Width = 20;
		}
		
		/// <summary>
		/// Actually add the columns sent to this grid
		/// </summary>
		public void SetupAddColumns()
		{
			// Runs once per grid; later calls do nothing even if columns were added since.
			if (!IsGridSetupAlready)
			{
				IsGridSetupAlready = true;

				// Screens loaded from a definition file already hold their columns, so only the
				// saved UI properties are reapplied.
				if (myParent.ContainerForm.LoadedFromSRF)
				{
					for (int i = 0; i < ColumnCount; i++)
					{
						Column(i).RestoreUIPropertiesAfterSRF();
					}
				}
				else
				{
					for (int i = 0; i < ColumnCount; i++)
					{
						Column(i).SetupAddColumn();
					}

					if (myIsOnLoadCompleted)
					{
						myIsOnLoadCompleted = false;
					}

					// Properties are restored after the columns are created, because the UI
					// properties belong to the grid columns that SetupAddColumn builds.
					_RestoreColumnUIProperties();
					AutoResizeColumnsAndSetRowHeadersWidth();
				}
			}
		}

		public virtual void OnGridConstructed()
		{}
		#endregion
		
		/// <summary>
		/// Property to get selection mode.
		/// </summary>
		public BoMatrixSelect SelectionMode
		{
			get
			{
				return AsGrid.SelectionMode;
			}
			set
			{
				AsGrid.SelectionMode = value;
			}
		}

		/// <summary>
		/// Method to Clear existing table.
		/// </summary>
		public void Clear()
		{
			_DataTable.Clear();
		}

		/// <summary>
		/// Property to get count of selected rows.
		/// </summary>
		override public int RowCount
		{
			get
			{
                // This counts all grid rows, not only selected ones.
                return AsGridRows.Count;
            }
		}

		/// <summary>
		/// Method to find column in grid.
		/// </summary>
		/// <param name="uid">Unique column id.</param>
		/// <returns>GridColumn type.</returns>
		public GridColumn FindColumn(string uid)
		{
			try
			{
                // The grid lookup can throw on an unknown id; the count check and catch turn both
                // that and an empty grid into null.
                if (AsGridColumns.Count > 0)
                {
                    return AsGridColumns.Item((object)uid);
				}
				else
				{
					return null;
				}
			}
			catch (System.Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Method to find data column by uid.
		/// </summary>
		/// <param name="uid">Unique id.</param>
		/// <returns>DataColumn type.</returns>
		public DataColumn FindDataColumn(string uid)
		{
			try
			{
                if (AsGridDataTableColumns.Count > 0)
                {
                    return AsGridDataTableColumns.Item((object)uid);
				}
				else
				{
					return null;
				}
			}
			catch(System.Exception ex)			
			{
				return null;
			}			
		}

		internal DataColumn _AddDataColumn(string uid, BoFieldsType dataType, int dataLength)
		{
			// After load completes, a duplicate or failed add is not tolerated and the exception
			// reaches the caller.
			if (myIsOnLoadCompleted)
			{
				// The cast-free Add throws on a duplicate uid once load is complete.
				return AsGridDataTableColumns.Add(uid, dataType, dataLength);
			}
			else
			{
				DataColumn dc = null;
				
				// Before load completes the column may already exist, so a failed add falls back
				// to finding it.
				try 
				{
					dc = AsGridDataTableColumns.Add(uid, dataType, dataLength);
					if (dc != null)
					{
						return dc;
					}
				}
				catch(System.Exception e)
				{
					dc = null;
				}
				
				dc = FindDataColumn(uid);

				// The fallback add is retried only when no column with this uid exists; if it
				// throws, that exception reaches the caller.
				if (dc == null) 
                    return AsGridDataTableColumns.Add(uid, dataType, dataLength);
				else
				{
					// An existing column is reused only when both type and length match; a
					// mismatch throws rather than silently changing the schema.
					if (dc.Type != dataType)
					{
						throw new Exception("Different type " + dataType + " wanted for column " + uid + "(" + dc.Type + "," + dc.MaxLength + ")");
					}

					if (dc.MaxLength != dataLength)
					{
						throw new Exception("Different data length " + dataLength + " wanted for column " + uid + "(" + dc.Type + "," + dc.MaxLength + ")");
					}

					return dc;
				}
			}
		}

		/// <summary>
		/// Method to add a column to the datatable as well as the grid.
		/// </summary>
		/// <param name="caption">Grid column caption</param>
		/// <param name="uid">Grid column unique ID</param>
		/// <param name="uiType">Grid column UI type</param>
		/// <param name="dataType">Data column type</param>
		/// <param name="dataLength">Data column length</param>
		/// <returns>Reference to the BxGridColumn that we create in here</returns>
		public BxGridColumn AddColumn(string caption, string uid, BoGridColumnType uiType, BoFieldsType dataType, int dataLength, BoLinkedObject linkedObject = BoLinkedObject.lf_None)
		{
			// Adding a uid that is already registered returns the existing column and ignores the
			// new caption and types.
			BxGridColumn newCol = Column(uid);

			// A new column is built only for a uid that is not registered yet.
			if (newCol == null)
				newCol = new BxGridColumn(this, caption, uid, uiType, dataType, dataLength, linkedObject);
			else
				App.DebugWriteLine("Column already exists, column = " + uid);
			
			return newCol;
		}

		internal void _RegisterColumn(BxGridColumn col)
		{			
			// Both the list and the hash hold the same column, so the two collections must only
			// change together.
			myColumnList.Add(col);
			// Hashtable.Add throws on a duplicate UniqueID, so each column must be registered
			// once.
			myColumnHash.Add(col.UniqueID, col);
		}

        public SBODataTable GetDataTableData()
        {
            if (_DataTable != null)
            {
                // The table's XML is read back into an SBODataTable, giving a copy that can be
                // edited and reloaded with SetDataTableData.
                XmlSerializer ser = new XmlSerializer(typeof(SBODataTable));
                StringReader sr = new StringReader(_DataTable.GetAsXML());
                return (SBODataTable)ser.Deserialize(sr);
            }
            return null;
        }

        public void SetDataTableData(SBODataTable dt)
        {
            if (_DataTable != null)
            {
                // The serializer uses the runtime type of dt, so members of a derived type are
                // written too.
                XmlSerializer ser = new XmlSerializer(dt.GetType());                
                StringWriter sw = new StringWriter();
                ser.Serialize(sw, dt);
                string contents = sw.ToString();

                // Column UI properties are saved before LoadFromXML and restored after it, so
                // loading the table does not leave the captions and settings reset.
                _SaveColumnUIProperties();

                bool disableForm = false;
                try
                {
                    // The form is disabled during the load only when it is enabled and not an
                    // extended form, and re-enabled only when this code disabled it.
                    if (!ParentForm.IsExtendedForm && SBOForm.Settings.Enabled)
                    {
                        disableForm = true;
                    }

                    if (disableForm) SBOForm.Settings.Enabled = false;

                    _DataTable.LoadFromXML(contents);

                    _RestoreColumnUIProperties();

                    if (disableForm) SBOForm.Settings.Enabled = true;
                }
                catch (Exception e)
                {
                    // The full XML is logged so that a load failure can be traced to its input; if
                    // the load throws, a form disabled here is re-enabled.
                    if (disableForm) SBOForm.Settings.Enabled = true;
                    App.DebugWriteLine("Error in XML:" + contents);
                    // The new exception keeps the original message and the original as inner
                    // exception.
                    throw new Exception(e.Message, e);
                }
            }
        }

		/// <summary>
		/// Protected method to focus on cell.
		/// </summary>
		/// <param name="colUID">Column unique id.</param>
		/// <param name="row">row value.</param>
		protected void FocusOnCell(string colUID, int row)
		{
			GridColumn gridCol = FindColumn(colUID);
			if (gridCol != null)
			{
				// The row argument is 1-based here, while the grid click takes 0-based rows.
				gridCol.Click(row - 1, false,0);
			}
		}

		/// <summary>
		/// Protected method to check empty row.
		/// </summary>
		/// <param name="row">row number.</param>
		/// <returns>true if there is nothing on the row.</returns>
		protected bool CheckRowEmpty(int row)
		{
			// The grid row is mapped to the data table row because sorting or collapsing makes the
			// two orders differ.
			int rowIndex = AsGrid.GetDataTableRowIndex(row - 1);

            // A null value from an editable column throws rather than counting as empty.
            for (int ind = 0; ind < AsGridColumns.Count; ind++)
            {
                // Only editable columns count, so a read-only value does not make a row non-empty.
                if (AsGridColumns.Item(ind).Editable)
                {
                    object test = _DataTable.GetValue(AsGridColumns.Item(ind).UniqueID, rowIndex);
                    if (test == null)
                        throw new Exception("Can't find column");
                    else
                        if (test.ToString() != "")
                        {
                            return false;
                        }
                }
            }

			return true;
		}

		/// <summary>
		/// Method to delete row benath the DeleteRowIfChecked. 
		/// </summary>
		protected void DeleteRowIfChecked()
		{
			// RowCount is read again on each pass, because deleting rows shrinks it.
			for (int rowNum = 0; rowNum < RowCount;rowNum++)
			{
				int rowIndex = AsGrid.GetDataTableRowIndex(rowNum);
			
				// The first grid column is the delete flag, and a value of "Y" marks the row.
				object test = _DataTable.GetValue(AsGridColumns.Item(0).UniqueID, rowIndex);
				if (test == null)
					throw new Exception("Can't find delete column");
				else
					if (test.ToString() == "Y")	
				{		
					DeleteRow(rowNum);
					// After removing a row the next row moves into this index, so the loop checks
					// the same index again.
					rowNum--;
				}
			}
		}

		/// <summary>
		/// Method to delete single row.
		/// </summary>
		/// <param name="row">Row param.</param>
		public void DeleteRow(int row)
		{
			// The grid row is mapped to its data table row, so deletion still hits the right row
			// when the grid is sorted or collapsed.
			int rowNum = AsGrid.GetDataTableRowIndex(row);
			_DataTable.Rows.Remove(rowNum);
		}

		/// <summary>
		/// Method to Empty current row using clear row.
		/// </summary>
		public virtual void Empty()
		{
			if (RowCount > 0 || _DataTable.Rows.Count > 0)
			{								
				int collapseLevel = AsGrid.CollapseLevel;
				// Collapse is cleared while the rows are cleared and then restored, so the
				// grouping level survives the clear.
				AsGrid.CollapseLevel = 0;
				_DataTable.Rows.Clear();
				AsGrid.CollapseLevel = collapseLevel;

				AutoResizeColumnsAndSetRowHeadersWidth();
			}
		}

        /// <summary>
        /// Saving serialized (Xml) data and then refreshing back
        /// </summary>
        public virtual void EmptyFast()
        {
            if (RowCount > 0 || _DataTable.Rows.Count > 0)
            {
                // The copy is non-null here, because the data table was checked above.
                SBODataTable tbl = GetDataTableData();
                // Clearing through a serialized copy keeps the column definitions and drops only
                // the rows.
                tbl.InitRows(0);
                SetDataTableData(tbl);
                AutoResizeColumnsAndSetRowHeadersWidth();
            }
        }

        public virtual void OnLineDataLoaded(int row)
        {
        }

        /// <summary>
        /// Method run whenever AddMode is called in the child control (BxForm, BxGrid, ...)
        /// </summary>
        public override void PrepareAddMode(BxBubbleEvent bubbleEvent)
        {
            // Add mode clears only the rows; the columns are kept.
            _DataTable.Rows.Clear();
        }

		/// <summary>
		/// Get the list of selected rows
		/// </summary>
		/// <returns></returns>
		public int[] GetSelectedRows()
		{
			// Indices are grid rows in selection order; _GetValue and DeleteRow map them to data
			// table rows.
			SelectedRows rows = AsGridRows.SelectedRows;
			int[] result = new int[rows.Count];

			// Get the selected rows
			for (int i = 0; i < rows.Count; i++)
			{
				int rowIndex = rows.Item(i, BoOrderType.ot_SelectionOrder);
				result[i] = rowIndex;
			}

			return result;
		}

        #region Get/Set
        /// <summary>
        /// Method to get data value by column and row using cast.
        /// </summary>
        /// <param name="column">column uid in object mode.</param>
        /// <param name="row">row.</param>
        /// <returns>Object type data</returns>
        public object _GetValue(object column, int row)
        {
            // Every getter goes through this mapping, so callers always pass grid row numbers.
            int rowNum = AsGrid.GetDataTableRowIndex(row);
            return _DataTable.GetValue(column, rowNum);
        }
        /// <summary>
        /// Method to get column data.
        /// </summary>
        /// <param name="columnID">column unique id string.</param>
        /// <param name="row">row.</param>
        /// <returns>string data.</returns>
        public string GetValueString(string columnID, int row)
        {
            return BxCoreUtility.ToString(_GetValue(columnID, row));
        }

        /// <summary>
        /// Method to get converted value int32.
        /// </summary>
        /// <param name="columnID">string uid for column.</param>
        /// <param name="row">row.</param>
        /// <returns>int32.</returns>
        public int GetValueInt(string columnID, int row)
        {
            object value = _GetValue(columnID, row);

            // Integer columns may come back as int or string, and any other type throws. A null
            // value fails here with a null reference on GetType.
            if (value is int)
                return (int)value;
            else if (value is string)
                return BxCoreUtility.IntParse((string)value);

            throw new Exception("Unhandled data type for integer-type column. ColumnUID: " + columnID + " DataType: " + value.GetType());
        }
        /// <summary>
        /// Method to get double value.
        /// </summary>
        /// <param name="columnID">string column uid.</param>
        /// <param name="row">row.</param>
        /// <returns>double type object</returns>
        public double GetValueDouble(string columnID, int row)
        {
            object value = _GetValue(columnID, row);
            // As with GetValueInt, other types throw, and a null value fails on GetType.
            if (value is double)
                return (double)value;
            else if (value is String)
                return BxCoreUtility.DoubleParse((String)value);

            throw new Exception("Unhandled data type for double-type column. ColumnUID: " + columnID + " DataType: " + value.GetType());
        }
        /// <summary>
        /// Method to get decimal format value.
        /// </summary>
        /// <param name="columnID">string uid.</param>
        /// <param name="row">row.</param>
        /// <returns>decimal type.</returns>
        public decimal GetValueDecimal(string columnID, int row)
        {
            // The value passes through double, so it carries double precision only.
            return Convert.ToDecimal(GetValueDouble(columnID, row));
        }
        /// <summary>
        /// Method to get DateTime type value.
        /// </summary>
        /// <param name="columnID">string uid.</param>
        /// <param name="row">row.</param>
        /// <returns>DateTime type value.</returns>
        public System.DateTime GetValueDate(string columnID, int row)
        {
            // A non-null value that is not a DateTime throws on the cast.
            object o = _GetValue(columnID, row);
            // An empty date cell maps to BxCoreUtility.NULL_Date rather than throwing.
            if (o == null) return BxCoreUtility.NULL_Date;
            else return (DateTime)o;
        }

        /// <summary>
        /// Method to get Time type value.
        /// </summary>
        /// <param name="columnID">string unique id.</param>
        /// <param name="row">row.</param>
        /// <returns></returns>
        public BxTime GetValueTime(string columnID, int row)
        {
            return new BxTime(GetValueString(columnID, row));
        }
        /// <summary>
        /// Method to get value bool for the specified row and columnn.
        /// </summary>
        /// <param name="columnID">string uid.</param>
        /// <param name="row">row.</param>
        /// <returns>bool type value.</returns>
        public bool GetValueBool(string columnID, int row)
        {
            // Only "Y" is true; empty or any other text reads as false.
            return GetValueString(columnID, row) == "Y";
        }
        #endregion

        #region Set
		/// <summary>
		/// Method to set data column with based on data type of object.
		/// </summary>
		/// <param name="column">column to set value to.</param>
		/// <param name="row">row</param>
		/// <param name="newValue">new value.</param>
		public void SetValueObject(object column, int row, object newValue)
		{
			// DBNull is written as an empty string; types not listed below are ignored and nothing
			// is written.
			if (newValue is DBNull) newValue = "";
			
			// A null value matches no branch, so nothing is written.
			if (newValue is string)
				SetValueString(column, row, (string)newValue);

			else if (newValue is decimal)
				SetValueDecimal(column, row, (decimal)newValue);

			else if (newValue is double)
				SetValueDouble(column, row, (double)newValue);

			else if (newValue is int)
				SetValueInt(column, row, (int)newValue);

			else if (newValue is System.DateTime)
				SetValueDate(column, row, (DateTime)newValue);

			else if (newValue is BxTime)
				SetValueTime(column, row, (BxTime)newValue);

			else if (newValue is bool)
				SetValueBool(column, row, (bool)newValue);
		}
		
		private void SetValue(object column, int row, object newValue)
		{
            // When SetOnlyNonEmptyValuesWithSetValue is set, empty values leave the cell unchanged
            // instead of clearing it.
            if (!SetOnlyNonEmptyValuesWithSetValue || !BxCoreUtility.IsEmpty(newValue))
            {
                try
                {
                    // Setters take grid rows and map them here, matching the getters.
                    int rowNum = AsGrid.GetDataTableRowIndex(row);

                    _DataTable.SetValue(column, rowNum, newValue);
                }
                catch (Exception e)
                {
                    // The message is prefixed with the value, and the original exception is kept
                    // as the inner exception.
                    throw new Exception("Value: '" + newValue + "' " + e.Message, e);
                }
            }
		}

		/// <summary>
		/// Overloads with the row first only reorder their arguments and forward.
		/// </summary>
		public void SetValueString(int row, object column, string newValue)
		{
			SetValueString(column, row, newValue);
		}

		/// <summary>
		/// Method to set string value to the given column and row position.
		/// </summary>
		/// <param name="column">arguments to the set the column.</param>
		/// <param name="row">row for the given column.</param>
		/// <param name="newValue">value to set in string.</param>
		public void SetValueString(object column, int row, string newValue)
		{
			SetValue(column, row, newValue);
		}

		public void SetValueDecimal(int row, object column, decimal newValue)
		{
			SetValueDecimal(column, row, newValue);
		}

		public void SetValueDecimal(object column, int row, decimal newValue)
		{
			// Decimals are stored as double, so digits beyond double precision can be lost.
			SetValue(column, row, BxCoreUtility.DecimalToDouble(newValue));
		}

		public void SetValueDouble(int row, object column, double newValue)
		{
			SetValueDouble(column, row, newValue);
		}

		public void SetValueDouble(object column, int row, double newValue)
		{
			SetValue(column, row, newValue);
		}

		public void SetValueInt(int row, object column, int newValue)
		{
			SetValueInt(column, row, newValue);
		}
		/// <summary>
		/// Method to set value Int type.
		/// </summary>
		/// <param name="column">column to set data.</param>
		/// <param name="row">row to set data.</param>
		/// <param name="newValue">int type value.</param>
		public void SetValueInt(object column, int row, int newValue)
		{
			SetValue(column, row, newValue);
		}

		public void SetValueDate(int row, object column, DateTime newValue)
		{
			SetValueDate(column, row, newValue);
		}
		/// <summary>
		/// Method to set value Date type.
		/// </summary>
		/// <param name="column">column to set data.</param>
		/// <param name="row">row to set data.</param>
		/// <param name="newValue">date type value.</param>
		public void SetValueDate(object column, int row, DateTime newValue)
		{
			SetValue(column, row, newValue);
		}

		public void SetValueTime(int row, object column, BxTime newValue)
		{
			SetValueTime(column, row, newValue);
		}
		/// <summary>
		/// Method to set value Time type.
		/// </summary>
		/// <param name="column">column to set data.</param>
		/// <param name="row">row to set data.</param>
		/// <param name="newValue">time type value.</param>
		public void SetValueTime(object column, int row, BxTime newValue)
		{
			// Times are stored as display-format text.
			SetValue(column, row, newValue.SBODisplayFormat);
		}

		public void SetValueBool(int row, object column, bool newValue)
		{
			SetValueBool(column, row, newValue);
		}
		/// <summary>
		/// Method to set value bool type.
		/// </summary>
		/// <param name="column">column to set data.</param>
		/// <param name="row">row to set data.</param>
		/// <param name="newValue">bool type value.</param>
		public void SetValueBool(object column, int row, bool newValue)
		{
			SetValue(column, row, BxCoreUtility.BoolToString(newValue));
		}
		#endregion

        /// <summary>
        /// Method to add rows
        /// </summary>
        /// <param name="rowsToAppend"></param>
        public void AppendRows(int rowsToAppend)
        {
            // Rows are added to the data table first, then the hook runs with the same count.
            _DataTable.Rows.Add(rowsToAppend);
            OnRowsAppended(rowsToAppend);
        }

        /// <summary>
        /// Gets called from AppendRows once lines are added
        /// </summary>
        /// <param name="rowsAppended"></param>
        protected virtual void OnRowsAppended(int rowsAppended)
        {
        }

        /// <summary>
        /// Method to set initial no. of rows
        /// </summary>
        /// <param name="rowsToInit"></param>
        public void InitRows(int rowsToInit)
        {
            // Rows are cleared before the new ones are added, so the table ends with exactly
            // rowsToInit rows; zero leaves it empty.
            _DataTable.Rows.Clear();
            _DataTable.Rows.Add(rowsToInit);
        }

        public override void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ChooseFromList(eventData, bubbleEvent);

            if (!eventData.BeforeAction && eventData.EventType == BxEventTypes.et_CHOOSE_FROM_LIST)
            {
                // Only the first selected value is copied into the cell, and only for columns
                // registered on this grid.
                if (Column(eventData.ColUID) != null && ((BxChooseFromListEvent)eventData).CFLResult(0) != null)
                    SetValueString(eventData.ColUID, eventData.Row, ((BxChooseFromListEvent)eventData).CFLResult(0));
            }
        }

		public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// A press on a vetoed event leaves neither the last row nor the base handling touched.
			if (bubbleEvent.Value)
			{
				myLastRowClicked = eventData.Row;
				base.ItemEvent_ItemPressed(eventData, bubbleEvent);
			}
		}
		public override void ItemEvent_Click(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// The row is recorded for every event that is not vetoed, before and after action
			// alike, so the delete menu targets the latest one.
			if (bubbleEvent.Value) myLastRowClicked = eventData.Row;
			base.ItemEvent_Click(eventData, bubbleEvent);		
		}		

		public override void ItemEvent_GotFocus(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (bubbleEvent.Value) myLastRowClicked = eventData.Row;
			base.ItemEvent_GotFocus(eventData, bubbleEvent);
		}	

		public override void ItemEvent_RightClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (bubbleEvent.Value) myLastRowClicked = eventData.Row;
			base.ItemEvent_RightClick(eventData, bubbleEvent);
		}

		public override void MenuEvent_DeleteRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
		{
			base.MenuEvent_DeleteRow(eventData, bubbleEvent);

			if (eventData.BeforeAction)
			{
				// myLastRowClicked starts at int.MinValue, so a delete before any click or focus
				// is skipped.
				if (myLastRowClicked >= 0 && myLastRowClicked < RowCount)
				{
					bool doDelete = true;
					// The before call lets an override veto the delete by clearing doDelete.
					GridEvent_DeleteRow(myLastRowClicked, true, ref doDelete);
                                       
					if (doDelete)
					{
						DeleteRow(myLastRowClicked);
						// Deleting from a saved form moves it to update mode so the change can be
						// saved.
						if (ContainerForm.FormMode == BxFormMode.fm_OK_MODE) ContainerForm.FormMode = BxFormMode.fm_UPDATE_MODE;
						// The after call passes the same index, which now holds the row that
						// followed the deleted one, if any.
						GridEvent_DeleteRow(myLastRowClicked, false, ref doDelete);
					}
				}

				// The system's own row delete is always suppressed before the action, because the
				// row is removed here on the grid's data table instead.
				bubbleEvent.Value = false;
			}
		}
		
		/// <summary>
		/// To be overridden it each row is referring to a DB entry so that the derived class can
		/// properly delete the row. Unlike in the BxForm case, where the BxForm is expected to call
		/// the delete/DI-API, in the grid case this doesn't need to happend as BxGrid doesn't want
		/// to assume anything about the referred data and instead let the derived class manage it.
		/// </summary>
		/// <param name="row">Row number being deleted</param>
		/// <param name="beforeAction">True if event is before action</param>
		/// <param name="bubbleEvent">Whether DeleteRow should happen</param>
		public virtual void GridEvent_DeleteRow(int row, bool beforeAction, ref bool bubbleEvent)
		{
		}

		protected static bool IsRowHeaderEvent(BxItemEvent eventData)
		{
			return eventData.IsRowHeaderEvent;
		}

		protected override bool IsCFLEventTriggeringColumn(string colUID)
		{
			// Only columns registered on this grid and marked to trigger selection-list events
			// qualify.
			return (Column(colUID) != null && Column(colUID).TriggerCFLEvents);
		}

		public override void ItemEvent_MatrixLinkPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (eventData.BeforeAction && IsCFLEventTriggeringColumn(eventData.ColUID))
			{
				// The link value is read before the base handler runs.
				object o = _GetValue(eventData.ColUID, eventData.Row);
				string val = (o == null ? null : o.ToString());

				OnLinkFollow(eventData.ColUID, eventData.Row, val);
			}

			base.ItemEvent_MatrixLinkPressed(eventData, bubbleEvent);
		}

		public override void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// Only a Tab press before the action is handled, on the selected form, and not while
			// an update is in progress.
			if (bubbleEvent.Value && BxForm.IsTabPressed(eventData) && SBOForm.Selected && !GetBxForm().UpdatingInProgress && eventData.BeforeAction)
			{
				if (IsCFLEventTriggeringColumn(eventData.ColUID))
				{
					if ((eventData.Modifiers & BoModifiersEnum.mt_CTRL) > 0)
					{
						object o = _GetValue(eventData.ColUID, eventData.Row);
						string val = (o == null ? null : o.ToString());

						// Ctrl+Alt+Tab follows the link, Ctrl+Tab opens the selection list, and a
						// plain Tab records the cell for the coming validate.
						if ((eventData.Modifiers & BoModifiersEnum.mt_ALT) > 0)
						{
							OnLinkFollow(eventData.ColUID, eventData.Row, val);
							bubbleEvent.Value = false;
						}
						else
						{
							OnChooseFromListFormRequested(eventData.ColUID, eventData.Row, val);
							bubbleEvent.Value = false;
						}
					}
					else
					{
						myTabLastPressedInColumn = eventData.ColUID;
						myTabLastPressedInRow = eventData.Row;
					}
				}
				else
				{
					myTabLastPressedInColumn = eventData.ColUID;
					myTabLastPressedInRow = eventData.Row;
					myControlKeyLastPressed = ((eventData.Modifiers & BoModifiersEnum.mt_CTRL) > 0);
				}
			}

			// The base handler runs only when the event has not been vetoed, including by the Ctrl
			// combinations above.
			if (bubbleEvent.Value) base.ItemEvent_KeyDown(eventData, bubbleEvent);
		}

		protected bool myControlKeyLastPressed = false;
		protected string myTabLastPressedInColumn = null;
		public string TabLastPressedColumn
		{
			get { return myTabLastPressedInColumn; }
			set { myTabLastPressedInColumn = value; }
		}
		
		/// <summary>
		/// -1 means no Tab has been recorded for any row.
		/// </summary>
		protected int myTabLastPressedInRow = -1;
		protected int myLastRowClicked = int.MinValue;

		public int TabLastPressedInRow
		{
			get { return myTabLastPressedInRow; }
			set { myTabLastPressedInRow = value; }
		}

        /// <summary>
        /// Set just before each call to OnChooseFromListBeingTriggered, so an override can read
        /// whether the item changed.
        /// </summary>
        public bool IsItemChangedOnCFLTriggering { get; private set; }
		public override void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (eventData.BeforeAction)
			{
				// Tab data from KeyDown applies only when the validate is for that same cell.
				bool tabPressedInThisCell = myTabLastPressedInColumn == eventData.ColUID
					&& myTabLastPressedInRow == eventData.Row;

				if (tabPressedInThisCell && Column(eventData.ColUID) != null && Column(eventData.ColUID).IsDateColumn())
				{
					object o = _GetValue(eventData.ColUID, eventData.Row);
					string val = (o == null ? null : BxCoreUtility.ToString(o));
					bool autoCFL = false;
					DateTime defaultValue = DateTime.MinValue;

					// A Ctrl+Tab on an empty or date-valued date cell asks for the selection list,
					// with the current date as default.
					if (myControlKeyLastPressed)
					{
						if (o == null)
						{
							autoCFL = true;
						}
						else if (o is DateTime)
						{
							autoCFL = true;
							defaultValue = ((DateTime)o);
						}
					}
                    IsItemChangedOnCFLTriggering = eventData.ItemChanged; 
                    OnChooseFromListBeingTriggered(eventData.ColUID, eventData.Row, tabPressedInThisCell, myControlKeyLastPressed, ref val, ref autoCFL);

					DateTime chk = BxCoreUtility.DateParse(val);
				}

				if (IsCFLEventTriggeringColumn(eventData.ColUID))
				{
					bool autoCFL = false;
					object o = _GetValue(eventData.ColUID, eventData.Row);
					string val = o == null ? null : o.ToString();
					// The original text is kept so that only a value changed by the hook is
					// written back.
					string old = val;

					// A "*" in the text always opens the selection list and skips the hook. A null
					// cell value throws here.
					if (val.IndexOf("*") >= 0)
						autoCFL = true;
					else
					{
						IsItemChangedOnCFLTriggering = eventData.ItemChanged;
						OnChooseFromListBeingTriggered(eventData.ColUID, eventData.Row, tabPressedInThisCell, myControlKeyLastPressed, ref val, ref autoCFL);
					}
					
					// A value changed by the hook is written back before any list is opened.
					if (val != old) SetValueString(eventData.ColUID, eventData.Row, val);

					if (autoCFL)
					{
						OnChooseFromListFormRequested(eventData.ColUID, eventData.Row, val);
						bubbleEvent.Value = false;
					}
				}

				// The Tab state is cleared after every before-action validate, so it applies to
				// one validate only.
				myTabLastPressedInColumn = null;
				myControlKeyLastPressed = false;
			}

			// The base handler runs even when this method vetoed the event.
			base.ItemEvent_Validate(eventData, bubbleEvent);
		}

		/// <summary>
		/// Property to get additional bottom margin.
		/// </summary>
		public virtual int AdditionalBottomMargin { get { return 0; } }

		/// <summary>
		/// Property to get additional margin.
		/// </summary>
		public virtual int AdditionalRightMargin { get { return 0; } }
	}
}

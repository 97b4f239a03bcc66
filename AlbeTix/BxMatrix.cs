/*
 * Wraps a Business One matrix item so that its rows can be edited, validated and stored through a
 * BxMatrixDBDataSource of a user table. Columns are wrapped as BxUIColumn objects and registered
 * in myColumns by unique ID. Data moves between 1-based matrix rows and 0-based data source
 * offsets: FlushToDataSource and FlushRowToDS copy rows into the source, and ReLoadFromDataSource
 * and LoadRowFromDS copy them back. Item and menu events drive choose-from-list lookups, cell
 * validation, and appending or deleting rows. Master record events load, validate, add, update or
 * remove the child rows. myMatAsMatrix is set only by OnMultirowItemCreated or
 * OnMultirowItemLoaded, so those must run before any other matrix access.
 */
using System;
using System.Collections.Generic;
using TxDataSets;
using SAPbouiCOM;
using System.Diagnostics;
using System.Runtime.InteropServices;
using BelvoTor;
using BxDALInterfaces;

namespace AlbeTix
{
	/// <summary>
	/// A multirow control on a Business One form.
	/// </summary>
	public partial class BxMatrix : BxMultiRowUTAComponent
	{
		//==============================================================================================================
		#region Instance Data

		private const int ControlKeyModifier = 4096;
		/// <summary>
		/// Both constants are bit masks tested against eventData.Modifiers in ItemEvent_KeyDown.
		/// For example, Modifiers 4608 (4096 + 512) has both bits set, so the key goes to
		/// OnLinkFollow instead of the choose-from-list request.
		/// </summary>
		private const int ShiftKeyModifier = 512;

		/// <summary>
		/// Only stored and returned through DefaultWidth and DefaultParentWidth; the matrix's real
		/// width comes from myItem.
		/// </summary>
		private int myDefaultWidth;
		private int myDefaultParentWidth;
		/// <summary>
		/// Typed view of Item.Specific, assigned in OnMultirowItemCreated or OnMultirowItemLoaded;
		/// it is null until one of them has run.
		/// </summary>
		SAPbouiCOM.Matrix myMatAsMatrix;
		/// <summary>
		/// Maps column unique ID to its BxUIColumn wrapper. Hashtable.Add throws on a duplicate
		/// key, so registering the same column ID twice fails.
		/// </summary>
		private System.Collections.IDictionary myColumns = new System.Collections.Hashtable();

		/// <summary>
		/// holds the last focused cell of the matrix
		/// </summary>
		protected int myCurrentFocusedRowNumber;
		/// <summary>
		/// Updated on every GotFocus. MenuEvent_AddRow uses a row number above zero as the sign
		/// that a cell has been focused.
		/// </summary>
		protected string myCurrentFocusedColumnID;

		/// <summary>
		/// signites that matrix is prebuilt by SBO and will be retrieved as it is
		/// </summary>
		protected bool myIsSysMatrix;
		/// <summary>
		/// Set once suppress-zeroes has been applied to the current rows. InitializeComponent
		/// resets it so that the next population applies it again.
		/// </summary>
		private bool mySuppressZeroesApplied = false;

		protected BxMatrixDBDataSource myMainDBDataSource;
		/// <summary>
		/// Cell where the last key was pressed in a choose-from-list triggering column.
		/// ItemEvent_Validate compares against it to decide whether the cell needs checking, then
		/// clears the column and control flag.
		/// </summary>
		protected string myTabLastPressedInColumn;
		protected int myTabLastPressedInRow = -1;
		protected bool myControlKeyLastPressed = false;
		/// <summary>
		/// When true, OnMasterDbRecordMoved loads rows through SBO Conditions in
		/// LoadDataFromDatabase instead of the data source's own join query.
		/// </summary>
		public bool LoadDataDirectlyViaDataSource = false;

		/// <summary>
		/// Maximum of rows to load from database
		/// </summary>
		public int MaxRowsToLoad = 100;

		#endregion
		//==============================================================================================================
		#region Constructor

		public BxMatrix(
			BxApplication app, 
			BxUIComponent parent,
			BxLayoutConditions layoutConditions,
			string uid, 
			int rows) 
			: base(
				app, 
				parent, 
				layoutConditions,
				uid, 
				rows, 
				BoFormItemTypes.it_MATRIX, 
				false)
		{
		}

		/// <summary>
		/// Construct a control for a matrix already created by SBO
		/// </summary>
		public BxMatrix(
			BxApplication app,
			BxUIComponent parent,
			SAPbouiCOM.Item sboMatrix)
			: base(
				app,
				parent,
				null,
				sboMatrix.UniqueID,
				0,
				BoFormItemTypes.it_MATRIX,
				true)
		{
			// A system matrix skips the custom key, validation, double-click, link and
			// choose-from-list handling in the event methods below.
			myIsSysMatrix = true;
		}

		public void SetupMainDBDatasource(BxUserTable ut)
		{
			// The MainDBDataSource setter assigns only while no source is set, so a second call
			// builds a new object that is then discarded.
			MainDBDataSource = new BxMatrixDBDataSource(ut, this);
		}

		#endregion
		//==============================================================================================================
		#region Properties

		public override int Width
		{
			get
			{
				return myItem.Width;
			}
			set
			{
				myItem.Width = value;
			}
		}

		public override int DefaultWidth
		{
			get
			{
				return myDefaultWidth;
			}
			set
			{
				myDefaultWidth = value;
			}
		}

		public override int DefaultParentWidth
		{
			get
			{
				return myDefaultParentWidth;
			}
			set
			{
				myDefaultParentWidth = value;
			}
		}

		/// <summary>
		/// The row-number column is created with the matrix's own UniqueID as its column ID, so
		/// ColUID == RowColumnUniqID identifies that column in events.
		/// </summary>
		public string RowColumnUniqID
		{
			get
			{
				return UniqueID;
			}
		}

		/// <summary>
		/// Overrides can return false to cancel the double-click on the row-number column before it
		/// is handled.
		/// </summary>
		protected virtual bool EnableRowDetailsForm
		{
			get
			{
				return true;
			}
		}

		public bool IsSystemMatrix
		{
			get
			{
				return myIsSysMatrix;
			}
		}

		protected SAPbouiCOM.Matrix Matrix
		{
			get
			{
				return myMatAsMatrix;
			}
		}

		protected SAPbouiCOM.Item MatrixItem
		{
			get
			{
				return myItem;
			}
		}


		//==============================================================================================================
		#region to restructure

		public SAPbouiCOM.Column FindColumn(string uid)
		{
			// Returns null for an unknown ID, because Columns.Item throws rather than returning
			// nothing.
			try
			{
				return myMatAsMatrix.Columns.Item(uid);
			}
			catch (Exception )
			{
				return null;
			}
		}

		/// <summary>
		/// Writes a cell as text. When App.Is_SBO2007_PL11_OR_SBO88_PL13 is set, columns whose ID
		/// starts with "U_" are written straight to the matrix. All other cases go through
		/// BxUIColumn.SetTextValue on the looked-up column.
		/// </summary>
		public void SetCellValue(string columnID, int row, string newValue)
		{
			if (App.Is_SBO2007_PL11_OR_SBO88_PL13)
			{
				if (columnID.StartsWith("U_"))
				{
					Matrix.SetCellWithoutValidation(row, columnID, newValue);
					// On the direct path the form mode is switched from OK to UPDATE here, so the
					// form reports unsaved changes. Other modes are left alone.
					if (ContainerForm.SBOForm.Mode == BoFormMode.fm_OK_MODE)
					{
						ContainerForm.SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
					}
				}
				else
				{
					SAPbouiCOM.Column col = FindColumn(columnID);
					BxUIColumn.SetTextValue(App, col, row, newValue);
				}
			}
			else
			{
				SAPbouiCOM.Column col = FindColumn(columnID);
				BxUIColumn.SetTextValue(App, col, row, newValue);
			}
		}

		/// <summary>
		/// Reads the cell through BxUIColumn.GetEditTextValue on the column found by FindColumn. An
		/// unknown ID passes null to that call.
		/// </summary>
		public string GetEditTextCellValue(string columnID, int row)
		{
			return BxUIColumn.GetEditTextValue(FindColumn(columnID), row);
		}

		public static SAPbouiCOM.Column GetMatrixColumnByID (
			SAPbouiCOM.Matrix matrix, 
			string columnID)
		{
			try
			{
				return matrix.Columns.Item(columnID);
			}
			catch (Exception )
			{
				return null;
			}
		}

		/// <summary>
		/// Scans rows 1..RowCount and returns the first selected one, or -1 if none is selected.
		/// For example, with rows 2 and 4 selected it returns 2.
		/// </summary>
		public static int GetFirstSelectedRow(SAPbouiCOM.Matrix matrix)
		{
			int rCount = matrix.RowCount;
			for (int i=1; i<=rCount; i++)
			{
				if (matrix.IsRowSelected(i))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Passes the 1-based row straight to GetUTObjectForRow, while the method below converts it
		/// to a 0-based offset itself.
		/// </summary>
		public BxUTObject GetRowAsUTObject(int row)
		{
			if (myMainDBDataSource != null)
			{
				return myMainDBDataSource.GetUTObjectForRow(row);
			}
			return null;
		}

		/// <summary>
		/// Returns null when no main data source exists. Otherwise it returns the object found at
		/// offset row-1, which is null for rows the source did not create.
		/// </summary>
		public BxUTObject GetObjectForRowIfObjectRetrievedFromDatabase(int row)
		{
			if (myMainDBDataSource != null)
			{
				// return only if the line of data has been retrieved from the database by the mainDbDataSource
				// evidenced by the fact that there is a BxUTObject created by the mainDBDataSource
				// For all other cases return null
				return myMainDBDataSource.FindObjectForOffset(row-1);
			}
			return null;
		}

		public string SerializeAsXMLSBO()
		{
			return Matrix.SerializeAsXML(BoMatrixXmlSelect.mxs_All);
		}

		/// <summary>
		/// Runs only once per reset of mySuppressZeroesApplied, and only when rows exist. A call on
		/// an empty matrix leaves the flag false, so the first call after rows are added still
		/// applies it.
		/// </summary>
		public void ApplySuppressZeroes()
		{
			if (mySuppressZeroesApplied == false && RowCount > 0)
			{
				foreach (string colID in myColumns.Keys)
				{
					((BxUIColumn)myColumns[colID])._ApplySuppressZeroes();
				}
				mySuppressZeroesApplied = true;
			}
		}

		/// <summary>
		/// Throws instead of returning null, so callers such as IsModifiable fail for any column ID
		/// that was not registered through _RegisterColumn.
		/// </summary>
		public BxUIColumn Column(string colID)
		{
			if (myColumns.Contains(colID))
			{
				return (BxUIColumn)myColumns[colID];
			}
			throw new Exception("Column " + colID + " not found for matrix " + this.UniqueID);
		}

		public bool IsModifiable(string s)
		{
			return Column(s).Modifiable;
		}

		#endregion

		/// <summary>
		/// Recomputed on each read by scanning the rows; -1 means no selection.
		/// </summary>
		public int FirstSelectedRow
		{
			get
			{
				return GetFirstSelectedRow(myMatAsMatrix);
			}
		}

		/// <summary>
		/// Passes all three arguments straight to SelectRow; with multiSelect false the other row
		/// selections are not kept.
		/// </summary>
		public void SetRowSelected(int row, bool selected, bool multiSelect)
		{
			myMatAsMatrix.SelectRow(row, selected, multiSelect);
		}

		#endregion
		//==============================================================================================================
		#region Initial construction

		public override void InitializeComponent()
		{
			// this is done here in case all columns have been created dynamically
			// (there is no resize event after last column added)
			AutoResizeColumns();
			
			// must not be called before SetFormItem
			base.InitializeComponent();

			mySuppressZeroesApplied = false;
		}

		/// <summary>
		/// A newly created matrix is set to single-row selection and gets the row-number column
		/// before the base class continues the setup.
		/// </summary>
		public override void OnMultirowItemCreated()
		{
			myMatAsMatrix = (SAPbouiCOM.Matrix)Item.Specific;
			myMatAsMatrix.SelectionMode = BoMatrixSelect.ms_Single;
			AddFirstColumnRowNumber();
			base.OnMultirowItemCreated();
		}

		public override void OnMultirowItemLoaded()
		{
			myMatAsMatrix = (SAPbouiCOM.Matrix)Item.Specific;
			// For an extended form the row-number column is not added on load.
			if (!GetBxForm().IsExtendedForm)
			{
				AddFirstColumnRowNumber();
			}
			base.OnMultirowItemLoaded();
		}

		/// <summary>
		/// Called from OnLoadCompleted, after CustomizeColumnDisplay, so that each registered
		/// column can attach its choose-from-list once the form exists.
		/// </summary>
		private void SetupChooseFromLists()
		{
			foreach (string colID in myColumns.Keys)
			{
				BxUIColumn col = (BxUIColumn)myColumns[colID];
				col.SetupCFLIfNeeded();
			}
		}

		#region Building Columns

		/// <summary>
		/// Same as the overload below, with an undefined data type and a length of 0.
		/// </summary>
		public BxUIColumn AddColumnNoTranslate(
			string caption,
			string uid,
			BxFormItemTypes uiType,
			BxLinkedObject linkedObject)
		{
			return AddColumnNoTranslate(
				caption, 
				uid, 
				uiType, 
				BxDataType.dt_Undefined, 
				0, 
				linkedObject);
		}

		public BxUIColumn AddColumnNoTranslate(
			string caption,
			string uid,
			BxFormItemTypes uiType,
			BxDataType dataType,
			int dataLength, 
			BxLinkedObject linkedObject)
		{
			return new BxUIColumn(
				this,
				caption,
				uid,
				uiType,
				dataType,
				dataLength,
				linkedObject);
		}

		/// <summary>
		/// Columns are found by Column(), ApplySuppressZeroes, SetupChooseFromLists and the event
		/// handlers only if they went through this registration.
		/// </summary>
		internal void _RegisterColumn(BxUIColumn col)
		{
			myColumns.Add(col.UniqueID, col);
		}

		public BxUIColumn AddColumnForUDTField(
			BxUserTableField field,
			CFLFormFactoryDelegate cflFormFactoryMethod)
		{
			return AddColumnForUDTField(field, cflFormFactoryMethod, true);

		}

		/// <summary>
		/// Uses a linked-button column with lf_ParametrizedObject when showArrow is true, otherwise
		/// a plain column. It then attaches a choose-from-list built by the given factory.
		/// </summary>
		public BxUIColumn AddColumnForUDTField(
			BxUserTableField field,
			CFLFormFactoryDelegate cflFormFactoryMethod, 
			bool showArrow)
		{
			BxUIColumn result = AddColumnForUDTField(
				field,
				showArrow ? BxLinkedObject.lf_ParametrizedObject : BxLinkedObject.lf_None);
			
			result.AddChooseFromList(cflFormFactoryMethod, null);

			return result;
		}

		/// <summary>
		/// Add a column to a matrix that is a linked UDO setting the CFL.
		/// </summary>
		public BxUIColumn AddColumnForUDTField(
			BxUserTableField field,
			BxLinkedObject linkedObject,
			string cflRequestedColumnAlias)
		{
			return AddColumnForUDTField(field, linkedObject, cflRequestedColumnAlias, null);
		}

		/// <summary>
		/// Builds the column from the field, then adds a choose-from-list whose object type is the
		/// integer value of linkedObject.
		/// </summary>
		public BxUIColumn AddColumnForUDTField(
			BxUserTableField field, 
			BxLinkedObject linkedObject,
			string cflRequestedColumnAlias,
			BxFormUI.CFLCondition [] conditions)
		{
			BxUIColumn res = AddColumnForUDTField(field, linkedObject);
			
			res.AddChooseFromList((int)linkedObject, cflRequestedColumnAlias, conditions);

			return res;
		}

		/// <summary>
		/// return column or null if no column by such uid
		/// </summary>
		private static SAPbouiCOM.Column GetColumn(SAPbouiCOM.Matrix matrix, string uid)
		{
			try
			{
				return matrix.Columns.Item(uid);
			}
			catch (Exception )
			{
				return null;
			}
		}

		/// <summary>
		/// Chooses the column kind from the field, in this order: any linked object gives a linked
		/// button; BxYesNo valid values give a check box; other valid values give a BxComboColumn,
		/// returned at once. A numeric field left as edit gives a BxNumberColumn; anything else
		/// gives a plain edit column.
		/// </summary>
		public BxUIColumn AddColumnForUDTField(BxUserTableField field, BxLinkedObject linkedObject)
		{
			BxFormItemTypes itemType = BxFormItemTypes.it_EDIT;
			string caption = field.GetLocalizedCaption(true);

			if (linkedObject != BxLinkedObject.lf_None)
			{
				itemType = BxFormItemTypes.it_LINKED_BUTTON;
			}
			else if (field.ValidValues != null)
			{
				// A check box still falls through to the generic BxUIColumn at the end, because
				// the numeric branch is taken only for edit columns.
				if (field.ValidValues is BxYesNo)
				{
					itemType = BxFormItemTypes.it_CHECK_BOX;
				}
				else
				{
					itemType = BxFormItemTypes.it_COMBO_BOX;
					return new BxComboColumn(this, caption, field.UIName);
				}
			}
			
			if (itemType == BxFormItemTypes.it_EDIT && field.IsNumber)
			{
				// the number column has own code for suppressing zeroes, put here is since
				// this method is used for creating standard columns from UDT fields
				BxNumberColumn res = new BxNumberColumn(this, caption, field.UIName);
				// Zeroes are hidden only for non-mandatory numbers; a mandatory numeric field
				// shows 0 as is.
				if (field.IsNumber && !field.Mandatory)
				{
					res.SuppressZeroes = true;
				}
				return res;
			}

			return new BxUIColumn(
				this,
				caption,
				field.UIName,
				itemType,
				BxDataType.dt_Undefined,
				0,
				linkedObject);
		}

		/// <summary>
		/// Parameter-driven form of AddColumnForUDTField with the same type selection. The
		/// choose-from-list is attached only on the generic column path and only when
		/// cflRequestedColumnAlias is not empty; combo and number columns return before that.
		/// </summary>
		public BxUIColumn AddColumnForUDTFieldUID (
			string caption,
			string uid,
			bool isNumeric,
			bool isMandatory,
			BxDataType dataType,
			int dataLength,
			BxValidValues validValues,
			BxLinkedObject linkedObject,
			string cflRequestedColumnAlias = null,
			BxFormUI.CFLCondition[] conditions = null)
		{
			BxFormItemTypes itemType = BxFormItemTypes.it_EDIT;

			if (linkedObject != BxLinkedObject.lf_None)
			{
				itemType = BxFormItemTypes.it_LINKED_BUTTON;
			}
			else if (validValues != null)
			{
				if (validValues is BxYesNo)
				{
					itemType = BxFormItemTypes.it_CHECK_BOX;
				}
				else
				{
					itemType = BxFormItemTypes.it_COMBO_BOX;
					return new BxComboColumn(this, caption, uid);
				}
			}

			if (itemType == BxFormItemTypes.it_EDIT & isNumeric)
			{
				// the number column has own code for suppressing zeroes, put here is since
				// this method is used for creating standard columns from UDT fields
				BxNumberColumn res = new BxNumberColumn(this, caption, uid);
				if (isNumeric && !isMandatory)
				{
					res.SuppressZeroes = true;
				}
				return res;
			}

			BxUIColumn col = new BxUIColumn(
				this,
				caption,
				uid,
				itemType,
				dataType,
				dataLength,
				linkedObject);
			
			if (!BxCoreUtility.IsEmpty (cflRequestedColumnAlias))
			{
				col.AddChooseFromList(
					(int)linkedObject, 
					cflRequestedColumnAlias, 
					conditions);
			}

			return col;
		}

		/// <summary>
		/// Number and check box factories take the caption from the field's
		/// ColumnHeaderDescription, not from its localized caption.
		/// </summary>
		public BxNumberColumn AddNumberColumn(string caption, string uid)
		{
			return new BxNumberColumn(
				this,
				caption,
				uid);
		}
		
		public BxNumberColumn AddNumberColumn (BxUserTableField field)
		{
			return new BxNumberColumn(
				this,
				field.ColumnHeaderDescription,
				field.UIName);
		}

		public BxCheckboxColumn AddCheckBoxColumn(string caption, string uid)
		{
			return new BxCheckboxColumn(
				this,
				caption,
				uid);
		}

		public BxCheckboxColumn AddCheckBoxColumn (BxUserTableField field)
		{
			return new BxCheckboxColumn(
				this,
				field.ColumnHeaderDescription,
				field.UIName);
		}

		#endregion

		/// <summary>
		/// append rows without populating them from data source
		/// </summary>
		public int AppendRows(int rows)
		{
			// Returns the row index that follows the current rows, e.g. 5 rows and rows = 3 calls
			// AddRow(3, 6) and returns 6. The data source is not touched.
			int lastNewRow = Matrix.RowCount + 1;
			Matrix.AddRow(rows, lastNewRow);
			ApplySuppressZeroes();
			return lastNewRow;
		}

		/// <summary>
		/// This matrix never maps rows to objects here and always returns null; GetRowAsUTObject
		/// and GetObjectForRowIfObjectRetrievedFromDatabase query the data source instead.
		/// </summary>
		public override BxUTObject FindObjectForRow(int row)
		{
			return null;
		}

		/// <summary>
		/// on the data source (when not null) it will only remove the linked utobject in case
		/// the row has been created with no assigned empty-code, e.g. an appended row;
		/// otherwise, the saving does not update data source, this is to prevent
		/// issues with other matrices refering to data source and aslo after all 
		/// dbsource must be refeshed in the end of the operation
		/// </summary>
		/// <returns>true if deleted</returns>
		public bool DeleteRow(int row)
		{
			// The form stays frozen for the whole operation and is unfrozen in finally, even when
			// the delete throws.
			try
			{
				SBOForm.Freeze(true);

				BxUTObject obj = null;
				if (MainDBDataSource != null)
				{
					// The object is looked up at offset row-1 before the matrix row is removed.
					obj = MainDBDataSource.FindObjectForOffset(row-1);
				}
				
				Matrix.DeleteRow(row);
				
				// Only rows with a temporary code are taken out of UTObjects. Rows loaded from the
				// database keep their object, and MenuEvent_DeleteRow removes the record
				// separately.
				if (obj != null && obj.HasTemporaryCode)
				{
					myMainDBDataSource.UTObjects.Remove(obj);
				}

				// Renumbers the "#" column so it shows 1..RowCount again after the gap left by the
				// deleted row.
				RecalculateRowNumbers();

				return true;
			}
			catch (Exception exc)
			{
				// Any failure is rethrown wrapped, with the original exception kept as the inner
				// exception.
				throw new Exception("Cannot delete matrix row ", exc);
			}
			finally
			{
				SBOForm.Freeze(false);
			}
		}

		public BoMatrixSelect SelectionMode
		{
			get
			{
				return Matrix.SelectionMode;
			}
			set
			{
				Matrix.SelectionMode = value;
			}
		}

		public void Clear()
		{
			Matrix.Clear();
		}

		public Columns SBOColumns
		{
			get
			{
				return Matrix.Columns;
			}
		}

		protected virtual void CustomizeColumnDisplay(BxFormUI form)
		{
		}

		/// <summary>
		/// Order matters: column display is customised first, then choose-from-lists are attached,
		/// then the base class completes loading.
		/// </summary>
		public override void OnLoadCompleted(BxFormUI form)
		{
			CustomizeColumnDisplay(form);

			SetupChooseFromLists();

			base.OnLoadCompleted(form);
		}

		/// <summary>
		/// Appending data row without updating content in  data sources. Mainly used for appending after LoadFromDatasource has been called
		/// </summary>
		public int AppendRow()
		{
			// For example, with 3 rows lastNewRow is 4. If the source holds fewer than 4 records,
			// one is inserted at offset 3 and becomes the current offset.
			int lastNewRow = Matrix.RowCount + 1;
			if (MainDBDataSource != null && MainDBDataSource.Size < lastNewRow)
			{
				MainDBDataSource.InsertRecord(lastNewRow - 1);
				MainDBDataSource.DSOffset = lastNewRow - 1;
			}

			Matrix.AddRow(1, lastNewRow);

			// Only when the data source initialises values for the new row does the form get
			// notified and the whole matrix get reloaded from the source. Each row is then passed
			// to OnLineDataLoadedFromDS.
			if (MainDBDataSource != null && MainDBDataSource.InitiateDataSourceValuesForNewMatrixRow(lastNewRow))
			{
				((BxForm)ParentForm).OnRowAppendedToMatrix(this, lastNewRow);
				Matrix.LoadFromDataSource();
				for (int r=1; r<=this.RowCount; r++)
				{
					OnLineDataLoadedFromDS(r);
				}
				AutoResizeColumns();
			}
			ApplySuppressZeroes();
			return lastNewRow;
		}

		/// <summary>
		/// Clears the matrix and rebuilds it row by row, one row for each data source record. Row
		/// numbers, zero suppression and column widths are then refreshed while the form is frozen.
		/// </summary>
		public void ReLoadFromDataSource()
		{
			try
			{
				SBOForm.Freeze(true);
				Matrix.Clear();
				// Throws if MainDBDataSource is null, because Size is read without a check.
				for (int i=1; i<=MainDBDataSource.Size; i++)
				{
					LoadRowFromDS(i);
				}
				RecalculateRowNumbers();
				ApplySuppressZeroes();
				Matrix.AutoResizeColumns();
			}
			finally
			{
				SBOForm.Freeze(false);
			}
		}

		/// <summary>
		/// Override this method if you need to prepare some content of matrix fields 
		/// after it is loaded from some data source (main / user /system)
		/// </summary>
		protected virtual void OnLineDataLoadedFromDS(int row)
		{
		}

		/// <summary>
		/// Copies data source offset row-1 into matrix row row. Values are first taken from the
		/// row's BxUTObject, if one exists, before SetLineData reads the source at the current
		/// offset.
		/// </summary>
		public void LoadRowFromDS(int row)
		{
			if (MainDBDataSource != null)
			{
				// we need to take content from the BxUTObject since it stores expanded data
				MainDBDataSource.DSOffset = row-1;
				
				BxUTObject utObj = MainDBDataSource.FindObjectForOffset(row-1);
				if (utObj != null)
				{
					MainDBDataSource.LoadValuesFromUTObject(utObj, -1, true);
				}
			}

			// Adds one row when the matrix is shorter than the requested row, so that SetLineData
			// has a target.
			if (RowCount < row)
			{
				Matrix.AddRow(1, RowCount);
			}

			Matrix.SetLineData(row);
			OnLineDataLoadedFromDS(row);
		}

		/// <summary>
		/// The main source is cleared first so that the matrix flush rebuilds it from the current
		/// rows only. With no rows, the source is left empty.
		/// </summary>
		public void FlushToDataSource()
		{
			if (myMainDBDataSource != null)
			{
				myMainDBDataSource.Clear();
			}
			if (this.RowCount > 0)
			{
				Matrix.FlushToDataSource();
			}
		}

		/// <summary>
		/// Sets the current offset to row-1 before GetLineData, so the row's values are written
		/// into that record, e.g. row 3 goes to offset 2.
		/// </summary>
		public void FlushRowToDS(int row)
		{
			if (MainDBDataSource != null)
			{
				MainDBDataSource.DSOffset = row-1;
			}
			Matrix.GetLineData(row);
		}

		public void AutoResizeColumns()
		{
			Matrix.AutoResizeColumns();
		}

		/// <summary>
		/// Write-only and applied to every SBO column, including the row-number column.
		/// </summary>
		public bool Editable
		{
			set
			{
				foreach (SAPbouiCOM.Column col in myMatAsMatrix.Columns)
				{
					col.Editable = value;
				}
			}
		}

		public override int RowCount
		{
			get
			{
				return Matrix.RowCount;
			}
		}

		#region reading / writing to matrix without data sources and user data sources

		/// <summary>
		/// Each key of the NamedStringArray is the ID of a form user data source, not a column ID.
		/// </summary>
		public void AppendRowValuesUDS(string [] data)
		{
			AppendRowValuesUDS(new NamedStringArray(data));
		}

		public void AppendRowValuesUDS(NamedStringArray data)
		{
			SetRowValuesUDS(AppendRows(1), data);
		}

		public void SetRowValuesUDS(int row, NamedStringArray data)
		{
			// Loads the row into the user data sources first, so sources not named in data keep
			// the row's current values when SetLineData writes all of them back.
			Matrix.GetLineData(row);
			foreach(NamedStringArray.Element nav in data)
			{
				try
				{
					// An unknown key, or any failure while setting the value, is rethrown naming
					// the key.
					UserDataSource uds = SBOFormUserDataSources.Item(nav.Key);
					if (uds != null)
					{
						uds.ValueEx = nav.Value.ToString();
					}
				}
				catch (Exception exc)
				{
					throw new Exception("No UserDataSource found for " + nav.Key, exc);
				}
			}

			myMatAsMatrix.SetLineData(row);
		}

		/// <summary>
		/// some control code of BxMatrix will set matrix values via UserDataSource BxForms
		/// instead of using actual data source BxForms, so this is just shortcut method
		/// to retrieve the content of the formation data source from a matrix BxForm as well
		/// </summary>
		public string GetDBDSValue(string tableName, string dbColumnName, int offset)
		{
			return ContainerForm.GetDBDSValue(tableName, dbColumnName, offset);
		}

		/// <summary>
		/// some control code of BxMatrix will set matrix values via UserDataSource BxForms
		/// instead of using actual data source BxForms, so this is just shortcut method
		/// to set the content of the formation data source from a matrix BxForm as well
		/// </summary>
		public void SetDBDSValue(string tableName, string dbColumnName, int offset, string value)
		{
			ContainerForm.SetDBDSValue(tableName, dbColumnName, offset, value);
		}

		/// <summary>
		/// GetLineData fills the user data sources from the row before the named source is read. A
		/// missing source always ends in an exception, never in a null return.
		/// </summary>
		public string GetRowValuesUDS(int row, string key)
		{
			Matrix.GetLineData(row);

			try
			{
				UserDataSource uds = 
					SBOFormUserDataSources.Item(key);
				if (uds != null)
				{
					return uds.ValueEx;
				}
			}
			catch (Exception exc)
			{
				throw new Exception("No UserDataSource found for " + key, exc);
			}

			throw new Exception("No UserDataSource found for " + key);
		}

		#endregion

		#region Data Binding

		/// <summary>
		/// Assigned only while the field is null; once a source is set, later assignments are
		/// silently ignored.
		/// </summary>
		public BxMatrixDBDataSource MainDBDataSource
		{
			get { return myMainDBDataSource; }
			set 
			{ 
				if (myMainDBDataSource == null)
				{
					myMainDBDataSource = value;
				}
			}
		}

		#endregion

		/// <summary>
		/// Looks the column up and adds it with the given type only when the lookup returns null.
		/// </summary>
		public static SAPbouiCOM.Column CreateMatrixColumnIfDoesNotExist(
			SAPbouiCOM.Matrix matrix,
			string columnID,
			BoFormItemTypes type)
		{
			SAPbouiCOM.Column col = GetMatrixColumnByID(matrix, columnID);
			if (col == null)
			{
				col = matrix.Columns.Add(columnID, type);
			}
			return col;
		}

		/// <summary>
		/// Create a matrix column (if it does not exist yet) bound to a user data source with the same uid.
		/// </summary>
		internal SAPbouiCOM.Column CreateMatrixColumn(
			string caption,
			string uid,
			BoFormItemTypes uiType,
			BoDataType dataType,
			int dataLength,
			BoLinkedObject linkedObject)
		{
			// An existing column is left as it is except for its caption. Only a new column gets
			// its width, link, display and data binding set.
			SAPbouiCOM.Column col = FindColumn(uid);
			if (col == null)
			{
				col = Matrix.Columns.Add(uid, uiType);
				// Width follows the caption length, e.g. the caption "Quantity" (8 characters)
				// gives 64.
				col.Width = caption.Length * 8;

				if (uiType == BoFormItemTypes.it_LINKED_BUTTON)
				{
					((SAPbouiCOM.LinkedButton)(col.ExtendedObject)).LinkedObject = linkedObject;
				}
				if (uiType == BoFormItemTypes.it_COMBO_BOX)
				{
					col.DisplayDesc = true;
				}

				// for userboolean uiType can be of any kind (in sbo side) always userboolean has dt_SHORT_TEXT
				if (dataType >= 0)
				{
					// Data types whose enum value is below 8 are right-justified.
					if ((int)dataType < 8)
					{
						col.RightJustified = true;
					}
					// A form user data source with the same ID as the column is created and bound,
					// so the values can be read with GetRowValuesUDS.
					SBOFormUserDataSources.Add(uid, dataType, dataLength);
					col.DataBind.SetBound(true, null, uid);
				}
			}
			// Set on both paths, so calling again with an existing ID only renames the header.
			col.TitleObject.Caption = caption;

			return col;
		}

		public virtual void OnParentRecordMoved(BxFormDBDataSource parentDBSource)
		{
		}

		/// <summary>
		/// Closes the data source's user table before the base class closes the form.
		/// </summary>
		internal override void OnFormClose(BxFormUI form)
		{
			if (myMainDBDataSource != null)
			{
				myMainDBDataSource.UserTable.Close();
			}
			base.OnFormClose(form);
		}
		
		/// <summary>
		/// Does nothing without a main data source. Otherwise it clears the matrix, queries with
		/// the given conditions and loads every result row, calling OnLineDataLoadedFromDS on each.
		/// </summary>
		public virtual void LoadDataFromDatabase (SAPbouiCOM.Conditions cond)
		{
			if (MainDBDataSource != null)
			{
				myMatAsMatrix.Clear();
				myMatAsMatrix.AutoResizeColumns();
				MainDBDataSource.Query(cond);
				myMatAsMatrix.LoadFromDataSource();
				for (int r=1; r<=RowCount; r++)
				{
					OnLineDataLoadedFromDS(r);
				}
				myMatAsMatrix.AutoResizeColumns();
			}
		}


		/// <summary>
		/// Remembers the focused cell and moves on from non-modifiable cells of rows
		/// that have been retrieved from the database.
		/// </summary>
		public override void ItemEvent_GotFocus(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// The focused cell is recorded before anything else, including for system matrices.
			myCurrentFocusedColumnID = eventData.ColUID;
			myCurrentFocusedRowNumber = eventData.Row;

			// Only applies to custom matrices. A non-modifiable cell is skipped with a Tab press
			// only in rows whose object came from the database and has a permanent code, so new
			// rows stay editable.
			if (!IsSystemMatrix && !IsModifiable (eventData.ColUID))
			{
				BxUTObject obj = GetObjectForRowIfObjectRetrievedFromDatabase(eventData.Row);
				if (obj != null && !(obj.HasTemporaryCode))
				{
					ContainerForm.PressTab();
				}
			}

		}

		/// <summary>
		/// Tab in a column with a custom choose-from-list opens the list when the cell is empty,
		/// ends with "*" or is exactly "?".
		/// </summary>
		public override void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (!myIsSysMatrix)
			{
				if (BxForm.IsTabPressed(eventData) && 
					SBOForm.Selected && 
					!GetBxForm().UpdatingInProgress)
				{
					// suggest CFL based on edited field value
					BxUIColumn col = (BxUIColumn)myColumns[eventData.ColUID];

					if (col.HasCustomCFL())
					{
						string cellValue = col.GetEditTextValue(eventData.Row);

						if (BxUIComponentBase.IsEmpty(cellValue) || 
							cellValue.EndsWith("*") ||
							cellValue == "?")
						{
							col.ShowCFL(this, UniqueID, col.UniqueID, eventData.Row);
						}
					}
				}

				if (IsCFLEventTriggeringColumn(eventData.ColUID))
				{
					// Ctrl alone requests the choose-from-list form, and Ctrl+Shift follows the
					// link. Both cancel the key event and return before the Tab state is recorded.
					if (((int)eventData.Modifiers & ControlKeyModifier) > 0)
					{
						object o = GetEditTextCellValue(eventData.ColUID, eventData.Row);
						string s = o == null ? null : o.ToString();
						if (((int)eventData.Modifiers & ShiftKeyModifier) > 0)
						{
							OnLinkFollow(eventData.ColUID, eventData.Row, s);
							bubbleEvent.Value = false;
							return;
						}
						OnChooseFromListFormRequested(eventData.ColUID, eventData.Row, s);
						bubbleEvent.Value = false;
						return;
					}

					// Records the cell and the Ctrl state, so the Validate event that follows
					// knows a key was pressed there.
					myTabLastPressedInColumn = eventData.ColUID;
					myTabLastPressedInRow = eventData.Row;
					myControlKeyLastPressed = ((int)eventData.Modifiers & ControlKeyModifier) > 0;
				}
			}
		}

		/// <summary>
		/// Always in case user is clicking directly on search button, but also if TAB is pressed
		/// because if user then does not change the value there will not be any VALIDATE event but
		/// the tab event will always happen. This method would also be triggered
		/// if the user inserts invalid value as she clicks out of the cell, there will be not tab.
		/// </summary>
		public override void ItemEvent_Validate(BxItemEvent eventData, AlbeTix.BxBubbleEvent bubbleEvent)
		{
			// The after-action part runs only when the form is selected and not being updated.
			if (!myIsSysMatrix && 
				SBOForm.Selected && 
				!GetBxForm().UpdatingInProgress && 
				!eventData.BeforeAction)
			{
				BxUIColumn col = (BxUIColumn)myColumns[eventData.ColUID];

				if (col.HasCustomCFL())
				{
					string cellValue = col.GetEditTextValue(eventData.Row);

					// Validation runs only when the cell text differs from the stored field value
					// at offset Row-1. The field name is "U_" plus the database prefix plus the
					// column ID, so an unchanged value is not checked again.
					if (MainDBDataSource.GetFieldValue(
						"U_" + GetBxForm().App.ServiceManager.DatabaseManager.SAPDBFieldPrefix + eventData.ColUID,
						eventData.Row - 1) != cellValue)
					{
						bool valid = false;
						// The validator is chosen in order: the column's own validator, then the
						// choose-from-list validator, then AutoValidateCFLCell.
						if (col.HasCustomValidator())
						{
							valid = col.CallCustomValidator(this, eventData.Row, eventData.ColUID);
						}
						else if (col.CFL.HasCustomValidator())
						{
							valid = col.CFL.CallCustomMatrixValidator(this, eventData.ColUID, eventData.Row);
						}
						else // default validation
						{
							valid = AutoValidateCFLCell(eventData.Row, eventData.ColUID);
						}
						// An invalid value opens the choose-from-list for the cell; a valid one is
						// reported through OnCFLCellValueUpdated.
						if (!valid)
						{
							// display CFL only if the value has been manually entered
							col.ShowCFL(this, UniqueID, col.UniqueID, eventData.Row);
						}
						else
						{
							OnCFLCellValueUpdated(eventData.Row, eventData.ColUID, cellValue);
						}
					}
				}
			}

			if (eventData.BeforeAction && IsCFLEventTriggeringColumn(eventData.ColUID))
			{
				// True when the last key press was in this same cell. It is passed to
				// OnChooseFromListBeingTriggered together with the Ctrl state.
				bool dontCheckCell = myTabLastPressedInColumn == eventData.ColUID &&
					myTabLastPressedInRow == eventData.Row;

				bool customFormInvoked = false;
				object o = GetEditTextCellValue(eventData.ColUID, eventData.Row);
				string cellValue = o == null ? null : o.ToString();
				string cellValueOld = cellValue;

				// A "*" anywhere in the value requests the list form directly, and the trigger
				// hook is skipped.
				if (cellValue.IndexOf("*") >= 0)
				{
					customFormInvoked = true;
				}
				else
				{
					OnChooseFromListBeingTriggered(
						eventData.ColUID, 
						eventData.Row, 
						dontCheckCell, 
						myControlKeyLastPressed,
						ref cellValue,
						ref customFormInvoked);
				}

				// The hook may rewrite cellValue through its ref parameter; only a changed value
				// is written back into the cell.
				if (cellValue != cellValueOld)
				{
					SetCellValue(eventData.ColUID, eventData.Row, cellValue);
				}

				// Opening the form cancels the Validate event, so the cell keeps focus while the
				// list is open.
				if (customFormInvoked)
				{
					OnChooseFromListFormRequested(eventData.ColUID, eventData.Row, cellValue);
					bubbleEvent.Value = false;
				}
			}

			// The column and the Ctrl flag are cleared after every Validate, so the next
			// validation does not count as Tab-driven unless a new key press is recorded.
			myTabLastPressedInColumn = null;
			myControlKeyLastPressed = false;

			base.ItemEvent_Validate(eventData, bubbleEvent);
		}

		protected override void AppendEmptyRowWhenNeeded(string colUID, int row)
		{
			// Appends only when automatic appending is on, the edited row is the last row, and
			// CheckRowFilled reports it filled. Focus then returns to the same cell.
			if (AutoAppendRows && this.RowCount == row)
			{
				bool appendRow = false;

				if (CheckRowFilled(row))
				{
					appendRow = true;
				}
				if (appendRow)
				{
					AppendEmptyRow();
					FocusOnCell(colUID, row);
				}
			}
		}

		/// <summary>
		/// Flushes every row into the cleared source, appends a new record, then rebuilds the
		/// matrix from the source. The new object is passed to OnNewRowAddedToMatrix.
		/// </summary>
		protected override void AppendEmptyRow()
		{
			FlushToDataSource();

			BxUTObject obj = myMainDBDataSource.AppendNewRecord(null);
			ReLoadFromDataSource();

			OnNewRowAddedToMatrix(obj);

			if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
			{
				SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
			}
		}

		/// <summary>
		/// A row counts as empty when each checked field is blank-like ("", "0", "0.0" or "?") or
		/// equals its default value. If myMandatoryFieldsForAppendingEmptyRow is set, only those
		/// fields are checked; otherwise every editable and visible column is checked.
		/// </summary>
		protected override bool CheckRowEmpty(int row)
		{
			FlushRowToDS(row);
			if (myMandatoryFieldsForAppendingEmptyRow != null)
			{
				// checking only mandotory fields
				foreach (BxUserTableField field in myMandatoryFieldsForAppendingEmptyRow)
				{
					string val = MainDBDataSource.GetFieldValue(field.DbName, row-1);
					// A non-blank value with no default makes the row non-empty at once.
					if (val != "" && val != "0" && val != "0.0" && val != "?")
					{
						if (field.DefaultValue == null)
						{
							return false;
						}
						else if (field.Type == SAPbobsCOM.BoFieldTypes.db_Float)
						{
							// Float fields are compared as parsed numbers, so a default of "1.5"
							// matches a stored "1.50" and the row still counts as empty.
							if (BxCoreUtility.DoubleParse(field.DefaultValue.ToString()) != BxCoreUtility.DoubleParse(val))
							{
								return false;
							}
						}
						else if (field.DefaultValue.ToString() != val)
						{
							return false;
						}
					}
				}
				return true;
			}

			// The fallback reads each column by its DataBind.Alias and looks up the table field of
			// the same name to decide whether to compare as a float.
			for (int i=0; i<SBOColumns.Count; i++)
			{
				if (SBOColumns.Item(i).Editable && SBOColumns.Item(i).Visible)
				{
					string val = MainDBDataSource.GetFieldValue(SBOColumns.Item(i).DataBind.Alias, row-1);

					if (val != "" && val != "0" && val != "0.0" && val != "?")
					{
						string defaultVal = 
							MainDBDataSource.GetFieldDefaultValue(SBOColumns.Item(i).DataBind.Alias);
						BxUserTableField field = myMainDBDataSource.UserTable.GetStructure().Fields.FindFieldForName(SBOColumns.Item(i).DataBind.Alias);

						if (defaultVal == null)
						{
							return false;
						}
						else if (field.Type == SAPbobsCOM.BoFieldTypes.db_Float)
						{
							if (BxCoreUtility.DoubleParse(defaultVal) != BxCoreUtility.DoubleParse(val))
							{
								return false;
							}
						}
						else if (defaultVal != val)
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		public bool IsCheckRowEmpty(int row)
		{
			return CheckRowEmpty(row);
		}

		/// <summary>
		/// The result is decided by the first field that settles it. A non-blank value with no
		/// default, or one that differs from its default, returns true. A blank-like value returns
		/// false and names the column in badColumnUID. Values equal to their default are skipped.
		/// </summary>
		protected override bool CheckRowFilled(int row, out string badColumnUID)
		{
			if (myMainDBDataSource != null)
			{
				badColumnUID = null;

				// of special use when updating the last row - i.e. needs data in UTObject synchronized
				MainDBDataSource.DSOffset = row-1;
				FlushRowToDS(row);
				
				// For example, with mandatory fields A then B, where A is "0" and B is "X", the
				// method returns false with badColumnUID set to A's UIName, because A is checked
				// first.
				if (myMandatoryFieldsForAppendingEmptyRow != null)
				{
					// checking only mandotory fields
					foreach (BxUserTableField field in myMandatoryFieldsForAppendingEmptyRow)
					{
						string val = MainDBDataSource.GetFieldValue(field.DbName, row-1);
						if (val != "" && val != "0" && val != "0.0" && val != "?")
						{
							if (field.DefaultValue == null)
							{
								return true;
							}
							else if (field.DefaultValue.ToString() != val)
							{
								return true;
							}
						}
						else
						{
							badColumnUID = field.UIName;
							return false;
						}
					}
					return true;
				}

				for (int i=0; i<SBOColumns.Count; i++)
				{
					if (SBOColumns.Item(i).Editable && SBOColumns.Item(i).Visible)
					{
						string val = null;
						// Columns without a table binding keep val null, which counts as blank and
						// ends the check with that column as bad.
						if (SBOColumns.Item(i).DataBind.TableName != null)
						{
							val = MainDBDataSource.GetFieldValue(
								SBOColumns.Item(i).DataBind.Alias, 
								row-1);
						}

						if (val != null && val != "" && val != "0" && val != "0.0" && val != "?")
						{
							string defaultVal = 
								MainDBDataSource.GetFieldDefaultValue(SBOColumns.Item(i).DataBind.Alias);

							if (defaultVal == null)
							{
								return true;
							}
							else if (defaultVal != val)
							{
								return true;
							}
						}
						else
						{
							badColumnUID = SBOColumns.Item(i).UniqueID;
							return false;
						}
					}
				}

				// Reached when every checked column held its default value, or when no column was
				// editable and visible.
				return false;
			}
			// Without a data source the row is never considered filled.
			badColumnUID = "";
			return false;
		}

		public virtual void OnCFLCellValueUpdated(int row, string colUID, string newValue)
		{
		}

		public virtual void OnRowDetailFormAsked(int row)
		{
		}

		public override void ItemEvent_DoubleClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (!myIsSysMatrix)
			{
				if (eventData.ColUID == RowColumnUniqID)
				{
					// The before-action part cancels the event when row details are disabled; the
					// after-action part calls OnRowDetailFormAsked for the clicked row.
					if (eventData.BeforeAction && !EnableRowDetailsForm)
					{
						bubbleEvent.Value = false;
					}
					else if (!eventData.BeforeAction)
					{
						OnRowDetailFormAsked(eventData.Row);
					}
				}
			}
			base.ItemEvent_DoubleClick(eventData, bubbleEvent);
		}

		/// <summary>
		/// capture only link pressed for columns having custom CFL and the Custom CFL's linked method and invoke it
		/// everything else goes to base class for processing
		/// </summary>
		public override void ItemEvent_MatrixLinkPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// For a system matrix nothing is done, not even the base handling.
			if (!myIsSysMatrix)
			{
				BxUIColumn col = (BxUIColumn)myColumns[eventData.ColUID];
				// A column with a custom list and a linked method handles the link itself, and the
				// event is cancelled; otherwise the base class handles it.
				if (col != null && 
					col.HasCustomCFL() && 
					col.CFL.LinkedMethod != null)
				{
					col.CFL.LinkedMethod(
						GetBxForm(),
						UniqueID,
						eventData.ItemUID,
						eventData.Row);
					bubbleEvent.Value = false;
				}
				if (bubbleEvent.Value == true)
				{
					base.ItemEvent_MatrixLinkPressed (eventData, bubbleEvent);
				}
			}
		}

		public override void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (!myIsSysMatrix)
			{
				// Choose-from-list events are cancelled while the form is updating.
				if (GetBxForm().UpdatingInProgress)
				{
					bubbleEvent.Value = false;
					return;
				}

				BxChooseFromListEvent cflEventData = (BxChooseFromListEvent)eventData;
				if (!cflEventData.BeforeAction)
				{
					// Only the first selected result is used.
					string resultValue = cflEventData.CFLResult(0);

					// The row is flushed before the compare, so the stored value reflects what is
					// in the cell.
					FlushRowToDS(cflEventData.Row);

					// This compares against the "U_"+prefix+UID field, as in ItemEvent_Validate.
					string curValue = myMainDBDataSource.GetFieldValue("U_" + 
						GetBxForm().App.ServiceManager.DatabaseManager.SAPDBFieldPrefix + cflEventData.ColUID, 
						cflEventData.Row-1).ToString();

					// The result is written to the source, the row is reloaded and listeners are
					// notified only when the result differs; the form then moves from OK to UPDATE
					// mode.
					if (curValue != resultValue)
					{
						myMainDBDataSource._SetUserFieldValue(
							cflEventData.ColUID, 
							cflEventData.Row - 1, 
							resultValue,
							GetBxForm().App.ServiceManager.DatabaseManager);
						LoadRowFromDS(cflEventData.Row);
						OnCFLCellValueUpdated(cflEventData.Row, cflEventData.ColUID, resultValue);
						if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
						{
							SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
						}
					}
				}
			}
			base.ItemEvent_ChooseFromList(eventData, bubbleEvent);
		}

		protected override void FocusOnCell(string colUID, int row)
		{
			Column col = Matrix.Columns.Item(colUID);
			if (col == null)
			{
				Debug.WriteLine("Cannot find column: " + colUID);
				return;
			}
			// Moves focus by simulating a regular click on the cell.
			col.Cells.Item(row).Click(BoCellClickType.ct_Regular, 0);
		}

		/// <summary>
		/// Returns false when the cell's value fails the referential check of its prefixed field;
		/// ItemEvent_Validate then opens the choose-from-list.
		/// </summary>
		public bool AutoValidateCFLCell(int row, string colUID)
		{
			// we need to flush values to the data source for validation
			FlushRowToDS(row);
			BxUTObject utObj = MainDBDataSource.GetUTObjectForRow(row);

			bool mustStoreBackToField;
			string s = utObj.UserTable.AddFieldPrefixIfNeeded(colUID);
			if (!utObj.CheckFieldReferentialIntegrity(
				s,
				out mustStoreBackToField))
			{
				return false;
			}

			// When the check reports that a value must be stored back, the object's field value is
			// written to offset row-1 and the row is reloaded, just as after a choose-from-list
			// pick.
			if (mustStoreBackToField)
			{
				// store the manually changed UID to dbsource
				this.myMainDBDataSource._SetUserFieldValue(
					colUID,
					row-1,
					utObj.GetFieldData(s).ToString(),
					GetBxForm().App.ServiceManager.DatabaseManager);
				this.LoadRowFromDS(row);
				this.OnCFLCellValueUpdated(row, colUID, utObj.GetFieldData(s).ToString());
				if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
				{
					SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
				}
			}
			return true;
		}

		/// <summary>
		/// The picked elements are matched to the column through context.ItemUID. Only the first
		/// element's return field is used, and nothing happens for an empty pick or a column
		/// without a custom list.
		/// </summary>
		public override void OnCFLElementsPicked(
			BxUTObjectArray elements, CFLContext context, BxCFLFormUI cflForm)
		{
			if (myColumns.Contains(context.ItemUID))
			{
				BxUIColumn col = (BxUIColumn)myColumns[context.ItemUID];
				if (col.HasCustomCFL() && elements.Count > 0)
				{
					string curValue = col.GetEditTextValue(context.MatrixRow);

					string resultValue = elements[0].GetUserFieldValue(col.CFL.Params.ReturnField.Name).ToString();

					FlushRowToDS(context.MatrixRow);

					// The current cell text is read before the flush, and the update runs only
					// when it differs from the picked value.
					if (curValue != resultValue)
					{
						myMainDBDataSource._SetUserFieldValue(
							context.ItemUID,
							context.MatrixRow-1,
							resultValue,
							GetBxForm().App.ServiceManager.DatabaseManager);
						LoadRowFromDS(context.MatrixRow);
						OnCFLCellValueUpdated(context.MatrixRow, context.ItemUID, resultValue);
						if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
						{
							SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the conditions joining the matrix rows to the master object.
		/// Override for a custom join.
		/// </summary>
		/// <returns>conditions restraining the rows loaded into the matrix</returns>
		public virtual SAPbouiCOM.Conditions GetJoinConditionToMasterObject(BxUTObject masterObject)
		{
			// Builds the conditions from the master object's user table and Code; used by the
			// direct load path in OnMasterDbRecordMoved.
			return MainDBDataSource.UserTable.GetJoinCondition(
				masterObject.UserTable,
				masterObject.Code);
		}

		/// <summary>
		/// Method returning a string to place as the join part (where clause) when building the relationship query.
		/// </summary>
		public virtual string GetJoinClauseToMasterObject(BxUTObject masterObject)
		{
			return MainDBDataSource.UserTable.GetJoinClause(masterObject);
		}

		/// <summary>
		/// Method returning a string with order by clause to sort the matrix rows by.
		/// </summary>
		public virtual string GetOrderByClauseForLoadingDataIntoMatrix(BxUTObject masterObject)
		{
			return MainDBDataSource.UserTable.GetOrderBy(true);
		}

		#region MasterObject Duplicated

		public override void OnMasterDbRecordDuplicated(BxForm form)
		{
			if (myMainDBDataSource != null)
			{

				string join = GetJoinClauseToMasterObject(form.CurrentBusinessObject);
				string orderBy = GetOrderByClauseForLoadingDataIntoMatrix(form.CurrentBusinessObject);
				// Loads at most MaxRowsToLoad rows, 100 unless changed. A false result shows a
				// message that not all records were loaded, but the rows that were loaded are
				// still shown.
				if (!myMainDBDataSource.QueryAndLoadDataDuplicating(join, orderBy, MaxRowsToLoad))
				{
					App.ShowBlueText(TxLocalization.F.NotAllRecordsHaveBeenLoadedMaximumIsSetToFormat(MaxRowsToLoad.ToString()));
				}
				ReLoadFromDataSource();
			}
			OnDataLoadedIntoMatrix(form);
		}
		#endregion

		#region MasterObject Moved

		/// <summary>
		/// The direct path loads only when conditions are returned; the query path needs a main
		/// data source. OnDataLoadedIntoMatrix is called on both paths, and the form is always
		/// unfrozen and updated.
		/// </summary>
		public override void OnMasterDbRecordMoved(BxForm form, BxUTObject masterObject)
		{
			try
			{
				SBOForm.Freeze(true);

				if (LoadDataDirectlyViaDataSource)
				{
					SAPbouiCOM.Conditions conds = GetJoinConditionToMasterObject(masterObject);
					if (conds != null)
					{
						LoadDataFromDatabase(conds);
					}
				}
				else if (myMainDBDataSource != null)
				{
					string join = GetJoinClauseToMasterObject(masterObject);
					string orderBy = GetOrderByClauseForLoadingDataIntoMatrix(masterObject);
					if (!myMainDBDataSource.QueryAndLoadData(join, orderBy, MaxRowsToLoad))
					{
						App.ShowBlueText(TxLocalization.F.NotAllRecordsHaveBeenLoadedMaximumIsSetToFormat(MaxRowsToLoad.ToString()));
					}
					ReLoadFromDataSource();
				}

				OnDataLoadedIntoMatrix(form);
			}
			finally
			{
				SBOForm.Freeze(false);
				SBOForm.Update();
			}
		}

		#endregion

		#region MasterObject pre manupilation stuff

		virtual protected void OnDataLoadedIntoMatrix(BxForm form)
		{
		}

		#endregion

		#region Master Object Add / Saved / Remove

		/// <summary>
		/// With AutoRowReferenceUpdate on, the row object is updated from the master before it is
		/// written; the offset is not used here.
		/// </summary>
		public virtual void OnNewRowBeingAddedToDatabase(
			BxUTObject masterObject, 
			BxUTObject obj, 
			int offset)
		{
			if (AutoRowReferenceUpdate)
			{
				AutoUpdateFromMasterObject(
					obj,
					masterObject);
			}
		}

		public virtual void OnRowBeingUpdatedInDatabase(
			BxUTObject masterObject, 
			BxUTObject obj,
			int offset)
		{
			if (AutoRowReferenceUpdate)
			{
				AutoUpdateFromMasterObject(
					obj,
					masterObject);
			}
		}

		/// <summary>
		/// Returns the first column, in column order, that is both visible and editable, or null
		/// when there is none.
		/// </summary>
		public virtual SAPbouiCOM.Column GetFirstEditableColumn()
		{
			for (int i=0; i<Matrix.Columns.Count; i++)
			{
				SAPbouiCOM.Column col = Matrix.Columns.Item(i);
				if (col.Visible && col.Editable)
				{
					return col;
				}
			}
			return null;
		}

		#endregion

		public override void MenuEvent_AddRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (eventData.BeforeAction)
			{
				// Adding a row is refused while the last row is still empty, so blank rows do not
				// pile up.
				if (RowCount > 0 && IsCheckRowEmpty(RowCount))
				{
					bubbleEvent.Value = false;
					return;
				}
				// With a data source and a focused cell, the row is appended through the data
				// source as in AppendEmptyRow. The standard menu action is cancelled and the first
				// editable cell of the last row is clicked.
				if (myMainDBDataSource != null && myCurrentFocusedRowNumber > 0)
				{
					FlushToDataSource();

					BxUTObject obj = myMainDBDataSource.AppendNewRecord(null);
					ReLoadFromDataSource();

					OnNewRowAddedToMatrix(obj);

					if (SBOForm.Mode == BoFormMode.fm_OK_MODE)
					{
						SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
					}

					// and cancel the menu row appending
					bubbleEvent.Value = false;
					int newRow = myCurrentFocusedRowNumber;
					newRow = RowCount;

					SAPbouiCOM.Column firstVisCol = GetFirstEditableColumn();

					firstVisCol.Cells.Item(newRow).Click(BoCellClickType.ct_Regular, 0);
				}
			}
		}

		/// <summary>
		/// Empties both the source records and its object list, so a new master starts with no
		/// rows.
		/// </summary>
		public override void PrepareAddMode(BxBubbleEvent bubbleEvent)
		{
			if (myMainDBDataSource != null)
			{
				myMainDBDataSource.Clear();
				myMainDBDataSource.UTObjects.Clear();
			}
		}

		/// <summary>
		/// True only when the first button, "Yes", is chosen.
		/// </summary>
		public virtual bool ConfirmRowRemoval (int r, BxUTObject obj)
		{
			return App.MessageBox(
				"Data row will be deleted?",
				1, 
				"Yes", 
				"No",
				null) == 1;
		}

		public override void MenuEvent_DeleteRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if (!IsSystemMatrix && eventData.BeforeAction)
			{
				// The standard row deletion is always cancelled for custom matrices; deletion is
				// done here.
				bubbleEvent.Value = false;

				// Uses the first selected row. -1 means no selection and leads to the message
				// below.
				int row = FirstSelectedRow;
				if (row >= 1)
				{
					FlushToDataSource();
					// All rows are flushed first, so the object built for offset row-1 holds the
					// row's current values for confirmation and validation.
					BxUTObject obj = MainDBDataSource.SaveValuesToUTObject(null, row-1);

					if (ConfirmRowRemoval(row, obj))
					{
						try
						{
							OnRowBeingRemoved(obj, row);
							DeleteRow(row);
							// The sequence is: validate the removal, delete the matrix row, then
							// remove the data source record at row-1. A validation exception stops
							// the sequence before anything is deleted.
							MainDBDataSource.RemoveRecord(row-1);
						}
						catch (BxValidationException validationExc)
						{
							// The exception is given this matrix item, the row and the matching
							// column before it is shown. The column is looked up by the field's
							// Name first, then by its AltName.
							validationExc.ErrItem = this.Item;
							validationExc.ErrRow = row;
							if (validationExc.UTField != null)
							{
								validationExc.ErrMatrixColumn = FindColumn(validationExc.UTField.Name);
								if (validationExc.ErrMatrixColumn == null)
								{
									validationExc.ErrMatrixColumn = FindColumn(validationExc.UTField.AltName);
								}
							}
							((BxForm)this.ParentForm).DisplayValidationException(validationExc);
						}
					}
				}
				else
				{
					App.ShowBlueText("A row has to be marked selected for deletion.");
				}
			}
		}

		/// <summary>
		/// Checks and deletes only the last row.
		/// </summary>
		protected void DeleteLastRowIfEmpty()
		{
			if (Matrix.RowCount > 0)
			{
				if (CheckRowEmpty(Matrix.RowCount))
				{
					DeleteRow(Matrix.RowCount);
				}
			}
		}

		protected void DeleteRowIfEmpty()
		{
			// Walks from the last row to the first, so deleting a row never shifts a row that is
			// still to be checked. With 3 rows it checks rows 3, 2, then 1.
			for (int i=Matrix.RowCount-1; i>=0; i--)
			{
				if (CheckRowEmpty(i+1))
				{
					DeleteRow(i+1);
				}
			}
		}

		public override void OnMasterDbRecordUpdated(
			BxUTObject masterObject, BxBubbleEvent bubbleEvent)
		{
			if (myMainDBDataSource != null)
			{
				// Empty rows are removed before the flush, so they are not written with the master
				// record.
				DeleteRowIfEmpty();
				FlushToDataSource();
				myMainDBDataSource.UpdateRows(masterObject);
			}
		}

		public override void OnMasterDbRecordAdded(
			BxUTObject masterObject, BxBubbleEvent bubbleEvent)
		{
			if (myMainDBDataSource != null)
			{
				DeleteRowIfEmpty();
				FlushToDataSource();
				myMainDBDataSource.AddRowsToDatabase(masterObject);
			}
		}

		public virtual void OnMasterDbRecordBeingRemoved(
			BxUTObject masterObject, BxBubbleEvent bubbleEvent)
		{
			if (myMainDBDataSource != null)
			{
				// Deletes the child rows that belong to the master object being removed.
				myMainDBDataSource.DeleteRowsFromDatabase(masterObject);
			}
		}

		public virtual void OnRowBeingRemoved(BxUTObject obj, int row)
		{
			// automatical data validation
			if (AutoValidationByBO && obj != null)
			{
				obj.ValidateForRemoval();
			}
			// Any removal outside ADD mode puts the form into UPDATE mode.
			if (this.mySBOForm.Mode != BoFormMode.fm_ADD_MODE)
			{
				this.mySBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
			}
		}

		#region User fields setup

		/// <summary>
		/// Appending columns for additional custom fields.
		/// </summary>
		public virtual void AddColumnsForCustomerAddedFields(BxUserTable ut)
		{
			// Adds a column for each custom field of the table as a plain, non-linked column, with
			// types chosen by AddColumnForUDTField.
			foreach (BxUserTableField field in ut.GetStructure().CustomFields)
			{
				AddColumnForUDTField(
					field,
					BxLinkedObject.lf_None);
			}
		}

		#endregion

		#region Number column

		protected BxUIColumn myRowNumberColumn;

		/// <summary>
		/// The "#" column uses the matrix's own UniqueID as its ID and holds long numbers of length
		/// 8. It is made read-only so the numbers cannot be edited.
		/// </summary>
		protected void AddFirstColumnRowNumber()
		{
			myRowNumberColumn = new BxUIColumn(
				this,
				"#",
				RowColumnUniqID,
				BxFormItemTypes.it_EDIT,
				BxDataType.dt_LONG_NUMBER,
				8,
				BxLinkedObject.lf_None);
			myRowNumberColumn.Column.Editable = false;
		}


		/// <summary>
		/// Writes each row's index into its "#" cell, from the last row back to the first, e.g. 3
		/// rows get "3", "2", "1" in rows 3, 2, 1.
		/// </summary>
		protected virtual void RecalculateRowNumbers()
		{
			if (RowCount <= 0)
				return;

			for (int i=RowCount; i>=1; i--)
			{
				EditText row = (EditText)myRowNumberColumn.Column.Cells.Item(i).Specific;
				row.Value = i.ToString();
			}
		}

		#endregion

		#region transient fields

		/// <summary>
		/// Just set value in a matrix cell of the specific SBO matrix cell COM class
		/// </summary>
		protected virtual void LoadTransientDataForACell(
			BxUTObject obj, 
			BxUserTableField field, 
			BoFormItemTypes colType, 
			object cell)
		{
			string sVal = obj.GetValueForDisplay(field.Name);

			// The cell object is cast by column type; any type not listed raises an exception
			// naming the field and the matrix.
			switch (colType)
			{
				case BoFormItemTypes.it_BUTTON:
					((SAPbouiCOM.Button)cell).Caption = sVal;
					break;
				case BoFormItemTypes.it_COMBO_BOX:
					((SAPbouiCOM.ComboBox)cell).Select(sVal, BoSearchKey.psk_ByValue);
					break;
				case BoFormItemTypes.it_CHECK_BOX:
					((SAPbouiCOM.CheckBox)cell).Checked = obj.GetUserFieldBool(field.Name);
					break;
				case BoFormItemTypes.it_EDIT:
				case BoFormItemTypes.it_LINKED_BUTTON:
				case BoFormItemTypes.it_EXTEDIT:
					// A COM failure while setting the text is rethrown with the value, field, cell
					// and matrix in the message.
					try
					{
						((SAPbouiCOM.EditText)cell).Value = sVal;
					}
					catch (COMException cexc)
					{
						throw new Exception("Cannot set value '" +
							sVal + "' to column " +
							field.Name + " in cell " + cell + " of matrix " +
							UniqueID,
							cexc);
					}
					break;
				default:
					throw new Exception("Not supported column type " + colType + 
						" for " + field.Name + " in matrix" + UniqueID);

			}			
		}

		/// <summary>
		/// Loads the transient field values of the row objects into the matrix cells.
		/// </summary>
		protected virtual void LoadTransientDataForAllRows()
		{
			// Nothing is done without rows or without a main data source.
			if (RowCount <= 0 || myMainDBDataSource == null)
			{
				return;
			}

			// The form mode is saved here and restored at the end if writing the cells changed it.
			BoFormMode curMode = SBOForm.Mode;

			BxUserFieldArray tFields = myMainDBDataSource.UserTable.TransientFields;

			try
			{				
				SBOForm.Freeze(true);

				int mr = RowCount;

				foreach (BxUserTableField field in tFields)
				{
					SAPbouiCOM.Column curCol = FindColumn(field.Name);
					if (curCol != null)
					{
						BoFormItemTypes colType = curCol.Type;
						for (int i=1; i<=mr; i++)
						{
							// Row i uses UTObjects[i-1], so the object list must hold at least
							// RowCount entries.
							object cell = curCol.Cells.Item(i).Specific;
							LoadTransientDataForACell(
								myMainDBDataSource.UTObjects[i-1],
								field,
								colType,
								cell);
						}
					}
				}
			}
			finally
			{
				SBOForm.Freeze(false);
				SBOForm.Update();
			}

			if (SBOForm.Mode != curMode)
			{
				SBOForm.Mode = curMode;
			}
		}

		#endregion

		#region Validation (beside transient fields - base class)

		/// <summary>
		/// When validation via BxUTObject from data source additional validation must be invoked. 
		/// Since all exceptions have information of target item (the master items on the forms or matrix cells), it is
		/// not possible to do one validation only to cover all types of validations (BxUTObject for master and
		/// additional by-data-source validation after it).
		/// </summary>
		public override void ValidateRows(BxUTObject masterObject, bool forUpdate)
		{
			// With a data source, rows are flushed and validated there; the exception gets this
			// item and its column, by Name and then AltName, and is rethrown as the inner
			// exception of a new one. Without a data source, each row from 1 to RowCount goes to
			// ValidateRowData.
			if (myMainDBDataSource != null)
			{
				FlushToDataSource();
				try
				{
					myMainDBDataSource.ValidateRows(masterObject);
				}
				catch (BxValidationException bxExc)
				{
					bxExc.ErrItem = this.Item;
					if (bxExc.UTField != null)
					{
						bxExc.ErrMatrixColumn = FindColumn(bxExc.UTField.Name);
						if (bxExc.ErrMatrixColumn == null)
						{
							bxExc.ErrMatrixColumn = FindColumn(bxExc.UTField.AltName);
						}
					}
					// the ApplicationLogicalException stores in the inner exception
					throw new Exception ("", bxExc);
				}
			}
			else // just do manually the BxUTObjects (RowCount matches the number of UTOs generated by both data sources)
			{
				int mr = RowCount;

				for (int i=1; i<=mr; i++)
				{
					ValidateRowData(masterObject, i);
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Adds a read-only picture column bound to a form user data source with the same ID,
		/// created as 250-character short text if it does not exist yet.
		/// </summary>
		public SAPbouiCOM.Column AddPictureColumn(string uid, string title)
		{
			SAPbouiCOM.Column col = Matrix.Columns.Add(uid, BoFormItemTypes.it_PICTURE);
			col.TitleObject.Caption = title;

			ParentForm.CreateUserDataSourceIfDoesNotExist(
				uid, 
				BxDataType.dt_SHORT_TEXT, 
				250);
			col.DataBind.SetBound(true, null, uid);
			col.Editable = false;

			return col;
		}

		/// <summary>
		/// Will return pictures stored in cells by value.
		/// </summary>
		public string GetPictureInCell(
			string column, int row)
		{
			// Throws instead of returning null when no column has the given ID.
			SAPbouiCOM.Column col = FindColumn(column);
			if (col != null)
			{
				return GetPictureInCell(col, row);
			}
			throw new Exception("No column found with UID " + column);
		}

        /// <summary>
        /// Sets the picture path of a matrix cell. For version 2007 PL 11 and above user field columns
        /// are set directly on the matrix; all other columns are set via the column's cell.
        /// </summary>
		public void SetPictureInCell(
			string column, int row, string picPath)
		{
			// Follows SetCellValue: "U_" columns are written directly with a manual OK-to-UPDATE
			// mode change, and all others go through the column. An unknown column ID throws.
			if (App.Is_SBO2007_PL11_OR_SBO88_PL13)
			{
				if (column.StartsWith("U_"))
				{
					this.Matrix.SetCellWithoutValidation(row, column, picPath);
					if (this.ContainerForm.SBOForm.Mode == BoFormMode.fm_OK_MODE)
					{
						this.ContainerForm.SBOForm.Mode = BoFormMode.fm_UPDATE_MODE;
					}
					return;
				}
				else
				{
					SAPbouiCOM.Column col = FindColumn(column);
					if (col != null)
					{
						SetPictureInCell(col, row, picPath);
						return;
					}
					throw new Exception("No column found with UID " + column);
				}
			}
			else
			{
				SAPbouiCOM.Column col = FindColumn(column);
				if (col != null)
				{
					SetPictureInCell(
						col, row, picPath);
					return;
				}
				throw new Exception("No column found with UID " + column);
			}
		}

		#endregion

	}

}

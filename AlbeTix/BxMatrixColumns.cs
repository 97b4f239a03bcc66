/*
 * Wraps SAP Business One matrix columns so forms can create, configure and read them by row.
 * BxUIColumn registers itself with its BxMatrix and creates the underlying SAPbouiCOM column in
 * its constructor. It then forwards width, visibility, editability and caption to that column.
 * Cell values are read and written through each cell's Specific control, cast according to the
 * column type. Choose-from-lists are created on the matrix's parent form; for system lists,
 * SetupCFLIfNeeded later attaches them to the column once it is data-bound. Subclasses add typed
 * access for numbers, combo boxes and checkboxes.
 */
using System;
using System.Globalization;

using SAPbouiCOM;

using BelvoTor;
using static AlbeTix.BxForm;
using BxDALInterfaces;

namespace AlbeTix {
public class BxUIColumn
{
	private BxMatrix myMatrix;
	private Column myMatrixColumn;
	private string myUniqueID;
	private bool mySuppressZeroes;
	/// <summary>
	/// Optional per-column validation callback; it stays null until SetCustomValidator is called,
	/// and CallCustomValidator invokes it directly.
	/// </summary>
	private ValidateColumnFactoryMethod myCustomValidator;
	/// <summary>
	/// Set by either AddChooseFromList overload; a later call replaces the earlier list reference.
	/// </summary>
	private BxChooseFromList myCFL;
	public delegate bool ValidateColumnFactoryMethod(BxMatrix mparent, Int32 matrixRow, String itemUID);

	public BxMatrix Matrix {
		get { return myMatrix; }
	}

	public Column Column {
		get { return myMatrixColumn; }
	}

	// We have to repeat it on the column Object
	public string Caption {
		get {
			return myMatrixColumn.TitleObject.Caption;
		}
		set {
			myMatrixColumn.TitleObject.Caption = value;
		}
	}

	public string UniqueID {
		get { return myUniqueID; }
	}

	/// <summary>
	/// Registers with the matrix before the SAP column exists, then creates it. The casts to
	/// BoFormItemTypes, BoDataType and BoLinkedObject rely on the Bx enums sharing numeric values
	/// with the SAPbouiCOM ones. New columns start out Modifiable.
	/// </summary>
	public BxUIColumn(BxMatrix matrix, string caption, string uid, BxFormItemTypes uiType, BxDataType dataType, Int32 dataLength, BxLinkedObject linkedObject)
	{
		myModifiable = true;
		myUniqueID = uid;
		myMatrix = matrix;
		myMatrix._RegisterColumn(this);
		myMatrixColumn = matrix.CreateMatrixColumn(caption, uid, (BoFormItemTypes)uiType, (BoDataType)dataType, dataLength, (BoLinkedObject)linkedObject);
	}

	public Int32 Width {
		get { return myMatrixColumn.Width; }
		set { myMatrixColumn.Width = value; }
	}

	public bool Visible {
		get { return myMatrixColumn.Visible;}
		set { myMatrixColumn.Visible = value; }
	}

	public bool Editable {
		get { return myMatrixColumn.Editable; }
		set { myMatrixColumn.Editable = value; }
	}

	/// <summary>
	/// Returns null when the matrix has no rows, so callers can probe row 1 on an empty matrix
	/// without an indexing error; otherwise it returns the cell for the given row number.
	/// </summary>
	private Cell Cell(Int32 row)
	{
		if (myMatrix.RowCount <= 0)
		{
			return null;
		}
		return myMatrixColumn.Cells.Item(row);
	}

	/// <summary>
	/// Pushes the cached flag onto row 1's edit control, but only when the flag is true and that
	/// row holds an EditText; with no rows, nothing is applied yet.
	/// </summary>
	internal void _ApplySuppressZeroes()
	{
		if (mySuppressZeroes)
		{
			Cell c = Cell(1);
			if ((c != null) && (c.Specific is EditText))
			{
				(c.Specific as EditText).SuppressZeros = mySuppressZeroes;
			}
		}
	}

	public bool SuppressZeroes
	{
		get
		{
			// Row 1 stands for the whole column: when it exists and holds an EditText, its current
			// setting replaces the cached flag; otherwise the cached value is returned as is.
			Cell c = Cell(1);
			if ((c != null) && (c.Specific is EditText))
			{
				mySuppressZeroes = (c.Specific as EditText).SuppressZeros;
			}
			return mySuppressZeroes;
		}
		set
		{
			mySuppressZeroes = value;
			_ApplySuppressZeroes();
		}
	}

	public void SetCustomValidator(ValidateColumnFactoryMethod validator)
	{
		myCustomValidator = validator;
	}

	/// <summary>
	/// Invokes the delegate with no null check, so callers test HasCustomValidator first; calling a
	/// null delegate throws NullReferenceException.
	/// </summary>
	public bool CallCustomValidator(BxMatrix mparent, Int32 matrixRow, String itemUID)
	{
		return myCustomValidator(mparent, matrixRow, itemUID);
	}

	public bool HasCustomValidator()
	{
		return myCustomValidator != null;
	}

	public BxChooseFromList CFL
	{
		get { return myCFL; }
	}

	public void AddChooseFromList(CFLFormFactoryDelegate cflFormFactoryMethod, CFLParams baseParams)
	{
		// The list ID is the matrix UID followed by the column UID, so "mtx" and "qty" give
		// "mtxqty" and each column of a matrix gets its own list.
		myCFL = (BxChooseFromList) myMatrix.ParentForm.AddUserChooseFromList(myMatrix.UniqueID + myUniqueID, 
			cflFormFactoryMethod, baseParams);
	}

	public bool HasCustomCFL()
	{
		return (myCFL != null) && (myCFL.IsCustom());
	}

	/// <summary>
	/// Requires a list from AddChooseFromList first, since myCFL is dereferenced directly.
	/// </summary>
	public void ShowCFL(BxMatrix parent, string matrixID, string itemUID, Int32 matrixRow)
	{
		myCFL.CallFormFactoryMethod(parent, matrixID, itemUID, matrixRow);
	}

	public void AddChooseFromList(Int32 objectType, string alias, BxFormUI.CFLCondition[] conds)
	{
		AddChooseFromList(objectType, alias, conds, false);
	}

	public void AddChooseFromList(Int32 objectType, string alias, BxFormUI.CFLCondition[] conds, bool multiSelection)
	{
		myCFL = (BxChooseFromList) myMatrix.ParentForm.AddSystemChooseFromList(myMatrix.UniqueID + myUniqueID, objectType,
			alias, conds, multiSelection);
	}

	/// <summary>
	/// Only system lists are attached to the SAP column here; custom lists are left alone. The
	/// column must already be bound to a data source or an exception is thrown, so this has to run
	/// after data binding is set up.
	/// </summary>
	public void SetupCFLIfNeeded()
	{
		if ((myCFL != null) && (!myCFL.IsCustom()))
		{
			if (!myMatrixColumn.DataBind.DataBound)
				{
					throw new Exception("Matrix row " + myMatrixColumn.UniqueID + " is not bound to data (maybe SetupMainDBDataSource not called?) - cannot add CFL");
				}
			
				myMatrixColumn.ChooseFromListUID = myCFL.ID;
				myMatrixColumn.ChooseFromListAlias = myCFL.Alias;
			}
	}

	/// <summary>
	/// Unlike Cell, this does no row-count check, so the row must exist.
	/// </summary>
	public void Click(Int32 row)
	{
		myMatrixColumn.Cells.Item(row).Click();
	}

	public static string GetEditTextValue(Column col, Int32 row)
	{
		

		// Casts the cell control to EditText, so this works only for edit-style columns; other
		// control types raise InvalidCastException.
		return ((EditText)col.Cells.Item(row).Specific).Value;
	}

	/// <summary>
	/// Same as SetTextValue, but any exception is discarded, for example from an unknown column
	/// type or a missing row.
	/// </summary>
	public static void SetTextValueIgnoreExceptions(BxApplication app, Column col, Int32 row, string newValue)
	{
		try
		{
			SetTextValue(app, col, row, newValue);
		}
		catch (Exception e)
		{
		}
	}

	public static void SetTextValue(BxApplication app, Column col, Int32 row, string newValue)
	{
		// Chooses the write by the column's item type: edit and linked-button cells take the text
		// as Value, button cells take it as Caption, and combo cells select the matching entry.
		// Any other type throws.
		switch (col.Type)
		{
				case BoFormItemTypes.it_EDIT:
				case BoFormItemTypes.it_LINKED_BUTTON:
					((EditText)(col.Cells.Item(row).Specific)).Value = newValue;
					break;
			
				case BoFormItemTypes.it_BUTTON:
					((Button)(col.Cells.Item(row).Specific)).Caption = newValue;
					break;
			
				// Any non-null newValue, whatever its text, checks the box; only null clears it.
				case BoFormItemTypes.it_CHECK_BOX:
					((CheckBox)(col.Cells.Item(row).Specific)).Checked = (newValue != null ? true : false);
					break;
				case BoFormItemTypes.it_COMBO_BOX:
					((ComboBox)(col.Cells.Item(row).Specific)).Select(newValue);
					break;

				default:
					throw new Exception("Unknown column type:" + col.Type + " for column " + col.Title);
		}
	}

	public void SetTextValueIgnoreExceptions(BxApplication app, Int32 row, string newValue)
	{
		try
		{
			SetTextValue(app, myMatrixColumn, row, newValue);
		}
		catch (Exception ex)
		{

		}
	}

	public void SetTextValue(BxApplication app, Int32 row, string newValue)
	{
		SetTextValue(app, myMatrixColumn, row, newValue);
	}

	public String GetEditTextValue(Int32 row)
	{
		return GetEditTextValue(myMatrixColumn, row);
	}	

	/// <summary>
	/// A flag kept only in this wrapper; unlike Editable, it is not forwarded to the SAP column.
	/// </summary>
	public bool Modifiable
	{
		get { return myModifiable;}
		set { myModifiable = value; }
	}
	protected bool myModifiable;
}

// Special colum types for specialized columns too

public class BxNumberColumn : BxUIColumn
{

	public BxNumberColumn(BxMatrix matrix, string caption, string uid)
		: base(matrix, caption, uid, BxFormItemTypes.it_EDIT, BxDataType.dt_Undefined, 0, 0) 
	{
		// Number cells are shown right-aligned.
		this.Column.RightJustified = true;
	}

	public double Value(Int32 row)
	{
		// Parses with the en-US number format regardless of the user's culture, so "1234.5" reads
		// as 1234.5; text that is not a number throws FormatException.
		return Double.Parse(GetEditTextValue(row), new CultureInfo("en-US").NumberFormat);
	}

	public int IntValue(Int32 row)
	{
		// The cast truncates toward zero: 3.7 gives 3 and -3.7 gives -3.
		return (Int32)(Value(row));
	}

	public void SetValue(Int32 row, double v)
	{
		// Formats with en-US number format, so the text round-trips through Value.
		SetTextValue(Matrix.App, row, v.ToString(new CultureInfo("en-US").NumberFormat));
	}

	public void SetIntValue(Int32 row, Int32 v)
	{
		SetTextValue(Matrix.App, row, v.ToString());
	}
}

public class BxComboColumn : BxUIColumn
{
	public BxComboColumn(BxMatrix matrix, string caption, string uid)
		: base(matrix, caption, uid, BxFormItemTypes.it_COMBO_BOX, BxDataType.dt_Undefined, 0, 0) 
	{
	}

	public BxComboColumn(BxMatrix matrix, BxUserTableField field)
		: this(matrix, field.CaptionText, field.Name)
	{
	}

	/// <summary>
	/// Also fills the combo's valid values from the user table right away.
	/// </summary>
	public BxComboColumn(BxMatrix matrix, BxUserTableField field, BxUserTable ut)
		: this(matrix, field.CaptionText, field.Name)
	{
		InitValidValues(matrix, ut);
	}

	public void AddValidValueToCell(Int32 cell, string v, string d)
	{
		((SAPbouiCOM.ComboBox)Column.Cells.Item(cell).Specific).ValidValues.Add(v, d);
	}

	public string GetSelectedValue(Int32 cell)
	{
		return ((SAPbouiCOM.ComboBox)Column.Cells.Item(cell).Specific).Selected.Value;
	}

	public void LoadFromUTObjectCollection(Int32 cell, BxUTObjectArray objs)
	{
		SAPbouiCOM.ComboBox comboBox = (Column.Cells.Item(cell).Specific as SAPbouiCOM.ComboBox);
		// Existing entries are removed first, so the list ends up holding only the new objects.
		if (comboBox.ValidValues.Count > 0)
		{
			// The count is taken once because each removal shrinks ValidValues; removing index 0
			// that many times empties the list, for example three entries go 3, 2, 1, 0.
			Int32 count = comboBox.ValidValues.Count;
			for (Int32 i = 0; i < count; i++)
			{
				comboBox.ValidValues.Remove(0, BoSearchKey.psk_Index);
			}
		}
		foreach (BxUTObject eachBxUTObject in objs)
		{
			string value = eachBxUTObject.ValueStringForValidValues;
			string description = eachBxUTObject.DescriptionStringForValidValues;
			
			comboBox.ValidValues.Add(value, description);
		}

	}

	/// <summary>
	/// Appends a row so that cell 1 exists, loads that cell's combo from the user table query, then
	/// clears the matrix rows again. The method is virtual, so subclasses can fill the values
	/// another way.
	/// </summary>
	public virtual void InitValidValues(BxMatrix matrix, BxUserTable ut)
	{
		matrix.AppendRow();

		BxUTObjectArray objs = ut._QueryObjects(null, null, 100, out bool b);

		LoadFromUTObjectCollection(1, objs);

		matrix.Clear();        
	}
}

public class BxCheckboxColumn : BxUIColumn
{
	public BxCheckboxColumn(BxMatrix matrix, string caption, string uid)
		: base(matrix, caption, uid, BxFormItemTypes.it_CHECK_BOX, BxDataType.dt_Undefined, 0, 0) 
	{
	}

	public BxCheckboxColumn(BxMatrix matrix, BxUserTableField field)
		: this(matrix, field.CaptionText, field.Name)
	{
	}

	public void SetSelected(Int32 row, bool isSelected)
	{
		((CheckBox)(Column.Cells.Item(row).Specific)).Checked = isSelected;
	}

	public bool GetSelected(Int32 row)
	{
		return ((CheckBox)(Column.Cells.Item(row).Specific)).Checked;
	}
}
}

using System;
using System.Xml.Serialization;
using System.Data;
using BelvoTor;

namespace AlbeTix
{
  /// <summary>
  /// XML form of a host data table: a column list and rows of cells, where each cell names its
  /// column instead of relying on position.
  /// </summary>
  [XmlRoot(ElementName = "DataTable", Namespace = "", IsNullable = false)]
  public class SBODataTable
  {
    [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("Column", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public SBODataTableColumn[] Columns;
		
    [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("Row", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    [XmlArrayItem("Cell", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false, NestingLevel = 1)]
    public SBODataTableRowCell[][] Rows;

    [XmlAttribute] public string Uid;


    /// <summary>
    /// Get a table column index by UID
    /// </summary>    
    /// <returns>Table column index</returns>
    public int ColIdx(string uid)
    {
      if (Columns != null)
      {
        for (int i = 0; i < Columns.Length; i++) { if (Columns[i].Uid == uid) { return i; } }
      }
      return -1;
    } // function


    /// <summary>
    /// Initialize Table Row
    /// </summary>
    /// <param name="rowCount">Row size</param>
    public void InitRows(int rowCount)
    {
      // Zero or a negative count clears all rows. Columns must be set before this, because each
      // row gets one empty slot per column.
      if (rowCount <= 0) { Rows = null; return; }
            
      Rows = new SBODataTableRowCell[rowCount][];
      for (int i = 0; i < Rows.Length; i++)
      {
        Rows[i] = new SBODataTableRowCell[Columns.Length];
      }
    } // function


    /// <summary>
    /// Add Table Row
    /// </summary>
    /// <param name="rowCount">Add row size</param>
    public void AddRows(int rowCount)
    {
      // With no rows yet this is the same as InitRows; a count of zero or less otherwise leaves
      // the rows unchanged.
      if (Rows == null) { InitRows(rowCount); return; }
            
      if (rowCount > 0)
      {
        // Existing row arrays are kept as they are and the new rows are added after them, e.g. 3
        // rows plus 2 gives 5 with indexes 3 and 4 empty.
        rowCount += Rows.Length;
        SBODataTableRowCell[][] oldrows = Rows;
        Rows = new SBODataTableRowCell[rowCount][];
        // copy
        for (int i = 0; i < oldrows.Length; i++)
        {
          Rows[i] = oldrows[i];
        }
        // initial copy
        for (int j = oldrows.Length; j < Rows.Length; j++)
        {
          Rows[j] = new SBODataTableRowCell[Columns.Length];
        }
      }
    } // function


    /// <summary>
    /// Find First Empty Cell in Table Row index
    /// </summary>
    /// <param name="row">Row index</param>
    /// <returns>Empty Cell index</returns>
    public int FindFirstEmptyCell(int row)
    {
      for (int i = 0; i < Rows[row].Length; i++)
      {
        if ((Rows[row] == null) || (Rows[row][i] == null))
        {
          return i;
        }
      }
      throw new Exception("No empty cell in row " + row);
    } // function


    /// <summary>
    /// Append String Value in Row and Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="columnUid">Column Uid</param>
    /// <param name="val">Value</param>    
    public void AppendCell(int row, string columnUid, string val)
    {
      AddCell(row, FindFirstEmptyCell(row), columnUid, val);
    } // function


    /// <summary>
    /// Add String Value in Row and Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="cell">Cell index</param>
    /// <param name="columnUid">Column Uid</param>
    /// <param name="val">Value</param>    
    public void AddCell(int row, int cell, string columnUid, string val)
    {
      // Negative indexes are not checked here and fail on the array access.
      if (Rows == null) { throw new Exception("Rows not initiated in DataTable " + this.Uid); }
      if (Rows.Length <= row) { throw new Exception("Rows size (" + Rows.Length + ") is smaller for cell " + row); }
      if (Rows[row].Length <= cell) { throw new Exception("Row cells size (" + Rows[row].Length + ") is smaller for cell " + cell); }

      Rows[row][cell] = new SBODataTableRowCell();
      Rows[row][cell].ColumnUid = columnUid;
      Rows[row][cell].Value = val;
    } // function


    /// <summary>
    /// Get String Value
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <returns>Value in string or null</returns>
    public string GetValueString(int row, string uid)
    {
      // Finds a cell by its column UID, not by position; returns null when the row has no such
      // cell, which the typed getters turn into their default values.
      foreach(SBODataTableRowCell cell in Rows[row]) { if (cell != null && cell.ColumnUid == uid) { return cell.Value;  } }
      // Not found
      return null;
    } // function


    /// <summary>
    /// Get Decimal Value
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <returns>Value in decimal or 0.0</returns>
    public decimal GetValueDecimal(int row, string uid) { return BxCoreUtility.DecimalParse(GetValueString(row, uid)); }


    /// <summary>
    /// Get Double Value
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <returns>Value in double or 0.0</returns>
    public double GetValueDouble(int row, string uid) { return BxCoreUtility.DoubleParse(GetValueString(row, uid)); }


    /// <summary>
    /// Get Int Value
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <returns>Value in integer or 0</returns>
    public int GetValueInt(int row, string uid) { return (BxCoreUtility.IntParse(GetValueString(row, uid))); }


    /// <summary>
    /// Get Date Value
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <returns>Value in date or null date</returns>
    public DateTime GetValueDate(int row, string uid) { return (BxCoreUtility.DateParse(GetValueString(row, uid))); }


    /// <summary>
    /// Get Time Value
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <returns>Value in SBO time value</returns>
    public BxTime GetValueTime(int row, string uid) { return new BxTime(GetValueString(row, uid)); }


    /// <summary>
    /// Get Boolean Value
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <returns>Value in boolean or false</returns>
    public bool GetValueBool(int row, string uid) { return (GetValueString(row, uid) == "Y"); }


    /// <summary>
    /// Get Cell index
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <returns>Cell Index</returns>
    public int CellIdx(int row, string uid)
    {
      for (int i = 0; i < Rows[row].Length; i++) { if (Rows[row][i] != null && Rows[row][i].ColumnUid == uid) { return i; } }
      return -1;
    } // function


    /// <summary>
    /// Set String Value, Update or Add Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column uid</param>
    /// <param name="newValue">New Value</param>
    public void SetValueString(int row, string uid, string newValue)
    {
      // Null is stored as an empty string so the cell exists and compares equal to later empty
      // values.
      if (newValue == null) { newValue = ""; }
      int cell = CellIdx(row, uid);
      // A missing cell is appended in the first empty slot, so the row must still have room,
      // otherwise AppendCell throws.
      if (cell < 0) { AppendCell(row, uid, newValue); }
      else if (Rows[row][cell].Value != newValue) { Rows[row][cell].Value = newValue; }
    } // function


    /// <summary>
    /// Set Decimal Value, Update or Add Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <param name="newValue">New Value</param>
    public void SetValueDecimal(int row, string uid, decimal newValue) { SetValueString(row, uid, BxCoreUtility.DecimalToString(newValue)); }


    /// <summary>
    /// Set Double Value, Update or Add Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <param name="newValue">New Value</param>
    public void SetValueDouble(int row, string uid, double newValue) { SetValueString(row, uid, BxCoreUtility.DoubleToString(newValue)); }


    /// <summary>
    /// Set Int Value, Update or Add Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <param name="newValue">New Value</param>
    public void SetValueInt(int row, string uid, int newValue) { SetValueString(row, uid, BxCoreUtility.IntToString(newValue)); }


    /// <summary>
    /// Set Date Value, Update or Add Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <param name="newValue">New Value</param>
    public void SetValueDate(int row, string uid, DateTime newValue) { SetValueString(row, uid, BxCoreUtility.DateToString(newValue)); }


    /// <summary>
    /// Set Time Value, Update or Add Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <param name="newValue">New Value</param>
    public void SetValueTime(int row, string uid, BxTime newValue) { SetValueString(row, uid, newValue.SBODisplayFormat); }


    /// <summary>
    /// Set Bool Value, Update or Add Cell
    /// </summary>
    /// <param name="row">Row index</param>
    /// <param name="uid">Column Uid</param>
    /// <param name="newValue">New Value</param>
    public void SetValueBool(int row, string uid, bool newValue) { SetValueString(row, uid, BxCoreUtility.BoolToString(newValue)); }
    
  } // class


  
  public class SBODataTableColumn
  {
    [XmlAttribute] public string Uid;
    [XmlAttribute] public string Type;
    [XmlAttribute] public string MaxLength;
  } // class


  /// <summary>
  /// Rows are serialized as nested Row and Cell elements through the NestingLevel attribute on
  /// Rows.
  /// </summary>
  public class SBODataTableRowCell
  {
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ColumnUid;
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Value;
  } // class


  /// <summary>
  /// Wrapper for XML that holds several DataTable elements at the top level.
  /// </summary>
  [XmlRoot(ElementName = "NewDataSet", Namespace = "", IsNullable = false)]
  public class SBONewDataSet
  {
    [XmlElement("DataTable")]
    public SBODataTable[] Items;
  } // class


  /// <summary>
  /// Same XML root as SBODataTable; these overloads map an ADO.NET column to a cell UID through the
  /// normalized column name.
  /// </summary>
  [XmlRoot(ElementName = "DataTable", Namespace = "", IsNullable = false)]
  public class SBODataTableDA : SBODataTable
  {
    public void SetValueString(int row, DataColumn col, string newValue) { this.SetValueString(row, BxCoreUtility.GetNormalizedColumnName(col), newValue); }
    public void SetValueDecimal(int row, DataColumn col, decimal newValue) { this.SetValueString(row, BxCoreUtility.GetNormalizedColumnName(col), BxCoreUtility.DecimalToString(newValue)); }
    public void SetValueDouble(int row, DataColumn col, double newValue) { this.SetValueString(row, BxCoreUtility.GetNormalizedColumnName(col), BxCoreUtility.DoubleToString(newValue)); }
    public void SetValueInt(int row, DataColumn col, int newValue) { this.SetValueString(row, BxCoreUtility.GetNormalizedColumnName(col), BxCoreUtility.IntToString(newValue)); }
    public void SetValueDate(int row, DataColumn col, DateTime newValue) { this.SetValueString(row, BxCoreUtility.GetNormalizedColumnName(col), BxCoreUtility.DateToString(newValue)); }
    public void SetValueTime(int row, DataColumn col, BxTime newValue) { this.SetValueString(row, BxCoreUtility.GetNormalizedColumnName(col), newValue.SBODisplayFormat); }
    public void SetValueBool(int row, DataColumn col, bool newValue) { this.SetValueString(row, BxCoreUtility.GetNormalizedColumnName(col), BxCoreUtility.BoolToString(newValue)); }

    public string GetValueString(int row, DataColumn col) { return this.GetValueString(row, BxCoreUtility.GetNormalizedColumnName(col)); }
    public decimal GetValueDecimal(int row, DataColumn col) { return this.GetValueDecimal(row, BxCoreUtility.GetNormalizedColumnName(col)); } 
    public double GetValueDouble(int row, DataColumn col) { return this.GetValueDouble(row, BxCoreUtility.GetNormalizedColumnName(col)); }
    public int GetValueInt(int row, DataColumn col) { return this.GetValueInt(row, BxCoreUtility.GetNormalizedColumnName(col)); }
    public DateTime GetValueDate(int row, DataColumn col) { return this.GetValueDate(row, BxCoreUtility.GetNormalizedColumnName(col)); }
    public BxTime GetValueTime(int row, DataColumn col) { return this.GetValueTime(row, BxCoreUtility.GetNormalizedColumnName(col)); }
    public bool GetValueBool(int row, DataColumn col) { return this.GetValueBool(row, BxCoreUtility.GetNormalizedColumnName(col)); }
    
  } // class
  
} // Namespace

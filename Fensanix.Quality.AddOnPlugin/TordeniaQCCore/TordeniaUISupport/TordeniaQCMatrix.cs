/*
 * Extends the base matrix with a database data source and with hooks that child classes fill in:
 * AppendRowDS adds a record, FillRowDetails refreshes after a deletion, and ValidateData runs
 * their own checks. Matrix rows count from 1 and data-source records from 0, so the methods here
 * read and remove record row - 1. Validate flushes the grid, drops a trailing blank record and
 * then defers to ValidateData. The delete-row handler and AppendEmptyRow both move a form from OK
 * to update mode.
 */
using System;

using Fensanix.Quality.AddOnPlugin;
using AlbeTix;
using SAPbobsCOM;

namespace Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport
{
    public class TordeniaQCMatrix : BxMatrix
    {
        protected SAPbouiCOM.DBDataSource myMatrixDataSource;

        public SAPbouiCOM.Matrix SBOMatrix
        {
            get
            {
                return Matrix;
            }
        }

        public TordeniaQCMatrix(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions,
                          string uid, int rows)
            : base(app, parent, layoutConditions, uid, rows)
        {
        }

        public virtual void AppendRowDS()
        {

        }

        public virtual void FillRowDetails()
        {
            //Can be overwritten in the children classes
        }


        public virtual bool ValidateData()
        {
            //Can be overwritten in the children classes
            return true;
        }

    public bool Validate()
    {
      Matrix.FlushToDataSource();

      // Passing Size checks the last record. With 3 records, for example, record 2 is checked,
      // removed if blank, and then the grid is reloaded.
      if (myMatrixDataSource.Size > 0 && CheckRowEmpty(myMatrixDataSource.Size))
      {
        myMatrixDataSource.RemoveRecord(myMatrixDataSource.Size - 1);
        Matrix.LoadFromDataSource();
      }

      return ValidateData();
    }

    protected override void FocusOnCell(string colUID, int row)
    {
      // No focus is set on an empty matrix or while the form is in add mode.
      if (Matrix.RowCount == 0 || ParentForm.FormMode == BxFormMode.fm_ADD_MODE)
      {
        return;
      }

      base.FocusOnCell(colUID, row);
    }

    public override void MenuEvent_DeleteRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent)
    {
      try
      {
        // The form stays frozen while records change, and the finally block unfreezes it even if a
        // step throws.
        ParentForm.Freeze();

        if (RowCount > 0)
        {
          // Pending grid edits are copied to the data source before the record is removed, so the
          // reload below does not discard them.
          FlushToDataSource();
        }

        int selectedRow = TordeniaQCMatrix.GetFirstSelectedRow(SBOMatrix);

        // A negative result removes nothing, but the grid is still reloaded.
        if (selectedRow >= 0)
        {
          myMatrixDataSource.RemoveRecord(selectedRow - 1);
        }

        Matrix.LoadFromDataSource();
        
        // A delete counts as a change to an existing record, so a record shown in OK mode goes to
        // update mode.
        if (this.ContainerForm.FormMode == BxFormMode.fm_OK_MODE)
        {
          ContainerForm.FormMode = BxFormMode.fm_UPDATE_MODE;
        }

        FillRowDetails();

        // Marks the menu event as handled here, so the default row deletion does not also run.
        bubbleEvent.Value = false;
      }
      finally
      {
        ParentForm.UnFreeze();
      }
    }

    protected override bool CheckRowFilled(int row, out string badColumnUID)
    {
      badColumnUID = null;
      // Only the first editable, visible column decides. It returns true if that value is not
      // null, empty, 0, 0.0 or ?; otherwise it returns false with that column's UID in
      // badColumnUID. With no such column the result is false and badColumnUID stays null.
      FlushRowToDS(row);

      for (int iCol = 0; iCol < SBOColumns.Count; iCol++)
      {
        if ((SBOColumns.Item(iCol).Editable) &&
            (SBOColumns.Item(iCol).Visible))
        {
          string value = null;

          // A column without a table binding leaves value null, which counts as not filled.
          if (SBOColumns.Item(iCol).DataBind.TableName != null)
          {
            value = myMatrixDataSource.GetValue(SBOColumns.Item(iCol).DataBind.Alias, row - 1);
          }

          if ( 
               (value != null) &&
               (value != "") && (value != "0") && (value != "0.0") && (value != "?"))
          {
            return true;
          }
          else
          {
            badColumnUID = SBOColumns.Item(iCol).UniqueID;
            return false;
          }
        }
      }

      return false;
    }

    protected override void AppendEmptyRow() 
    {
      // Flushed first so grid edits are kept when the new record is appended.
      FlushToDataSource();

      AppendRowDS();

      if(this.SBOForm.Mode == SAPbouiCOM.BoFormMode.fm_OK_MODE)
      {
        this.SBOForm.Mode= SAPbouiCOM.BoFormMode.fm_UPDATE_MODE;
      }
    }

    protected override bool CheckRowEmpty(int row)
    {
      // Unlike CheckRowFilled, this checks every editable, visible, non-checkbox column. A single
      // value other than empty, 0, 0.0 or ? makes the row non-empty.
      for (int iCol = 0; iCol < SBOColumns.Count; iCol++)
      {
        if ((SBOColumns.Item(iCol).Editable) &&
            (SBOColumns.Item(iCol).Visible) &&
            (SBOColumns.Item(iCol).Type != SAPbouiCOM.BoFormItemTypes.it_CHECK_BOX))
        {
          string value = myMatrixDataSource.GetValue(SBOColumns.Item(iCol).DataBind.Alias, row - 1);

          if ( (value != "") && (value != "0") && (value != "0.0") && (value != "?"))
          {
            return false;
          }
        }
      }

      return true;
    }

    public void DisableForServerForm(BxFormUI serverForm)
    {
      ContainerForm.DisableForServerForm(serverForm);
    }
  }
}

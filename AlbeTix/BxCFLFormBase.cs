using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Data;
using SAPbouiCOM;
using BelvoTor;
using BxDALforSBODIAPI;
using TxLocalization;
using DataTable = System.Data.DataTable;
using DataColumn = System.Data.DataColumn;

namespace AlbeTix
{
    /// <summary>
    /// Represents a base class for Choose from List forms based on an arbitrary set of UT objects,
    /// user objects, SQL queries, etc.
    /// </summary>
    public abstract partial class BxCFLFormBase : BxFormUI
    {
        /// <summary>
        /// The data class for containing input parameters for the CFL form.
        /// </summary>
        protected BxCFLFormParamsBase myCFLParams;

        /// <summary>
        /// Created in InitializeComponent. Its text drives the search, and it also drives the pick
        /// when no row is selected.
        /// </summary>
        private BxLabeledItem myFindItem;

        /// <summary>
        /// A constant which represents the Item ID of the API's standard choose button.
        /// </summary>
        public const string UID_ChooseButton = "1";

        /// <summary>
        /// A constant which contains the Item ID of the Find box item on the form.
        /// </summary>
        public const string UID_FindItem = "FindID";

        /// <summary>
        /// A constant which contains the Item ID of the New button on the form.
        /// </summary>
        public const string UID_NewButton = "BtNew";

        /// <summary>
        /// A constant which contains the Item ID of the grid displaying results on the form.
        /// </summary>
        public const string UID_GRID = "CFLGRID1";

        /// <summary>
        /// The Choose from List context that provides the caller form and the caller control.
        /// </summary>
        protected BxCFLContextBase myContext;

        /// <summary>
        /// Created in InitializeComponent, so it is null before that runs.
        /// </summary>
        protected BxGridDA myGrid;

        /// <summary>
        /// Retrieves all loaded columns in the cflExtendedGrid.
        /// </summary>
        protected abstract DataColumn[] myColumns { get; }

        /// <summary>
        /// Retrieves the DataColumn that will be used when returning the values
        /// back to the host UI.
        /// </summary>
        public abstract DataColumn ReturnColumn { get; }

        /// <summary>
        /// A DataTable containing the the objects shown in the grid.
        /// </summary>
        protected DataTable myCFLDataTable;

        /// <summary>
        /// Implement this method to return the DataTable that gets filled in the FillCFLGrid method.
        /// </summary>
        /// <returns></returns>
        protected abstract DataTable GetDataTable();

        /// <summary>
        /// Retrieves the initial size that will be given to the CFL UI.
        /// </summary>
        protected bool myIsBig;

        /// <summary>
        /// Sets the column position used when searching for the user input values in the grid.
        /// </summary>
        protected string mySearchColumnID;

        /// <summary>
        /// Holds the time of the recent call of the ItemEvent_ItemPressed on the column. Usefull for detecting a double click on a column.
        /// </summary>
        protected DateTime myLastPressEventTime = DateTime.MinValue;

        /// <summary>
        /// Column of the last header press; a double click needs both presses on the same column.
        /// </summary>
        protected string myLastPressEventColumn;
        /// <summary>
        /// Appended to the sorted column's caption to show the direction. Both suffixes are
        /// stripped before one is added, so a caption never carries two.
        /// </summary>
        protected const string SORTSUFFIX_ASC = "\\/";
        protected const string SORTSUFFIX_DESC = "/\\";

        /// <summary>
        /// Retrieves the string Column ID of the grid column that is currently sorted.
        /// </summary>
        protected string myCurrentSortColumn;

        /// <summary>
        /// Indicates whether the currently sorted column is sorted ascending.
        /// </summary>
        protected bool myCurrentSortColumnAscending = true;

        /// <summary>
        /// Retrieves the MaximumNumber of Rows allowed in the CFL form grid. If DataTable contains more rows than this the
        /// truncation will happen in the GetDataTable or some other method.
        /// </summary>
        public virtual int MaxGridRows
        {
            // By default there is no row cap; derived forms lower this to truncate the grid.
            get { return int.MaxValue; }
        }


        /// <summary>
        /// Initializes a new instance of the CFL form. The ID of the form will be the class full name and no additional parameters
        /// are passed to the form.
        /// </summary>
        /// <param name="app">The application class.</param>
        /// <param name="context">The CFL context that represents the caller form and the caller control.</param>
        /// <param name="formTypeID">The CFL form's form type ID.</param>
        /// <param name="title">The CFL form's title.</param>
        public BxCFLFormBase(BxApplication app, BxCFLContextBase context, string formTypeID, string title, object instanceParam, BxCFLFormParamsBase cflParams)
            : this(app, context, formTypeID, title, instanceParam, cflParams, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CFL form. The ID of the form will be the class full name and no additional parameters
        /// are passed to the form.
        /// </summary>
        /// <param name="app">The application class.</param>
        /// <param name="context">The CFL context that represents the caller form and the caller control.</param>
        /// <param name="formTypeID">The CFL form's form type ID.</param>
        /// <param name="title">The CFL form's title.</param>
        public BxCFLFormBase(BxApplication app, BxCFLContextBase context, string formTypeID, string title, object instanceParam, BxCFLFormParamsBase cflParams, bool isBig)
            : base(app, BxFormBorderStyle.fbs_Sizable, formTypeID, title, 400, 250, 2, null, new object[] { instanceParam, cflParams, isBig, context })
        {
            // The caller form is disabled while this dialog is open; a dialog with no client
            // disables nothing.
            if (myContext.Client != null)
            {
                myContext.Client.DisableForServerForm(this);
            }
        }

        /// <summary>
        /// Maps the row positions of the sorted grid to the row positions in the CFL data table.
        /// </summary>
        protected BelvoTor.BxDictionary<int, int> myColumnOrderingNewPlaceByOriginalPlace = new BelvoTor.BxDictionary<int, int>();

        /// <summary>
        /// Called at instance creation time to do member variable initializations.
        /// </summary>
        /// <param name="instanceParam"></param>
        protected override void PreInitialize(object instanceParam)
        {
            // Base initialization runs before the parameter array is unpacked.
            base.PreInitialize(instanceParam);

            // The instance parameter is the array built in the constructor: instance parameter,
            // CFL params, isBig, context; the indexes here must match it.
            object[] instParam = (object[])instanceParam;
            myCFLParams = (BxCFLFormParamsBase)instParam[1];
            myIsBig = (bool)instParam[2];
            // myContext is set here and not in the constructor body, because it must exist before
            // the constructor reads it.
            myContext = (BxCFLContextBase)instParam[3];
        }

        /// <summary>
        /// Defines the operations that are performed before we define the columns of the CFL form in the UI.
        /// </summary>
        protected virtual void BeforeCreateCFLGridColumns()
        {
        }

        /// <summary>
        /// Defines the operations that are performed after we define the columns of the CFL form in the UI.
        /// </summary>
        protected virtual void AfterCreateCFLGridColumns()
        {
        }


        /// <summary>
        /// This method is called before an individual column of the grid is being inserted. Derived classes must implement this to return the
        /// eventual grid column type given the DataColumn is being inserted and the default UI type of that DataColumn.
        /// </summary>
        /// <returns></returns>
        protected virtual BoGridColumnType OverrideCFLGridColumnUIType(DataColumn col, BoGridColumnType uiType)
        {
            // The default keeps the type chosen by CreateCFLGridColumns.
            return uiType;
        }

        /// <summary>
        /// Called at the time when the grid is certainly initialized and ready. The implementation must call AddColumn for each data column in the myCFLDataTable.
        /// </summary>
        protected virtual void CreateCFLGridColumns()
        {
            // Through these hooks, derived forms can add columns before and after the data
            // columns.
            BeforeCreateCFLGridColumns();

            foreach (DataColumn col in myColumns)
            {
                BoGridColumnType colType = BoGridColumnType.gct_EditText;
                // A column is shown as a check box only when its BXISBOOL extended property is the
                // text "Y".
                if (col.ExtendedProperties["BXISBOOL"] != null && col.ExtendedProperties["BXISBOOL"].ToString() == "Y")
                {
                    colType = BoGridColumnType.gct_CheckBox;
                }
                // The field type follows the DataColumn's data type and does not depend on the UI
                // type chosen above.
                BoFieldsType fieldType = BxUtility.GetSBOUITypeForDataColumnType(col);

                // The override hook gets the type chosen so far and its result wins.
                colType = OverrideCFLGridColumnUIType(col, colType);

                // The grid column UID is the normalized column name, which FillCFLGridRow uses
                // again when writing values.
                BxGridColumn colAdded = myGrid.AddColumn(BxResourceManagerSet.Me.GetDataColumnCaption(col, true), BxCoreUtility.GetNormalizedColumnName(col), colType, fieldType, BxCoreUtility.GetDataColumnMaxLength(col), BoLinkedObject.lf_None);
                // Results are read only; OnLoadCompleted makes every grid column uneditable again
                // after filling.
                colAdded.Editable = false;
            }

            AfterCreateCFLGridColumns();
        }

        /// <summary>
        /// Fills the entire grid, that is adds all the rows that need to be added if needed, sets all the data. Used at the time of instance creation.
        /// </summary>
        public virtual void FillCFLGrid()
        {
            // A DataTable supplied in the parameters takes priority over GetDataTable.
            if (myCFLParams != null && myCFLParams.DataTable != null)
            {
                myCFLDataTable = myCFLParams.DataTable;
            }
            else
            {
                myCFLDataTable = GetDataTable();
            }

            // The grid is emptied first, so a refill does not keep rows from an earlier fill.
            myGrid.Empty();
            // Rows are made up front, capped at MaxGridRows; for example 1200 data rows with a cap
            // of 1000 give 1000 grid rows.
            myGrid.AppendRows(Math.Min(myCFLDataTable.Rows.Count, MaxGridRows));

            // i is both the count of rows filled and the grid row index each one goes to.
            int i = 0;
            foreach (DataRow row in myCFLDataTable.Rows)
            {
                // When the cap is reached the user gets a notice and the remaining rows are
                // skipped.
                if (i >= MaxGridRows)
                {
                    App.ShowBlueText(F.ResultHasBeenTruncatedBecauseItContainsMoreThanXRowsFormat(MaxGridRows));
                    break;
                }

                FillCFLGridRow(i, row);
                i++;
            }

            // Column widths are fitted after all values are in.
            myGrid.AutoResizeColumnsAndSetRowHeadersWidth();
        }

        /// <summary>
        /// Fills a row with the specified dataRow. By default recognizes the normalized DataColumn names as the DataRow table names.
        /// </summary>
        /// <param name="row">The target row in myCFLGrid.</param>
        /// <param name="dataRow">The source data row.</param>
        protected virtual void FillCFLGridRow(int row, DataRow dataRow)
        {
            foreach (DataColumn col in myColumns)
            {
                // Only columns that belong to the same table as the data row are copied; the rest
                // of the grid row stays empty.
                if (dataRow.Table.TableName == col.Table.TableName)
                {
                    myGrid.SetValueObject(BxCoreUtility.GetNormalizedColumnName(col), row, dataRow[col.ColumnName]);
                }
            }
        }

        /// <summary>
        /// Called at the end of the load process of the CFL form. We must set the selection mode
        /// of the CFL grid, select an initial sorting column, searching column, and allow sorting
        /// by clicking on column headers.
        /// </summary>
        protected override void AfterLoadCompleted()
        {
            base.AfterLoadCompleted();

            // With no client form there is nobody to receive a pick, so the choose button is
            // captioned OK.
            if (myContext.Client == null)
            {
                ((SAPbouiCOM.Button)SBOFormItems.Item("1").Specific).Caption = F.Ok;
            }

            // Set the selection mode and enable the form preferences on the grid.
            myGrid.SelectionMode = BoMatrixSelect.ms_Auto;
            EnableFormPreferencesForMatrixID(UID_GRID);

            // Choose a searchColumn initially.
            mySearchColumnID = GetFirstColumnID();

            // If the search returns only a single row, we will pick the values automatically.
            if (myGrid.RowCount == 1)
            {
                // Row 0 is selected so ReturnRowsPickedToClientForm uses the selection instead of
                // the Find text.
                myGrid.AsGridRows.SelectedRows.Add(0);
                ReturnRowsPickedToClientForm(false);
                // Closing is left to the load process through this flag instead of calling Close
                // during loading.
                myAutoCloseFormAfterLoadCompleted = true;

            }
        }

       
        /// <summary>
        /// Called at the end of the load process of the CFL form after the grid is loaded.
        /// </summary>
        protected override void OnLoadCompleted()
        {
            base.OnLoadCompleted();

            // The New button is created for every form in InitializeComponent and is hidden here
            // unless a derived form overrides IsNewButtonVisible.
            if (!IsNewButtonVisible)
            {
                Item item = FindItem(UID_NewButton);
                // When the item is not found there is nothing to hide.
                if (item != null)
                {
                    item.Visible = false;
                }
            }

            // The grid is filled after the base load, so the columns from InitializeComponent
            // already exist.
            FillCFLGrid();
            // This covers every grid column, including any added outside CreateCFLGridColumns.
            for (int idx = 0; idx < myGrid.ColumnCount; idx++)
            {
                myGrid.Column(idx).Editable = false;
            }
        }

        /// <summary>
        /// Hook with no default behaviour. It gets the uppercased Find text before the search, so a
        /// derived form can add a row that the search then selects.
        /// </summary>
        protected virtual void AppendRowToGridIfValidValueEntered(string text) { }
        protected virtual bool ReturnRowsPickedToClientForm(bool doClose){
            // Without a client nothing is returned; the call counts as success and only closes if
            // asked.
            if (myContext.Client == null)
            {
                if (doClose)
                {
                    Close();
                }
                return true;
            }

            // With no selection the Find box text is used to select the first matching row; if
            // none matches, false keeps the form open.
            if (myGrid.AsGridRows == null || myGrid.AsGridRows.SelectedRows == null || myGrid.AsGridRows.SelectedRows.Count == 0)
            {
                // Uppercased to match SelectRowForText, which compares uppercased cell values.
                string text = myFindItem.DataEntryAsEditText.String.ToUpper();
                AppendRowToGridIfValidValueEntered(text);

                if (SelectRowForText(text) == false) return false;
            }
            // The result has the data table's columns and starts with no rows; one row is added
            // per selected grid row.
            DataTable result = BxUtility.CloneDataTableStructure(myCFLDataTable, "CFL Result");

            int selectedRows = myGrid.AsGridRows.SelectedRows.Count;

            for (int i = 0; i < selectedRows; i++)
            {
                // After a sort the grid position differs from the data table position; the mapping
                // turns it back into the data table row index.
                int inew = myGrid.AsGridRows.SelectedRows.Item(i, BoOrderType.ot_RowOrder);
                // Positions with no entry, as in a grid that was never sorted, are used directly
                // as data table indexes.
                if (myColumnOrderingNewPlaceByOriginalPlace.ContainsKey(inew))
                {
                    inew = myColumnOrderingNewPlaceByOriginalPlace[inew];
                }
                DataRow newRow = result.NewRow();
                BxCoreUtility.CloneRow(myCFLDataTable.Rows[inew], newRow);
                result.Rows.Add(newRow);
            }

            // The form is closed before the client receives the result table.
            if (doClose)
            {
                Close();
            }

            if (myContext.Client != null)
            {
                // The client gets the result table together with the context it opened the form
                // with.
                myContext.Client.OnCFLElementsPicked(result, myContext);
            }

            return true;
        }

        protected virtual bool IsNewButtonVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Creates all the UI elements of the form. In the end, calls FillCFLGrid, that must be implemented by derived classes to fill the grid.
        /// </summary>
        public override void InitializeComponent()
        {
            SBOForm.AutoManaged = false;
            SupportedModes = 0;

            if (myIsBig)
            {
                SBOForm.Height = 350;
            }

            BxItemBox b = new BxItemBox(App, this, new BxLayoutConditions(1, false, 1, false));

            // Add the Find box.
            myFindItem = b.AddLabeledEditText(F.Find, UID_FindItem, 0, myIsBig);
            myFindItem.DataEntryItem.AffectsFormMode = false;

            // Add the Data grid
            myGrid = new BxGridDA(App, this, new BxLayoutConditions(2, true, 5, false), UID_GRID, 10, false, null);

            if (myIsBig)
            {
                AddBigButton(F.Choose, UID_ChooseButton);
                AddBigButton(F.Cancel, CancelButtonID);
                AddBigButton(F.New, UID_NewButton);
            }
            else
            {
                AddButton(F.Choose, UID_ChooseButton);
                AddButton(F.Cancel, CancelButtonID);
                AddButton(F.New, UID_NewButton);
            }

            CreateCFLGridColumns();
            base.InitializeComponent();
        }

        /// <summary>
        /// Called when a UI item is pressed in the scope of this form.
        /// </summary>
        /// <param name="eventData"></param>
        /// <param name="bubbleEvent"></param>
        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Every press goes through the header double-click check first, whatever the item.
            CheckDoubleClickOnGridHeader(eventData, bubbleEvent);

            // On the choose button, a false return cancels the press so the form does not close.
            if (eventData.EventType == BxEventTypes.et_ITEM_PRESSED && eventData.ItemUID == UID_ChooseButton && eventData.BeforeAction == true)
            {
                // Serve results, i.e. return values to our CFL result receiving client.
                if (!ReturnRowsPickedToClientForm(true))
                {
                    // Cancelling the press keeps the form open when nothing could be picked.
                    bubbleEvent.Value = false;
                }
                return;
            }
            else if (eventData.EventType == BxEventTypes.et_ITEM_PRESSED && eventData.ItemUID == myGrid.UniqueID && eventData.BeforeAction == true && myContext.Client != null && eventData.Row >= 0)
            {
                // A click on a data row is cancelled and the row is selected manually, replacing
                // any previous selection. Header presses have row -1 and reach the base handler.
                bubbleEvent.Value = false;
                //Must fake right click to select row.
                if (myGrid.AsGridRows != null && myGrid.AsGridRows.SelectedRows != null)
                {
                    myGrid.AsGridRows.SelectedRows.Clear();
                    myGrid.AsGridRows.SelectedRows.Add(eventData.Row);
                }
                return;
            }
            else if (eventData.BeforeAction == true && eventData.ItemUID == UID_NewButton)
            {
                // There is no return after the New button, so the base handler still runs for it.
                OnNewButtonPressed(eventData, bubbleEvent);
            }

            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }
        
        /// <summary>
        /// Called when the new button is pressed inside the CFL form.
        /// </summary>
        public virtual void OnNewButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
        }

        /// <summary>
        /// Called when a UI item is double clicked in the scope of this form.
        /// </summary>
        /// <param name="eventData"></param>
        /// <param name="bubbleEvent"></param>
        public override void ItemEvent_DoubleClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // A double click on a data row picks the selected rows and closes the form.
            if (eventData.EventType == BxEventTypes.et_DOUBLE_CLICK && eventData.ItemUID == myGrid.UniqueID && eventData.BeforeAction && eventData.Row >= 0)
            {
                // The result is not checked; the double click is cancelled either way.
                ReturnRowsPickedToClientForm(true);
                bubbleEvent.Value = false;
            }
            else base.ItemEvent_DoubleClick(eventData, bubbleEvent);
        }

        /// <summary>
        /// Called when the values of the grid need to be searched against the value in the selected search column.
        /// </summary>
        /// <param name="stext">Any trimmed value as written to the Find box.</param>
        protected virtual bool SelectRowForText(string stext)
        {
            // Stays -1 when nothing matches, which leaves the selection empty.
            int rowpos = -1;
            // Matching is a case-insensitive prefix test on the search column; the caller passes
            // the text already uppercased. Empty text matches nothing and only clears the
            // selection.
            if (stext.Length > 0)
            {
                // The loop stops at the first matching row in current grid order, so after a sort
                // the first match follows the sort.
                for (int i = 1; i <= myGrid.RowCount; i++)
                {
                    if (myGrid.AsGridDataTable.GetValue(mySearchColumnID, i - 1).ToString().ToUpper().StartsWith(stext))
                    {
                        rowpos = i - 1;
                        break;
                    }
                }
            }

            if (myGrid.AsGridRows != null && myGrid.AsGridRows.SelectedRows != null)
            {
                myGrid.AsGridRows.SelectedRows.Clear();
                // The selection is cleared even when no row matches.
                if (rowpos >= 0)
                {
                    myGrid.AsGridRows.SelectedRows.Add(rowpos);
                    return true;
                }
            }
            // False means nothing was selected, either because no row matched or the grid has no
            // row collection.
            return false;
        }

        /// <summary>
        /// Called when a UI item is key-downed in the scope of this form.
        /// </summary>
        /// <param name="eventData"></param>
        /// <param name="bubbleEvent"></param>
        public override void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // The search runs after the key is handled, so the box already holds the new text.
            if (eventData.ItemUID == UID_FindItem && !eventData.BeforeAction && ReturnColumn != null)
            {
                // Same uppercasing as in ReturnRowsPickedToClientForm, for the same prefix test.
                string text = myFindItem.DataEntryAsEditText.String.ToUpper();
                SelectRowForText(text);
            }
            base.ItemEvent_KeyDown(eventData, bubbleEvent);
        }

        /// <summary>
        /// Converts special chars in the filter text to SQL wildcard chars.
        /// </summary>
        /// <param name="filterText">The filtertext to be analyzed and turned into a LIKE clause on the code column.</param>
        /// <param name="cflParamsWhere">The where text returned when no filter text applies.</param>
        /// <returns></returns>
        protected string CreateWhereWithWilcardCodeFilterIfNeeded(string cflParamsWhere, string filterText, DataColumn codeCol)
        {
            // Returned unchanged when the filter gives no usable pattern.
            string whereText = cflParamsWhere;

            if (!IsEmpty(filterText))
            {
                // * and ? become SQL % and _; text with no % gets a trailing %, so "AB" becomes
                // "AB%" and means "starts with".
                filterText = filterText.Replace("*", "%");
                filterText = filterText.Replace("?", "_");

                if (!(filterText.EndsWith("%") || filterText.Contains("%")))
                {
                    filterText += "%";
                }
            }

            // Empty text or a lone % would match everything, so the caller's where text is kept as
            // is.
            if (!IsEmpty(filterText) && filterText != "%")
            {
                // The LIKE clause on the code column replaces cflParamsWhere rather than adding to
                // it.
                whereText = BxCoreUtility.ClauseLIKE(codeCol, filterText);
            }
            return whereText;
        }

        protected virtual void SortGridByColumn(string columnID, bool ascending)
        {
            // The sort works on the grid's current data, and the sorted table is written back as a
            // whole.
            SBODataTable dtable = myGrid.GetDataTableData();
            int idx = FindColumnIdxByUID(columnID, dtable);

            // An unknown column ID leaves the grid unsorted.
            if (idx == -1)
            {
                return;
            }

            string stype = dtable.Columns[idx].Type;
            BxBoFieldsType ftype = BxBoFieldsType.ft_AlphaNumeric;
            // If the column type text does not parse, the values are compared as text.
            try
            {
                // The column's Type text holds the numeric value of the field type.
                ftype = (BxBoFieldsType)BxCoreUtility.IntParse(dtable.Columns[idx].Type);
            }
            catch (Exception)
            {
            }

            // Check sorting properties and set them for proper sorting the next time.
            string prevSortColumn = null;
            // A new column starts ascending; clicking the same column again reverses the order.
            if (myCurrentSortColumn == null || myCurrentSortColumn != columnID)
            {
                if (myCurrentSortColumn != columnID)
                {
                    // Null on the first sort, which leaves no earlier caption to clean.
                    prevSortColumn = myCurrentSortColumn;
                }
                myCurrentSortColumn = columnID;
                myCurrentSortColumnAscending = true;
            }
            else
            {
                myCurrentSortColumnAscending = !myCurrentSortColumnAscending;
            }

            // If the column to be sorted has changed, then we must clear the prev column first.
            if (prevSortColumn != null)
            {
                // The arrow suffix is removed from the previously sorted column so only one header
                // shows it.
                myGrid.Column(prevSortColumn).Caption = myGrid.Column(prevSortColumn).Caption.Replace(SORTSUFFIX_ASC, "").Replace(SORTSUFFIX_DESC, "");
            }

            // Col header of the sorted guy gets refreshed.
            myGrid.Column(columnID).Caption = myGrid.Column(columnID).Caption.Replace(SORTSUFFIX_ASC, "").Replace(SORTSUFFIX_DESC, "") + (myCurrentSortColumnAscending ? SORTSUFFIX_ASC : SORTSUFFIX_DESC);

            // The mapping is passed by reference and replaced, so grid position keeps pointing at
            // the original data table row after repeated sorts.
            SBODataTable sortedDT = SortSBODataTableIntoNew(columnID, myCurrentSortColumnAscending, ftype, dtable, ref myColumnOrderingNewPlaceByOriginalPlace);
            try
            {
                // The form is frozen while the data is replaced, and unfrozen in finally even if
                // that fails.
                Freeze();
                myGrid.SetDataTableData(sortedDT);
                myGrid.AutoResizeColumnsAndSetRowHeadersWidth();
            }
            finally
            {
                UnFreeze();
            }

            // Sorting also makes the sorted column the search column and clears the Find box.
            OnSortColumnChanged(columnID);
        }

        /// <summary>
        /// Orders pairs of column value and grid position by the value, according to the column's
        /// field type.
        /// </summary>
        protected class GridColumnKVPComparer : IComparer<KeyValuePair<string, int>>
        {
            protected bool myAscending;
            protected BxBoFieldsType myFieldType;

            public GridColumnKVPComparer(bool ascending, BxBoFieldsType ftype)
            {
                myAscending = ascending;
                myFieldType = ftype;
            }

            #region IComparer<KeyValuePair<string,int>> Members

            /// <summary>
            /// Integer and float columns compare parsed numbers; other types compare the raw text.
            /// </summary>
            public int Compare(KeyValuePair<string, int> x, KeyValuePair<string, int> y)
            {
                if (myFieldType == BxBoFieldsType.ft_Integer)
                {
                    int compare1 = BxCoreUtility.IntParse(x.Key);
                    int compare2 = BxCoreUtility.IntParse(y.Key);

                    // Multiplying by -1 reverses the order for descending sorts.
                    return compare1.CompareTo(compare2) * (myAscending ? 1 : -1);
                }
                else if (myFieldType == BxBoFieldsType.ft_Float)
                {
                    double compare1 = BxCoreUtility.DoubleParse(x.Key);
                    double compare2 = BxCoreUtility.DoubleParse(y.Key);

                    return compare1.CompareTo(compare2) * (myAscending ? 1 : -1);
                }
                else
                {
                    // string.CompareTo compares using the current culture's rules.
                    return x.Key.CompareTo(y.Key) * (myAscending ? 1 : -1);
                }
            }

            #endregion
        }

        /// <summary>
        /// Creates a new SBODataTable in the order specified by the columnID, ascending and dtable parameters.
        /// </summary>
        /// <param name="columnID"></param>
        /// <param name="ascending"></param>
        /// <param name="dtable"></param>
        /// <returns></returns>
        private SBODataTable SortSBODataTableIntoNew(string columnID, bool ascending, BxBoFieldsType ftype, SBODataTable dtable, ref BxDictionary<int, int> indexMapping)
        {
            // Keys are new grid positions; values are data table row indexes.
            BxDictionary<int, int> newIndexMapping = new BxDictionary<int, int>();

            // An empty mapping means the grid is still in data table order, so grid indexes equal
            // data table indexes.
            bool newMapping = indexMapping == null || indexMapping.Count == 0;
            List<KeyValuePair<string, int>> vals = new List<KeyValuePair<string, int>>();

            for (int i = 0; i < dtable.Rows.Length; i++)
            {
                // Each value is paired with its current grid position, which the mapping needs
                // after sorting.
                KeyValuePair<string, int> kvp = new KeyValuePair<string, int>(dtable.GetValueString(i, columnID), i);
                vals.Add(kvp);
            }

            // List.Sort is not stable, so rows with equal values may change their relative order
            // between sorts.
            vals.Sort(new GridColumnKVPComparer(ascending, ftype));

            SBODataTable result = new SBODataTable();
            result.Columns = new SBODataTableColumn[dtable.Columns.Length];
            dtable.Columns.CopyTo(result.Columns, 0);
            // The new table has the same columns and row count as the source.
            result.InitRows(dtable.Rows.Length);

            for (int i = 0; i < vals.Count; i++)
            {
                // j is the row's grid position before this sort.
                int j = vals[i].Value;

                // Rows are copied into the new table in sorted order.
                dtable.Rows[j].CopyTo(result.Rows[i], 0);

                // Example: data table rows B, A, C. Ascending gives grid A, B, C and mapping 0→1,
                // 1→0, 2→2. Sorting that grid descending gives C, B, A, and chaining through the
                // old mapping yields 0→2, 1→0, 2→1.
                if (newMapping)
                {
                    newIndexMapping.Add(i, j);
                }
                else
                {
                    // For an already sorted grid, the old mapping turns the previous grid index
                    // into the data table index, so mappings chain across sorts.
                    newIndexMapping.Add(i, indexMapping[j]);
                }
            }

            // Through the ref parameter, the caller's dictionary is replaced rather than updated.
            indexMapping = newIndexMapping;
            return result;
        }

        /// <summary>
        /// Retrieves the index of the column whose UID matches the columnID value
        /// </summary>
        /// <param name="columnID"></param>
        /// <param name="dtable"></param>
        /// <returns></returns>
        private static int FindColumnIdxByUID(string columnID, SBODataTable dtable)
        {
            // Returns -1 when no column has that UID.
            int result = -1;
            for (int i = 0; i < dtable.Columns.Length; i++)
            {
                // The first column with that UID wins.
                if (dtable.Columns[i].Uid == columnID)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The search starts on the grid's first column; null while the grid has none.
        /// </summary>
        protected string GetFirstColumnID()
        {
            return myGrid.ColumnCount > 0 ? myGrid.Column(0).UniqueID : null;
        }

        protected void OnSortColumnChanged(string columnUID)
        {
            // The sorted column becomes the column the Find box searches.
            mySearchColumnID = columnUID;

            // Remove whatever is in the search box.
            myFindItem.DataEntryAsEditText.Value = "";
            // The click puts focus back in the Find box for a new search.
            myFindItem.DataEntryItem.Click();
        }

        public virtual void OnColumnHeadDoubleClicked(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Only the after-action event sorts; the before-action one is ignored.
            if (!eventData.BeforeAction)
            {
                // A header double click always asks for ascending; SortGridByColumn flips the
                // order itself when the column is already sorted.
                SortGridByColumn(eventData.ColUID, true);
            }
        }

        /// <summary>
        /// Called for every item press. Only the row index and column ID are checked, not the item.
        /// </summary>
        public void CheckDoubleClickOnGridHeader(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Row -1 is a header press; only the after-action press is counted.
            if (eventData.Row == -1 && !eventData.BeforeAction)
            {

                // MinValue means no first press is pending.
                if (myLastPressEventTime != DateTime.MinValue)
                {
                    // Two presses on the same header within 500 ms count as a double click.
                    if ((DateTime.Now - myLastPressEventTime).TotalMilliseconds < 500 && myLastPressEventColumn == eventData.ColUID)
                    {
                        OnColumnHeadDoubleClicked(eventData, bubbleEvent);
                        // The time is reset so a third quick press starts a new double click
                        // instead of sorting again.
                        myLastPressEventTime = DateTime.MinValue;
                        return;
                    }
                }

                // This press is kept as the first half of a possible double click.
                myLastPressEventTime = DateTime.Now;
                myLastPressEventColumn = eventData.ColUID;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TxLocalization;
using BxDALforSBODIAPI;
using SAPbouiCOM;
using SAPbobsCOM;
using BelvoTor;

namespace AlbeTix
{
    /// <summary>
    /// An implementation of the Choose from List UI based on user table object arrays.
    /// </summary> 
    public abstract class BxCFLFormUTA : BxCFLFormUI
    {
        /// <summary>
        /// The user table objects loaded to the CFL.
        /// </summary>
        BxUTObjectArray myUTObjectsInCFL;

        /// <summary>
        /// Retrieves the list of UT fields loaded to the CFL grid.
        /// </summary>
        protected abstract BxUserTableField[] UTFields { get; }

        /// <summary>
        /// Retrieves the user table whole will be loaded to the CFL.
        /// </summary>
        protected abstract BxUserTable UserTable { get; }

        /// <summary>
        /// Initializes a new instance of the CFL form.
        /// </summary>
        /// <param name="app">The application class.</param>
        /// <param name="parameters">The parameters containing the filter text, the where clause, and the order by clause of the results.</param>
        /// <param name="context">The CFL context that represents the caller form and the caller control.</param>
        /// <param name="formTypeID">The form type ID (that is ignored if multiple forms are allowed in B1UP).</param>
        /// <param name="title">The title of the CFL form.</param>
        public BxCFLFormUTA(BxApplication app, CFLParams parameters, CFLContext context, string formTypeID, string title)
            : base(app, parameters, context, formTypeID, title, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CFL form.
        /// </summary>
        /// <param name="app">The application class.</param>
        /// <param name="parameters">The parameters containing the filter text, the where clause, and the order by clause of the results.</param>
        /// <param name="context">The CFL context that represents the caller form and the caller control.</param>
        /// <param name="formTypeID">The form type ID (ignored because it is provided by the library).</param>
        /// <param name="title">The title of the CFL form.</param>
        /// <param name="instanceParam">An object that can be passed to the form if you wish to customize the initial layout or behavior of the form based on it.</param>
        public BxCFLFormUTA(BxApplication app, CFLParams parameters, CFLContext context, string formTypeID, string title, object instanceParam)
            : base(app, parameters, context, formTypeID, title, instanceParam)
        {
        }

        /// <summary>
        /// Retrieves the user table field that represents the return value of the CFL form in an unmapped context.
        /// </summary>
        public virtual BxUserTableField ReturnField
        {
            // Virtual so a subclass can name a fixed return field instead of the one in the
            // parameters.
            get                
            {           
                return myParameters.ReturnField;
            }
        }

        /// <summary>
        /// Retrieves the user table field whose parametrized more-or-less matching will be used during the search.
        /// </summary>
        public virtual BxUserTableField UISearchField
        {
            get
            {
                // Its Name becomes SearchColumnID in OnLoadCompleted, and grid column UIDs are
                // field Names, so an override should return one of the UTFields.
                return ReturnField;
            }
        }

        /// <summary>
        /// Retrieves the WHERE text that must be used for getting results.
        /// </summary>
        protected virtual string Where
        {
            get
            {
                // Overrides can narrow or replace the caller's filter; the text goes to the query
                // builder as given.
                return myParameters.Where;
            }
        }

        /// <summary>
        /// Retrieves the ORDER BY text that must be used for getting results..
        /// </summary>
        protected virtual string OrderBy
        {
            get
            {
                // Overrides can fix a sort order; the text reaches the query builder unchanged.
                return myParameters.OrderBy;
            }
        }

        /// <summary>
        /// Creates the grid columns of the CFL grid against the metadata of the loaded user table.
        /// </summary>
        /// <param name="cflGrid">The BxCFLGrid instance.</param>
        protected override void CreateCFLGridColumns(BxCFLFormUI.BxCFLGrid cflGrid)
        {
            // Each field in UTFields becomes one read-only grid column, in the same order as the
            // SELECT list built in GetUTObjectsForCFL.
            foreach (BxUserTableField field in UTFields)
            {
                // Default values form a regular user defineable character box.
                BoGridColumnType columnType = BoGridColumnType.gct_EditText;
                BoFieldsType fieldType = BoFieldsType.ft_AlphaNumeric;

                // Field types not listed here keep the alphanumeric default, so an unknown type
                // still gets a column.
                switch (field.Type)
                {
                    case BoFieldTypes.db_Alpha:
                        fieldType = BoFieldsType.ft_AlphaNumeric;
                        break;

                    case BoFieldTypes.db_Date:
                        fieldType = BoFieldsType.ft_Date;
                        break;

                    case BoFieldTypes.db_Float:
                        fieldType = BoFieldsType.ft_Float;
                        break;

                    case BoFieldTypes.db_Memo:
                        fieldType = BoFieldsType.ft_Text;
                        break;

                    case BoFieldTypes.db_Numeric:
                        fieldType = BoFieldsType.ft_Integer;
                        break;
                }

                // The field Name is the column UID, so SearchColumnID and sorting later refer to
                // the column by this name.
                BxGridColumn colAdded = cflGrid.AddColumn(field.GetLocalizedCaption(true), field.Name, columnType, fieldType, field.Size, BoLinkedObject.lf_None);
                // OnLoadCompleted sets Editable to false again for every grid column, including
                // any the base adds.
                colAdded.Editable = false;
            }

            // The base call runs after the typed columns are added, so any columns it adds come
            // after them.
            base.CreateCFLGridColumns(cflGrid);
        }

        /// <summary>
        /// Retrieves an UT object array consisting of the UT objects to be loaded to the CFL
        /// following the rules of the clients user's preferences using the Where and
        /// OrderBy properties of the parameter object.
        /// </summary>
        /// <returns></returns>
        protected virtual BxUTObjectArray GetUTObjectsForCFL()
        {
            // The query selects only the UTFields columns from the user table, filtered and
            // ordered by the caller's Where and OrderBy text.
            BxSQLQueryStringBuilder qry = new BxSQLQueryStringBuilder();

            qry.AddTable(UserTable.DbTableName);
            foreach (BxUserTableField field in UTFields)
            {
                // The SELECT uses the physical DbName, while the grid column UID set in
                // CreateCFLGridColumns is the field Name.
                qry.AddField(field.DbName);
            }

            // With a limit of 100 the builder emits TOP 100, and the loop below stops after 100
            // rows as well.
            int rowCount = 100;
            qry.Limit = rowCount;
            // A null Where or OrderBy leaves that clause out of the query.
            qry.Where = Where;
            qry.OrderBy = OrderBy;
            string query = qry.ToString();

            // The query runs again on every grid fill, so the list reflects the table at that
            // moment.
            BxSQLRecordset rs = new BxSQLRecordset(App.DIApplication, query);
            BxUTObjectArray utObjects = UserTable._NewUTObjectArray();
            // The loop ends at end of recordset or after rowCount rows, whichever comes first; an
            // empty result gives an empty array.
            for (; !rs.EoF && rowCount > 0; rowCount--)
            {
                // A fresh object per row, so each array entry holds its own row's values.
                BxUTObject utObj = UserTable._NewUTObject();
                UserTable.LoadDataFromRecordsetToUTObject(rs, utObj);

                utObjects.Add(utObj);

                // Without MoveNext the loop would load the same row until rowCount reached zero.
                rs.MoveNext();
            }

            return utObjects;
        }

        /// <summary>
        /// Called when the cflGrid is being filled. We must fill the cflGrid using the
        /// UserTable's UTFields properties.
        /// </summary>
        /// <param name="cflGrid"></param>
        protected override void FillCFLGrid(BxCFLFormUI.BxCFLGrid cflGrid)
        {
            // The array is kept so a picked grid row can be mapped back to its object by position.
            myUTObjectsInCFL = GetUTObjectsForCFL();

            SBODataTable dtable = cflGrid.GetDataTableData();
            // The grid's data table is read, filled from the objects and written back, so the
            // column layout made earlier is kept.
            myUTObjectsInCFL.SaveToSBODataTable(dtable);
            cflGrid.SetDataTableData(dtable);

            // Resized after the data is written so the widths fit the loaded values.
            cflGrid.AutoResizeColumnsAndSetRowHeadersWidth();     

            // The base fill runs last, after this grid already holds the rows.
            base.FillCFLGrid(cflGrid);
        }

        /// <summary>
        /// Called at the end of the load process of the CFL form. We must set the selection mode
        /// of the CFL grid, select an initial sorting column, searching column, and allow sorting
        /// by clicking on column headers.
        /// </summary>
        protected override void OnLoadCompleted()
        {
            // The base load runs first, so the selection mode and read-only state set here are
            // applied after it.
            base.OnLoadCompleted();

            myGrid.SelectionMode = BoMatrixSelect.ms_Auto;
            // Covers every column, including those added by the base in CreateCFLGridColumns.
            for (int idx = 0; idx < myGrid.ColumnCount; idx++)
            {
                myGrid.Column(idx).Editable = false;
            }

            // Must set it first so SortGrid is called properly.
            SearchColumnID = UISearchField.Name;
            // The form is put in OK mode after setup, so loading the grid does not leave it in
            // update mode.
            FormMode = BxFormMode.fm_OK_MODE;
        }

        /// <summary>
        /// Passes the picked row to the client form as a one-element array and closes this form.
        /// </summary>
        protected override void ReturnRowsPickedToClientForm()
        {
            // With no selected row nothing is returned and the form stays open.
            if (myGrid.AsGridRows.SelectedRows.Count == 0)
                return;

            // Only the first selected row, in row order, is returned, even if more rows are
            // selected.
            int rowPos = myGrid.AsGridRows.SelectedRows.Item(0, BoOrderType.ot_RowOrder);
            // Even a single pick is passed as an array, built from the same user table.
            BxUTObjectArray resultArr = UserTable._NewUTObjectArray();
            // The row position indexes myUTObjectsInCFL directly, which holds only while the grid
            // rows stay in load order.
            resultArr.Add(myUTObjectsInCFL[rowPos]);

            // The form is closed before the client is told, so the client gets control with the
            // dialog already gone.
            Close();
            // Without a client the form is still closed and the pick is dropped; a client must be
            // a BxForm, or the cast throws InvalidCastException.
            if (myContext.Client != null)
                ((BxForm)myContext.Client).OnCFLElementsPicked(resultArr, myContext, this);
        }        
    }
}

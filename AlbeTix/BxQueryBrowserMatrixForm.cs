/*
 * Lists records of a user table in a read-only matrix and hands the one the user picks back to a
 * parent form. BrowserParams supplies the parent form, the table and optionally the columns to
 * show; without columns, the table's primary key fields are shown. A double-click on a data row or
 * the Select button calls OnRowChosen. OnRowChosen sends the selected record to the parent's
 * OnBrowserElementsPicked and hides the form. Key codes 38 and 40 move the selection with
 * wrap-around. Closing unregisters the form from the parent and, when nothing was chosen, switches
 * the parent to find mode.
 */
using TxLocalization;

namespace AlbeTix
{
    using System.Data;
    using SAPbouiCOM;
    using BelvoTor;

    
/// <summary>
/// Form that lists user table records in a matrix and lets the user pick one.
/// </summary>
public class BxQueryBrowserMatrixForm : BxForm
    {
        private class BrowserMatrix : BxMatrix
        {
            private BxUserTableField[] myUserTableFields;
            private BxUserTable myUserTable;
        
            #region Constructor
            public BrowserMatrix(BxApplication app, BxUIComponent parent , BxLayoutConditions layoutConditions, BxUserTableField[] userTableFields, BxUserTable userTable)
                : base(app, parent, layoutConditions, UID_BrowserMatrix, 9)
            {
                this.myUserTableFields = userTableFields;
                this.myUserTable = userTable;
            }
            #endregion

            /// <summary>
            /// Columns come from the given fields when an array is passed, else from the table's
            /// primary key. After the base layout runs, the matrix is made non-editable and bound
            /// to the table.
            /// </summary>
            public override void InitializeComponent()
            {
                if (this.myUserTableFields != null)
                {
                    for (int i = 0; i < this.myUserTableFields.Length; i++)
                        AddColumnForUDTField(this.myUserTableFields[i], BxLinkedObject.lf_None);
                }
                else
                {
                    BxUserFieldArray myPKs = this.myUserTable.GetPrimaryKey();
                    for (int i = 0; i < myPKs.Count; i++)
                        AddColumnForUDTField(myPKs[i], BxLinkedObject.lf_None);
                }

                base.InitializeComponent();

                this.Editable = false;
                SetupMainDBDatasource(this.myUserTable);
            }
        
            public void ShowData(BxUTObjectArray utObjects)
            {
                this.MainDBDataSource.LoadFromUTObjectArray(utObjects);
                this.ReLoadFromDataSource();
            }

			public BxUTObject GetRowPicked()
			{
				// Rows are 1-based. Returns null for an empty matrix and the first selected row's
				// object otherwise. When rows exist but none is selected, it returns a new empty
				// object from _NewUTObject, which OnRowChosen still passes to the parent.
				int rowCount = this.RowCount;
				if (rowCount > 0)
				{
					BxUTObject utob = this.MainDBDataSource.UserTable._NewUTObject();
					for (int loop = 1; loop <= rowCount; loop++)
					{
						if (this.Matrix.IsRowSelected(loop))
						{
							utob = this.MainDBDataSource.GetUTObjectForRow(loop);
							break;
						}
					}
					return utob;
				}
				else
					return null;
			}

		    #region Event Handler Methods
		    public override void ItemEvent_DoubleClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		    {
				// Acts only after the action and only on rows numbered 1 and up.
				if (!eventData.BeforeAction && eventData.Row >= 1)
					((BxQueryBrowserMatrixForm)this.ContainerForm).OnRowChosen();
				base.ItemEvent_DoubleClick (eventData, bubbleEvent);
		    }

		    public override void ItemEvent_Click(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		    {
				// Selects the clicked row before the action, so a following double-click or Select
				// finds it through GetRowPicked.
				if (eventData.BeforeAction && eventData.Row >= 1)
					this.Matrix.SelectRow(eventData.Row, true, false);
				base.ItemEvent_Click(eventData, bubbleEvent);
		    }

		    public override void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		    {
		        base.ItemEvent_KeyDown(eventData, bubbleEvent);
		    }

		    public void OnDownKeyPressed()
		    {
				// GetNextSelectedRow gives -1 when nothing is selected. No selection, or the last
				// row, wraps to row 1; with 5 rows, row 5 goes to 1 and row 3 to 4.
				int holdRow = this.Matrix.GetNextSelectedRow(0, BoOrderType.ot_RowOrder);
				if (holdRow >= this.Matrix.RowCount || holdRow == -1)
					this.Matrix.SelectRow(1, true, false);
				else
					this.Matrix.SelectRow(holdRow + 1, true, false);
		    }

		    public void OnUpKeyPressed()
		    {
				// Row 1 or no selection (-1) wraps to the last row; any other row moves to the
				// previous one.
				int holdRow = this.Matrix.GetNextSelectedRow(0, BoOrderType.ot_RowOrder);
				if (holdRow <= 1)
					this.Matrix.SelectRow(this.Matrix.RowCount, true, false);
				else
					this.Matrix.SelectRow(holdRow - 1, true, false);
		    }
		    #endregion
        }



        private const string UID_SelectButton = "btnSelect";
        private const string UID_BrowserMatrix = "mtxBrowser";

        private BrowserParams myParameters;
        private bool myValueHasBeenSelected;
        private BrowserMatrix myBrowserMatrix;

        #region Constructor
        public BxQueryBrowserMatrixForm(BxApplication app, BrowserParams parameters, string formTypeID, string title)
			: base(app, BxFormBorderStyle.fbs_Sizable, formTypeID, title, 400, 250, 2, null, parameters)
        {
        }
        #endregion

        protected override void PreInitialize(object instanceParam)
        {
            this.myParameters = (BrowserParams) instanceParam;
            base.PreInitialize (instanceParam);
        }
        
        ///<summary>
        ///		Description: The package can use this function when it needs to inject data into the browser. Ordinary browser
        ///		operation never calls this form's display.
        ///</summary>
        public void ShowData(BxUTObjectArray utObjects)
        {
            // Resets the chosen flag, so a later close without a pick again puts the parent into
            // find mode.
            this.myBrowserMatrix.ShowData(utObjects);
            this.Visible = true;
            this.myValueHasBeenSelected = false;
        }

        #region Layout
        public override void InitializeComponent()
        {
            this.myBrowserMatrix = new BrowserMatrix(App, this, new BxLayoutConditions(2, true, 5, false), myParameters.UserFields, myParameters.UserTable);

            AddButton(F.Select, UID_SelectButton);
            AddButton(F.Cancel, "2");

            base.InitializeComponent();
        }

		protected override void OnLoadCompleted()
		{
            // Binds the same table as the matrix before the base load completes, then switches to
            // OK mode.
            SetupMainDBDatasource(myParameters.UserTable);
            base.OnLoadCompleted();
			this.FormMode = BxFormMode.fm_OK_MODE;
		}
        #endregion

        public override void OnClose()
        {
            // Unregisters from the parent first; the find-mode switch runs after the base close.
            this.myParameters.ParentForm._UnsetBrowserForm();
            base.OnClose();


            if (!myValueHasBeenSelected)
                this.myParameters.ParentForm.FormMode = BxFormMode.fm_FIND_MODE;
        }

        protected void OnRowChosen()
        {
			BxUTObject selection = this.myBrowserMatrix.GetRowPicked();
			if (selection != null)
				this.myParameters.ParentForm.OnBrowserElementsPicked(selection, myParameters);
			// Hides instead of closing and records a choice even when the selection is null, so a
			// later close leaves the parent's mode alone.
			this.Visible = false;
			this.myValueHasBeenSelected = true;
        }

        #region Event Handler Methods
        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Handles only the Select button after the action; the Cancel item "2" is left to the
            // base handler.
            if (eventData.EventType == BxEventTypes.et_ITEM_PRESSED && eventData.ItemUID == BxQueryBrowserMatrixForm.UID_SelectButton && !eventData.BeforeAction)
            {
                this.OnRowChosen();
            }
            base.ItemEvent_ItemPressed (eventData, bubbleEvent);
        }

        public override void FormEvent_FormKeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // After the action, character code 38 calls OnUpKeyPressed and 40 calls
            // OnDownKeyPressed; every key still reaches the base handler.
            if (!eventData.BeforeAction)
            {
                switch (eventData.CharPressed)
                {
                    case 38 : myBrowserMatrix.OnUpKeyPressed();
                        break;
                    case 40 : myBrowserMatrix.OnDownKeyPressed();
                        break;
                }
            }
            base.FormEvent_FormKeyDown (eventData, bubbleEvent);
        }
        #endregion

        public class BrowserParams
        {
            public BxForm ParentForm;
            public BxUserTableField[] UserFields;
            public BxUserTable UserTable;
            public BxUTObjectArray UtObjects;
        }
    }
}

/*
 * Adds a second matrix to a form fetched by type code, lists drag-and-relate entries in it, and
 * keeps it sized against items "6" and "9". InitializeComponent builds the matrix and its three
 * bound columns before the base initialisation runs: a hidden ID column, a hidden count column and
 * a visible name column. The form's user data sources then act as a row buffer. Reads call
 * GetLineData to copy a row into them, and writes set them and then call SetLineData or AddRow.
 * AddDragAndRelateMenu and RemoveDragAndRelateMenu keep a use count per ID, so repeated adds share
 * one row. Pressing a row passes the row's ID and the application's recorded clicked element to
 * the application's drag-and-relate handler.
 */
using System;
using System.Drawing;

using SAPbouiCOM;
using SAPbobsCOM;

using TxLocalization;

namespace AlbeTix
{
    /// <summary>
    /// The add and remove methods use myDarMatrix without a null check, so InitializeComponent must
    /// have built the matrix before they are called.
    /// </summary>
    public class BxAppMenuForm : BxFormUI
    {

        /// <summary>
        /// When the constructor gets no form, this type code is passed to GetForm together with
        /// instance 1.
        /// </summary>
        public const string FORM_TYPE_CODE = "169";

        private const string GRPSEPARATOR = "GRPSEP";

        /// <summary>
        /// Stays null until _ConstructDARMenuMatrix runs; while it is null, the press and resize
        /// handlers skip their matrix work.
        /// </summary>
        private SAPbouiCOM.Matrix myDarMatrix;

        /// <summary>
        /// The column IDs below are also the UIDs of the user data sources bound to those columns,
        /// which is how FindUserDataSource reaches a column's value.
        /// </summary>
        private const string BXDARMENUMATRIXID = "BXDARMNU";
        private const string BXDARHEADCOLID = "BXHDCOL";
        private const string BXDARNAMECOLID = "BXNMCOL";
        private const string BXDARCOUNTCOLID = "BXCNTCOL";

        /// <summary>
        /// A null form falls back to the form with type FORM_TYPE_CODE and instance 1; the third
        /// base argument is always null.
        /// </summary>
        public BxAppMenuForm(BxApplication app, SAPbouiCOM.Form form)
            : base(app, form == null ? app.SBOForms.GetForm(FORM_TYPE_CODE, 1) : form, null)
        {



        }

        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);

            // Acts only after the press (BeforeAction false) and only for a row from 1 to
            // RowCount; row numbers below 1 and rows past the end are ignored.
            if (eventData.ItemUID == BXDARMENUMATRIXID && myDarMatrix != null && eventData.Row > 0 && !eventData.BeforeAction && myDarMatrix.RowCount >= eventData.Row)
            {
                myDarMatrix.SelectRow(eventData.Row, true, false);
                BxEventData menu = null;
                // For the listed main-version strings the previously clicked element is used; for
                // any other string the last clicked element is used. When the chosen element is
                // null, nothing is dispatched.
                if (App.DBConnectionParams.SBOMainVersion == "8.8" || App.DBConnectionParams.SBOMainVersion == "8.9" || App.DBConnectionParams.SBOMainVersion == "9.0" || App.DBConnectionParams.SBOMainVersion == "9.1" || App.DBConnectionParams.SBOMainVersion == "9.2" || App.DBConnectionParams.SBOMainVersion == "9.3")
                {
                    menu = App.PrevoiusItemClicked;
                }
                else
                {
                    menu = App.LastItemClicked;
                }
                
                if(menu != null)
                {
                    // Loads the pressed row into the bound data sources so that the hidden ID can
                    // be read through BXDARHEADCOLID.
                    myDarMatrix.GetLineData(eventData.Row);
                    string darID = FindUserDataSource(BXDARHEADCOLID).ValueEx;
                    BxEventData droppedElement = menu;
                    OnDragAndRelateEvent(darID, droppedElement);
                }
            }
            else if(eventData.ItemUID == "9")
            {
                // A press on item "9" redoes the split, because ResizeDARMenuMatrix recomputes
                // item "9"'s height from item "6".
                ResizeDARMenuMatrix();
            }
        }
        
        /// <summary>
        /// The matrix is created before base.InitializeComponent runs, so the matrix and its data
        /// sources already exist during the base initialisation.
        /// </summary>
        public override void InitializeComponent()
        {
            CreateDARMenuMatrix();
            CreateTestDataSourceIfNotExists();
            base.InitializeComponent();
        }

        public override void FormEvent_FormResize(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.FormEvent_FormResize(eventData, bubbleEvent);
            // Item "9" is first given the full size of item "6", and ResizeDARMenuMatrix then
            // halves its height. Example: with item "6" 400 high, item "9" ends up 200 high and
            // the added matrix starts one pixel below it, also 200 high.
            if (!eventData.BeforeAction && myDarMatrix != null)
            {
                SAPbouiCOM.Item sboMenuMatrix = this.SboModulesMatrix;
                SAPbouiCOM.Item sboDragAndRelateMatrix = this.SboDragAndRelateMatrix;
                sboDragAndRelateMatrix.Width = sboMenuMatrix.Width;
                sboDragAndRelateMatrix.Height = sboMenuMatrix.Height;

                ResizeDARMenuMatrix();
            }
        }

        protected virtual void OnDragAndRelateEvent(string darID, BxEventData droppedElement)
        {
            App.OnDragAndRelateEvent(darID, droppedElement);
        }

        /// <summary>
        /// Item "9" gets half of item "6"'s height by integer division, so 401 gives 200. The added
        /// matrix copies item "9"'s left, width, height and pane range and sits one pixel below it.
        /// The name column fills the width minus 20. If the added matrix item is not found, nothing
        /// moves.
        /// </summary>
        protected void ResizeDARMenuMatrix()
       {
            SAPbouiCOM.Item sboDragAndRelateMatrix = SBOFormItems.Item("9");
            int origHeight = SboModulesMatrix.Height;

            SAPbouiCOM.Item darMatrixItem = this.FindItem(BXDARMENUMATRIXID);
            if (darMatrixItem != null)
            {
                sboDragAndRelateMatrix.Height = origHeight / 2;
                
                darMatrixItem.Left = sboDragAndRelateMatrix.Left;
                darMatrixItem.Top = sboDragAndRelateMatrix.Top + sboDragAndRelateMatrix.Height + 1;
                darMatrixItem.Width = sboDragAndRelateMatrix.Width;
                darMatrixItem.Height = sboDragAndRelateMatrix.Height;
                darMatrixItem.ToPane = sboDragAndRelateMatrix.ToPane;
                darMatrixItem.FromPane = sboDragAndRelateMatrix.FromPane;

                SAPbouiCOM.Column darNameCol = BxMatrix.GetMatrixColumnByID(myDarMatrix, BXDARNAMECOLID);
                if (darNameCol != null)
                {
                    darNameCol.Width = darMatrixItem.Width - 20;
                }
            }
        }

        public SAPbouiCOM.Item SboDragAndRelateMatrix
        {
            get
            {
                return SBOFormItems.Item("9");
            }
        }
            
        public SAPbouiCOM.Item SboModulesMatrix
        {
            get
            {
                return SBOFormItems.Item("6");
            }
        }

        public SAPbouiCOM.Item SboUserMenuMatrix
        {
            get
            {
                return SBOFormItems.Item("10");
            }
        }

        /// <summary>
        /// For an extended or SRF-loaded form, an existing item is looked up first; otherwise Add
        /// is tried directly. If Add throws, the item is looked up again, and the failure is
        /// rethrown with its message only when the item is still missing. The three columns are
        /// then ensured, and their user data sources are created and bound only when the form was
        /// not loaded from SRF.
        /// </summary>
        private SAPbouiCOM.Item _ConstructDARMenuMatrix(string darMatrixTitle)
        {
            SAPbouiCOM.Item item = null;
            //if UI is extended, the following elements aren't there, and we should construct them
            //using the current methodology
            if (this.IsExtendedForm || LoadedFromSRF)
            {
                //If the matrix is not there, (for example if the form was opened during installation from inside the installer,
                //only in this case)
                BelvoTor.BxCoreUtility.DebugWriteLine(App.ShortAddonName + " before DAR check ");
                item = FindItem(BXDARMENUMATRIXID);
                BelvoTor.BxCoreUtility.DebugWriteLine(App.ShortAddonName + " after DAR Check ");

            }
            if (item == null)
            {
                BelvoTor.BxCoreUtility.DebugWriteLine(App.ShortAddonName + " before DAR creation ");
                try
                {
                    item = SBOFormItems.Add(BXDARMENUMATRIXID, BoFormItemTypes.it_MATRIX);

                }
                catch (Exception ex)
                {
                    item = FindItem(BXDARMENUMATRIXID);

                    if (item == null)
                    {
                        throw new Exception(ex.Message);
                    }
                    BelvoTor.BxCoreUtility.DebugWriteLine(App.ShortAddonName + " DAR was found in catch ");

                }
                BelvoTor.BxCoreUtility.DebugWriteLine(App.ShortAddonName + " after DAR creation ");
            }
            // Every later matrix call goes through this field, so it must be set before the
            // columns are created.
            myDarMatrix = ((SAPbouiCOM.Matrix)(item.Specific));
            myDarMatrix.Layout = BoMatrixLayoutType.lt_Normal;

            // Hidden, read-only ID column; its value is the key matched by the press, add and
            // remove code.
            SAPbouiCOM.Column darHeadCol = BxMatrix.CreateMatrixColumnIfDoesNotExist(myDarMatrix, BXDARHEADCOLID, BoFormItemTypes.it_EDIT);
            darHeadCol.Visible = false;
            darHeadCol.Editable = false;

            // if this is loaded from SRF,, then UserDataSources are loded from SRF already. Trying to add them will fail and throw exception
            if (!LoadedFromSRF)
            {
                CreateUserDataSource(BXDARHEADCOLID, BxDataType.dt_SHORT_TEXT, 100);
                darHeadCol.DataBind.SetBound(true, null, BXDARHEADCOLID);
            }

            // Hidden count column holding how many times an ID was added; the value is stored as a
            // long number and handled as text.
            SAPbouiCOM.Column darCountCol = BxMatrix.CreateMatrixColumnIfDoesNotExist(myDarMatrix, BXDARCOUNTCOLID, BoFormItemTypes.it_EDIT);
            darCountCol.Visible = false;
            darCountCol.Editable = false;

        
            // if this is loaded from SRF,, then UserDataSources are loded from SRF already. Trying to add them will fail and throw exception
            if (!LoadedFromSRF)
            {
                CreateUserDataSource(BXDARCOUNTCOLID, BxDataType.dt_LONG_NUMBER, 20);
                darCountCol.DataBind.SetBound(true, null, BXDARCOUNTCOLID);
            }


            SAPbouiCOM.Column darNameCol = BxMatrix.CreateMatrixColumnIfDoesNotExist(myDarMatrix, BXDARNAMECOLID, BoFormItemTypes.it_EDIT);
            // The column is editable only while it is being set up; it ends read-only.
            darNameCol.Editable = true;
            darNameCol.Width = item.Width - 20;
            darNameCol.TitleObject.Caption = darMatrixTitle;

            // if this is loaded from SRF,, then UserDataSources are loded from SRF already. Trying to add them will fail and throw exception
            if (!LoadedFromSRF)
            {
                CreateUserDataSource(BXDARNAMECOLID, BxDataType.dt_SHORT_TEXT, 100);
                darNameCol.DataBind.SetBound(true, null, BXDARNAMECOLID);
            }
            myDarMatrix.SelectionMode = BoMatrixSelect.ms_Auto;

            darNameCol.Editable = false;
            return item;
        }

        /// <summary>
        /// Uses the localized text F.BxDragAndRelate as the caption of the name column.
        /// </summary>
        protected void CreateDARMenuMatrix()
        {
            CreateDARMenuMatrix(F.BxDragAndRelate);
        }

        protected void CreateDARMenuMatrix(string darMatrixTitle)
        {
            try
            {
                // Construction and resize run while the form is frozen. The finally block always
                // unfreezes, redraws and clicks item "3", even when construction throws.
                Freeze();

                _ConstructDARMenuMatrix(darMatrixTitle);

                // we need to resize it here, just in case the form is loaded from SRF and the height/width properties are not properly stored
                ResizeDARMenuMatrix();
            }
            finally
            {
                UnFreeze();
                RedrawScreen();
                SBOFormItems.Item("3").Click(BoCellClickType.ct_Regular);
            }

        }

        /// <summary>
        /// Adds one use of id. If a row with this ID exists, only its count rises, for example from
        /// "2" to "3". Otherwise, if no group row for this add-on exists yet, one is appended
        /// first, with ID and name both set to ".     " plus ShortAddonName. The entry row follows,
        /// with name ".     -" plus title and count 1. Matching ID and name text is what
        /// RemoveStandaloneGroupSeparator treats as a group row.
        /// </summary>
        public void AddDragAndRelateMenu(string id, string title)
        {
            bool exists = false;
            bool shortAddonExists = false;

            UserDataSource darIDDataSource = FindUserDataSource(BXDARHEADCOLID);
            UserDataSource darNameDataSource = FindUserDataSource(BXDARNAMECOLID);
            UserDataSource darCountDataSource = FindUserDataSource(BXDARCOUNTCOLID);

            for (int i = 1; i <= myDarMatrix.RowCount; i++)
            {
                myDarMatrix.GetLineData(i);
                // The scan stops at the first match, so shortAddonExists is complete only when no
                // row matches, which is the only case that reads it.
                if (darIDDataSource.ValueEx == ".     " + App.ShortAddonName)
                {
                    shortAddonExists = true;
                }
                if (darIDDataSource.ValueEx == id)
                {
                    darCountDataSource.ValueEx = BelvoTor.BxCoreUtility.ToString(BelvoTor.BxCoreUtility.ToInt(darCountDataSource.ValueEx) + 1);
                    myDarMatrix.SetLineData(i);
                    exists = true;
                    break;
                }
            }

            if (!exists)
            {
                if (!shortAddonExists)
                {
                    darIDDataSource.ValueEx = ".     " + App.ShortAddonName;
                    darNameDataSource.ValueEx = ".     " + App.ShortAddonName;
                    darCountDataSource.ValueEx = "1";
                    // AddRow takes the bound data sources' current values for the new row, so the
                    // values are set before the call.
                    myDarMatrix.AddRow(1, myDarMatrix.RowCount + 1);
                    SetMatrixRowColor(myDarMatrix, myDarMatrix.RowCount);
                }

                darIDDataSource.ValueEx = id;
                darNameDataSource.ValueEx = ".     -" + title;
                darCountDataSource.ValueEx = "1";
                myDarMatrix.AddRow(1, myDarMatrix.RowCount + 1);
                SetMatrixRowColor(myDarMatrix, myDarMatrix.RowCount);

            }
        }

        /// <summary>
        /// Sets a black row font only when SBOVersion cast to int is above 3; lower values keep the
        /// default colour.
        /// </summary>
        private void SetMatrixRowColor(SAPbouiCOM.Matrix matrix, int row)
        {
            if ((int)App.DBConnectionParams.SBOVersion > 3)
            {
                matrix.CommonSetting.SetRowFontColor(row, ColorTranslator.ToWin32(Color.Black));
            }
        }

        /// <summary>
        /// Removes one use of id. A count of exactly "1" deletes the row; any other count drops by
        /// one and is written back. An id that has no row is ignored.
        /// </summary>
        public void RemoveDragAndRelateMenu(string id)
        {
            UserDataSource darIDDataSource = FindUserDataSource(BXDARHEADCOLID);
            UserDataSource darCountDataSource = FindUserDataSource(BXDARCOUNTCOLID);

            for (int i = 1; i <= myDarMatrix.RowCount; i++)
            {
                myDarMatrix.GetLineData(i);
                if (darIDDataSource.ValueEx == id)
                {
                    if (darCountDataSource.ValueEx == "1")
                    {
                        myDarMatrix.DeleteRow(i);
                        // Passes the index of the row above the deleted one, since that row may be
                        // a group row left without entries.
                        RemoveStandaloneGroupSeparator(i - 1);
                    }
                    else
                    {
                        darCountDataSource.ValueEx = BelvoTor.BxCoreUtility.ToString(BelvoTor.BxCoreUtility.ToInt(darCountDataSource.ValueEx) - 1);
                        myDarMatrix.SetLineData(i);
                    }
                    break;
                }
            }
        }

        public void ActivateDragAndRelateMenu()
        {
            SBOFormItems.Item("4").Click(BoCellClickType.ct_Regular);
        }

        /// <summary>
        /// i is the row above a deleted entry. When i is from 1 to RowCount-1 and both row i and
        /// row i+1 have equal ID and name, row i is deleted. Example: rows G1, E1, G2, E2; removing
        /// E1 leaves G1, G2, E2, and the call with 1 deletes G1. In every case, a matrix left with
        /// exactly one row is emptied.
        /// </summary>
        private void RemoveStandaloneGroupSeparator(int i)
        {
            if (i > 0 && i < myDarMatrix.RowCount)
            {
                bool previousLineIsGrpSep = false;
                myDarMatrix.GetLineData(i);
                if (FindUserDataSource(BXDARHEADCOLID).ValueEx == FindUserDataSource(BXDARNAMECOLID).ValueEx)
                {
                    previousLineIsGrpSep = true;
                }

                myDarMatrix.GetLineData(i + 1);
                if (FindUserDataSource(BXDARHEADCOLID).ValueEx == FindUserDataSource(BXDARNAMECOLID).ValueEx & previousLineIsGrpSep)
                {
                    myDarMatrix.DeleteRow(i);
                }
            }
            if (myDarMatrix.RowCount == 1)
            {
                myDarMatrix.DeleteRow(1);
            }
        }

        public override void Close()
        {
            App.UnregisterFormEventHandler(this);
        }
    }
}

/*
 * Display-only list of user codes in a single read-only column. FillUserList writes the given
 * codes into consecutive grid rows from row 0, and a press on a row selects it and passes its
 * code, or null for a negative row, to the form's OnUserSelectedInNamedGrid.
 */
namespace BxExtensionModules.TxLicensingModule {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    
    using BxExtensionModules;
    
    using SAPbobsCOM;
    using SAPbouiCOM;
    
    using TxLocalization;
    using TxDataSets;

    using BxDALInterfaces;
    using AlbeTix;
    using BelvoTor;



    /// <summary>
    /// Special grid that has a string so display. No data is provided from this grid
    /// and no new data can be added (i.e. this is a display grid only)
    /// </summary>
    public partial class Grd_NamedUsersList : BxGrid {

        public Grd_NamedUsersList(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, String uid, Int32 rows)
            : base(app, parent, layoutConditions, uid, rows, false, null) {
        }

        /// <summary>
        /// Unlike the license-set grids, this override does not call base.InitializeComponent.
        /// </summary>
        public override void InitializeComponent() {
            AddColumn(F.Users, UID_UsersColumn, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, BxCoreUtility.GetDataColumnEditSize(TxDataSet.Me.Users.USER_CODEColumn), BoLinkedObject.lf_None).Editable = false;
            SelectionMode = BoMatrixSelect.ms_Single;
        }

        public void FillUserList(List<String> userCodes) {
            // Adds one DataTable row per code before any value is written, then fills them in list
            // order.
            AsGrid.DataTable.Rows.Add(userCodes.Count);
            Int32 row = 0;
            foreach (String uCode in userCodes) SetValueString(UID_UsersColumn, row++, uCode);
        }

        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction) {
                try {
                    // The form is frozen during the selection change and unfrozen in finally, even
                    // when the form callback throws.
                    ParentForm.Freeze();
                    AsGrid.Rows.SelectedRows.Clear();
                    String selectedUser = null;
                    if (eventData.Row >= 0) {
                        selectedUser = GetValueString(UID_UsersColumn, eventData.Row);
                        AsGrid.Rows.SelectedRows.Add(eventData.Row);
                    }
                    ((TxLicensingAdministrationForm)ParentForm).OnUserSelectedInNamedGrid(selectedUser);
                }
                finally {
                    ParentForm.UnFreeze();
                }
            }
            // Runs for both stages of the press.
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }
    }
}

/*
 * Read-only license-set grid that allows one selected row at a time and reports each pressed row
 * to the owning form. Before a press is handled it clears the selection, selects the pressed row
 * if its index is 0 or above, and passes that row's set, or null, to the form's
 * OnLicenseSelectedOnViewerGrid while the form is frozen.
 */
namespace BxExtensionModules.TxLicensingModule {
    using System;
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
    /// A normal grid, but in single selection mode
    /// </summary>
    public class Grd_LicenseSetsViewer : Grd_LicenseSetsBase {

        public Grd_LicenseSetsViewer(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, String uid, Int32 rows)
            : base(app, parent, layoutConditions, uid, rows) {
        }

        public override void InitializeComponent() {
            base.InitializeComponent();
            SelectionMode = BoMatrixSelect.ms_Single;
        }

        /// <summary>
        /// Gets the only selected license-set. Returns null if no or more then one rows are selected.
        /// </summary>
        public TxDataSet.LicenseSetsRow GetSelectedLicenseSet() {
            Int32[] rows = GetSelectedRows();
            if (rows.Length != 1) return null;
            return GetLicenseSetForRow(rows[0]);
        }

        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction) {
                try {
                    ParentForm.Freeze();
                    AsGrid.Rows.SelectedRows.Clear();
                    // A negative row selects nothing, and GetLicenseSetForRow then returns null,
                    // so the form is told that no set is chosen.
                    if (eventData.Row >= 0) AsGrid.Rows.SelectedRows.Add(eventData.Row);
                    ((TxLicensingAdministrationForm)ParentForm).OnLicenseSelectedOnViewerGrid(GetLicenseSetForRow(eventData.Row));
                }
                finally {
                    ParentForm.UnFreeze();
                }
            }
            // The base handler runs for both the before and the after stage, with the bubble value
            // left as it came in.
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }
    }

}

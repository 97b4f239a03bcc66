/*
 * Base for the license-set grids: it keeps every row of a loaded LicenseSets table in
 * myLicenseSets but gives grid rows only to those IsRowDisplayable accepts, which subclasses
 * override. Two dictionaries link the two numberings, myDisplayOrder from list index to grid row
 * and myCollectionOrder back again. FillLicenseSets rebuilds the list and both maps,
 * AddOrUpdateLicenseSet replaces a set with the same Code or appends a new grid row, and
 * RemoveLicenseSet deletes one and shifts the indices behind it. The virtual FillRow writes code
 * and description and is extended by subclasses.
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
    /// This is the base grid for the license grids.
    /// The grid is populated with a licensesetstable, which is expected to have specific
    /// db-objects in the columns
    /// </summary>
    public partial class Grd_LicenseSetsBase : BxGridDA {

        public Grd_LicenseSetsBase(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, String uid, Int32 rows)
            : base(app, parent, layoutConditions, uid, rows, false, null) {
        }

        /// <summary>
        /// Returns null when the index is negative, not below myLicenseSets.Count, or has no key in
        /// myDisplayOrder; otherwise the row at the index myDisplayOrder stores for it.
        /// </summary>
        protected TxDataSet.LicenseSetsRow GetLicenseSetForRow(Int32 row) {
            if (row >= myLicenseSets.Count || row < 0 || !myDisplayOrder.ContainsKey(row)) return null;
            return myLicenseSets[myDisplayOrder[row]];
        }

        /// <summary>
        /// Default shows every set; an override decides which sets get grid rows and map entries.
        /// </summary>
        protected virtual Boolean IsRowDisplayable(TxDataSet.LicenseSetsRow lset) { return true; }

        public override void InitializeComponent() {
            base.InitializeComponent();
            BxGridColumn codeColumn = AddColumn(F.LicenseSet, UID_LicenseSet, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, BxCoreUtility.GetDataColumnEditSize(TxDataSet.Me.LicenseSets.CodeColumn), BoLinkedObject.lf_UserDefinedObject);
            codeColumn.Editable = false; //we can not test here if the column should not be displayed, but it would be possible to remove the column as soon as the dataset is known
            codeColumn.Visible = false;
            AddColumn(F.Description, UID_LicenseSetDesc, BoGridColumnType.gct_EditText, BoFieldsType.ft_AlphaNumeric, BxCoreUtility.GetDataColumnEditSize(TxDataSet.Me.LicenseSets.DescriptionColumn), BoLinkedObject.lf_UserDefinedObject).Editable = false;
        }
        public override void OnLoadCompleted(BxFormUI form) {
            base.OnLoadCompleted(form);
            AutoResizeColumns();
        }

        /// <summary>
        /// Lays out list index row at grid row displayRow and advances displayRow only for shown
        /// sets, so grid rows stay consecutive; e.g. with sets 0 and 2 shown and 1 hidden, set 2
        /// lands on grid row 1.
        /// </summary>
        private void FillRow(Int32 row, ref Int32 displayRow) {
            TxDataSet.LicenseSetsRow lset = myLicenseSets[row];
            if (!IsRowDisplayable(lset)) return;
            myDisplayOrder.Add(row, displayRow);
            myCollectionOrder.Add(displayRow, row);
            FillRow(displayRow, lset);
            displayRow++;
        }

        protected virtual void FillRow(Int32 displayRow, TxDataSet.LicenseSetsRow lset) {
            SetValueString(UID_LicenseSet, displayRow, lset.Code);
            SetValueString(UID_LicenseSetDesc, displayRow, lset.Description);
        }

        /// <summary>
        /// Counts the shown sets first so the grid gets all its rows in one AppendRows call before
        /// any value is written.
        /// </summary>
        public void FillLicenseSets(TxDataSet.LicenseSetsDataTable licenseSetsWithAllocations) {
            myLicenseSets = new List<TxDataSet.LicenseSetsRow>();
            myDisplayOrder = new Dictionary<Int32, Int32>();
            myCollectionOrder = new Dictionary<Int32, Int32>();
            //first calculate some searchable sorting structures:
            Int32 numRows = 0;
            foreach (TxDataSet.LicenseSetsRow licenseSetWithAllocations in licenseSetsWithAllocations) {
                myLicenseSets.Add(licenseSetWithAllocations);
                if (!IsRowDisplayable(licenseSetWithAllocations)) continue;
                numRows++;
            }
            AppendRows(numRows);
            Int32 displayRow = 0;
            // Walks the table by position; the indices match myLicenseSets because every table row
            // was added to it in the same order.
            for (Int32 row = 0; row < licenseSetsWithAllocations.Count; row++) FillRow(row, ref displayRow);
        }

        /// <summary>
        /// A hidden set is ignored; a set whose Code is already listed replaces the old entry on
        /// the same grid row and keeps the old entry's allocation lists.
        /// </summary>
        public void AddOrUpdateLicenseSet(TxDataSet.LicenseSetsRow licenseSetWithAllocations) {
            if (!IsRowDisplayable(licenseSetWithAllocations)) return;
            for (Int32 i = 0; i < myLicenseSets.Count; i++) {
                if (myLicenseSets[i].Code == licenseSetWithAllocations.Code) {
                    Int32 row = myDisplayOrder[i]; //the row of this update on the grid
                    licenseSetWithAllocations.CurrentlyAllocatedUsers = myLicenseSets[i].CurrentlyAllocatedUsers;
                    licenseSetWithAllocations.CurrentlyAllocatedTerminals = myLicenseSets[i].CurrentlyAllocatedTerminals;
                    licenseSetWithAllocations.CurrentlyAllocatedEmployees = myLicenseSets[i].CurrentlyAllocatedEmployees;
                    // The free count uses the capacities of the row being replaced, summed over
                    // all three types, minus all three list sizes; e.g. 4 users, 0 employees, 0
                    // terminals with 1 user allocated gives 4 + 0 + 0 - 1 - 0 - 0 = 3.
                    licenseSetWithAllocations.FreeToAllocateNumber = myLicenseSets[i].NumberOfUsers + myLicenseSets[i].NumberOfEmployees + myLicenseSets[i].NumberOfTerminals
                                                                    - licenseSetWithAllocations.CurrentlyAllocatedUsers.Count - licenseSetWithAllocations.CurrentlyAllocatedEmployees.Count - licenseSetWithAllocations.CurrentlyAllocatedTerminals.Count;
                    myLicenseSets[i] = licenseSetWithAllocations;
                    FillRow(row, licenseSetWithAllocations);
                    return; //if an existing row could be modified, we don't have to append a new one
                }
            }
            // No match: the set goes to the end of the list and onto a new last grid row, and the
            // private FillRow records both map entries.
            myLicenseSets.Add(licenseSetWithAllocations);
            Int32 displayRow = this.RowCount;
            AppendRows(1);
            FillRow(myLicenseSets.Count - 1, ref displayRow);
        }

        public void RemoveLicenseSet(TxDataSet.LicenseSetsRow licenseSet) {
            if (!IsRowDisplayable(licenseSet)) return;
            //the underlying DataSet is already deleted (very soon after the update), so we can not dynamically sync rows (we could from the DBLayer though)
            for (Int32 i = 0; i < myLicenseSets.Count; i++) {
                if (myLicenseSets[i].Code == licenseSet.Code) {
                    myLicenseSets.Remove(myLicenseSets[i]);
                    // The grid row is read before its map entries go; removing the list entry
                    // shifts later indices down by one, which RebuildOrder mirrors in both maps.
                    Int32 row = myDisplayOrder[i];
                    DeleteRow(row);
                    myDisplayOrder.Remove(i);
                    myCollectionOrder.Remove(row);
                    // Keys and values are swapped between the two maps, so the checks go in
                    // matching order: list index then grid row for myDisplayOrder, grid row then
                    // list index for myCollectionOrder.
                    myDisplayOrder = RebuildOrder(i, row, myDisplayOrder);
                    myCollectionOrder = RebuildOrder(row, i, myCollectionOrder);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns a new map in which every key above check1 and every value above check2 is
        /// lowered by one; e.g. removing list index 1 shown on grid row 0 turns the entry 2 to 1
        /// into 1 to 0.
        /// </summary>
        private Dictionary<Int32, Int32> RebuildOrder(Int32 check1, Int32 check2, Dictionary<Int32, Int32> oldOrder) {
            Dictionary<Int32, Int32> newOrder = new Dictionary<Int32, Int32>();
            foreach (KeyValuePair<Int32, Int32> pair in oldOrder) {
                Int32 k = pair.Key, v = pair.Value;
                if (k > check1) k--;
                if (v > check2) v--;
                newOrder.Add(k, v);
            }
            return newOrder;
        }


    }
}

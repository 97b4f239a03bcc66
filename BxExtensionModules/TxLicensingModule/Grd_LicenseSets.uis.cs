/*
 * Shows, for one license type (user, employee or terminal), the license sets that have capacity of
 * that type, with a checkbox telling whether the chosen code holds a license in each set and a
 * read-only count of licenses still free. SetCurrentCode picks the code and sets every visible
 * checkbox from the rows' allocation lists. A click on a checkbox is vetoed when no code is chosen
 * or the set is full, and after the press RecalculateRow adds or removes the code and refreshes
 * the count. The edited allocations stay in the myLicenseSets rows and are handed out through
 * GetLicenseSetsCopyWithAllocations.
 */
namespace BxExtensionModules.TxLicensingModule {
    using System;
    using System.Collections.Generic;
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
    /// This is the normal grid that is shown on the share dialog.
    /// </summary>
    public partial class Grd_LicenseSets : Grd_LicenseSetsBase {

        public Grd_LicenseSets(BxApplication app, LicenseSetType licType, BxUIComponent parent, BxLayoutConditions layoutConditions, String uid, Int32 rows)
            : base(app, parent, layoutConditions, uid, rows) {
            // Chooses which capacity and which allocation list every switch below works on.
            myLicenseSetType = licType;
        }

        public override void InitializeComponent() {
            base.InitializeComponent();
            AddColumn(F.Allocated, UID_Allocated, BoGridColumnType.gct_CheckBox, BoFieldsType.ft_AlphaNumeric, 1, BoLinkedObject.lf_UserDefinedObject);
            AddColumn(F.NumberLeft, UID_NumberLeft, BoGridColumnType.gct_EditText, BoFieldsType.ft_Integer, 8, BoLinkedObject.lf_UserDefinedObject).Editable = false;
        }

        /// <summary>
        /// Adds the free count to the code and description that the base FillRow writes.
        /// </summary>
        protected override void FillRow(Int32 displayRow, TxDataSet.LicenseSetsRow lset) {
            base.FillRow(displayRow, lset);
            SetValueInt(UID_NumberLeft, displayRow, lset.FreeToAllocateNumber);
        }

        /// <summary>
        /// A set is shown only when it has at least one license of this grid's type; e.g. a set
        /// with 5 users and 0 terminals appears in the user grid but not in the terminal grid.
        /// </summary>
        protected override Boolean IsRowDisplayable(TxDataSet.LicenseSetsRow lset) {
            if (lset.NumberOfUsers > 0 && myLicenseSetType == LicenseSetType.User) return true;
            if (lset.NumberOfEmployees > 0 && myLicenseSetType == LicenseSetType.Employee) return true;
            if (lset.NumberOfTerminals > 0 && myLicenseSetType == LicenseSetType.Terminal) return true;
            return false;
        }


        public void SetCurrentCode(object currentCode) {
            // A null code and the integer -1 both mean no code is chosen; && binds tighter than
            // ||, so the test reads (Int32 and -1) or null. Any other value is kept as its string
            // form for the Contains lookups.
            myCurrentCode = currentCode is Int32 && (Int32)currentCode == -1 || currentCode == null ?null : currentCode.ToString();
            // Loops over list indices, so hidden sets are skipped and myDisplayOrder turns each
            // shown index into its grid row.
            for (Int32 i = 0; i < myLicenseSets.Count; i++) {
                TxDataSet.LicenseSetsRow row = myLicenseSets[i];
                if (!IsRowDisplayable(row)) continue;
                // With no code chosen, every visible checkbox is cleared.
                if (myCurrentCode == null) SetAllocatedCheckbox(myDisplayOrder[i], false);
                else {
                    switch (myLicenseSetType) {
                        case LicenseSetType.User:
                            SetAllocatedCheckbox(myDisplayOrder[i], row.CurrentlyAllocatedUsers.Contains(myCurrentCode.ToString()));
                            break;
                        case LicenseSetType.Employee:
                            SetAllocatedCheckbox(myDisplayOrder[i], row.CurrentlyAllocatedEmployees.Contains(myCurrentCode.ToString()));
                            break;
                        case LicenseSetType.Terminal:
                            SetAllocatedCheckbox(myDisplayOrder[i], row.CurrentlyAllocatedTerminals.Contains(myCurrentCode.ToString()));
                            break;
                        default: break;
                    }
                }
            }
        }

        protected void SetAllocatedCheckbox(Int32 row, Boolean state) { SetValueBool(UID_Allocated, row, state); }
        protected Boolean GetAllocatedCheckbox(Int32 row) { return GetValueBool(UID_Allocated, row); }

        /// <summary>
        /// Takes a grid row, not a list index; the form is frozen while it updates and unfrozen in
        /// finally even when a step throws.
        /// </summary>
        protected void RecalculateRow(Int32 displayRow) {
            try {
                ParentForm.Freeze();
                // myCollectionOrder maps the grid row back to the myLicenseSets index that the
                // helpers below expect.
                Int32 i = myCollectionOrder[displayRow];
                TxDataSet.LicenseSetsRow row = myLicenseSets[i];
                // Brings the allocation list in line with the checkbox: unchecked removes the code
                // if present, checked adds it if absent, so repeated presses add no duplicates.
                if (!GetAllocatedCheckbox(displayRow)) {
                    if (CurrentUserAllocated(i)) RemoveFromAllocation(i);
                } else {
                    if (!CurrentUserAllocated(i)) AddToAllocation(i);
                }
                // The free count is the type's capacity minus the list size; e.g. 5 user licenses
                // with 2 allocated, then checked for a third code, gives 5 - 3 = 2.
                switch (myLicenseSetType) {
                    case LicenseSetType.User:
                        row.FreeToAllocateNumber = row.NumberOfUsers - row.CurrentlyAllocatedUsers.Count;
                        break;
                    case LicenseSetType.Employee:
                        row.FreeToAllocateNumber = row.NumberOfEmployees - row.CurrentlyAllocatedEmployees.Count;
                        break;
                    case LicenseSetType.Terminal:
                        row.FreeToAllocateNumber = row.NumberOfTerminals - row.CurrentlyAllocatedTerminals.Count;
                        break;
                }
                SetValueInt(UID_NumberLeft, displayRow, row.FreeToAllocateNumber);
            }
            finally {
                ParentForm.UnFreeze();
            }
        }

        /// <summary>
        /// Takes a list index; RecalculateRow calls it only with a code chosen and only when
        /// CurrentUserAllocated is true.
        /// </summary>
        protected void RemoveFromAllocation(Int32 row) {
            TxDataSet.LicenseSetsRow modRow = myLicenseSets[row];
            switch (myLicenseSetType) {
                case LicenseSetType.User:
                    modRow.CurrentlyAllocatedUsers.Remove(myCurrentCode.ToString());
                    break;
                case LicenseSetType.Employee:
                    modRow.CurrentlyAllocatedEmployees.Remove(myCurrentCode.ToString());
                    break;
                case LicenseSetType.Terminal:
                    modRow.CurrentlyAllocatedTerminals.Remove(myCurrentCode.ToString());
                    break;
            }
        }

        /// <summary>
        /// Takes a list index; RecalculateRow calls it only with a code chosen and only when the
        /// code is not yet in the list.
        /// </summary>
        protected void AddToAllocation(Int32 row) {
            TxDataSet.LicenseSetsRow modRow = myLicenseSets[row];
            switch (myLicenseSetType) {
                case LicenseSetType.User:
                    modRow.CurrentlyAllocatedUsers.Add(myCurrentCode.ToString());
                    break;
                case LicenseSetType.Employee:
                    modRow.CurrentlyAllocatedEmployees.Add(myCurrentCode.ToString());
                    break;
                case LicenseSetType.Terminal:
                    modRow.CurrentlyAllocatedTerminals.Add(myCurrentCode.ToString());
                    break;
            }
        }

        /// <summary>
        /// Takes a list index and checks the list that matches the grid's type.
        /// </summary>
        protected Boolean CurrentUserAllocated(Int32 row) {
            TxDataSet.LicenseSetsRow modRow = myLicenseSets[row];
            switch (myLicenseSetType) {
                case LicenseSetType.User: return modRow.CurrentlyAllocatedUsers.Contains(myCurrentCode.ToString());
                case LicenseSetType.Employee: return modRow.CurrentlyAllocatedEmployees.Contains(myCurrentCode.ToString());
                case LicenseSetType.Terminal: return modRow.CurrentlyAllocatedTerminals.Contains(myCurrentCode.ToString());
                default: return false;
            }
        }

        public override void ItemEvent_Click(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            // Acts only before the click is handled, only on the checkbox column and only for rows
            // at index 0 or above.
            if (eventData.ColUID == UID_Allocated && eventData.BeforeAction && eventData.Row >= 0) {
                // Setting Value to false cancels the click so the checkbox keeps its state:
                // checking is refused when no license is left, but a code already holding one can
                // still be unchecked.
                if (myLicenseSets[myCollectionOrder[eventData.Row]].FreeToAllocateNumber <= 0 && !CurrentUserAllocated(myCollectionOrder[eventData.Row])) bubbleEvent.Value = false;
                if (myCurrentCode == null) bubbleEvent.Value = false;
            }
            // The base handler runs only if the click was not vetoed.
            if (bubbleEvent.Value) base.ItemEvent_Click(eventData, bubbleEvent);
        }

        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            // Runs after the press, when the checkbox already shows its new value, so
            // RecalculateRow reads the state the user chose.
            if (eventData.ColUID == UID_Allocated && !eventData.BeforeAction && eventData.Row >= 0 && myCurrentCode != null) RecalculateRow(eventData.Row);
            if (bubbleEvent.Value) base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }



        /// <summary>
        /// Builds a new LicenseSets table with one row per grid row, in grid order, so hidden sets
        /// are left out.
        /// </summary>
        public TxDataSet.LicenseSetsDataTable GetLicenseSetsCopyWithAllocations() {
            TxDataSet.LicenseSetsDataTable table = TxDataSet.Me.NewLicenseSetsDataTable();
            for (Int32 i = 0; i < RowCount; i++) {
                TxDataSet.LicenseSetsRow originalRow = myLicenseSets[myCollectionOrder[i]];
                TxDataSet.LicenseSetsRow newRow = table.NewLicenseSetsRow();
                BxCoreUtility.CloneRow(originalRow, newRow);
                // After CloneRow, the free count and the three allocation lists are set from the
                // edited row.
                newRow.FreeToAllocateNumber = originalRow.FreeToAllocateNumber;
                newRow.CurrentlyAllocatedUsers = originalRow.CurrentlyAllocatedUsers;
                newRow.CurrentlyAllocatedEmployees = originalRow.CurrentlyAllocatedEmployees;
                newRow.CurrentlyAllocatedTerminals = originalRow.CurrentlyAllocatedTerminals;
                table.AddLicenseSetsRow(newRow);
            }
            return table;
        }
    }
}

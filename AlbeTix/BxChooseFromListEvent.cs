// Completes 009: BxChooseFromListEvent, which BxApplication.CreateItemEvent makes for a choose
// from list event and which BxForm, BxGrid, BxMatrix (and 012) read the chosen values from.
using SAPbouiCOM;

namespace AlbeTix
{
    /// <summary>
    /// Snapshot of a choose from list item event, with the values chosen in the list.
    /// </summary>
    public class BxChooseFromListEvent : BxItemEvent
    {
        private readonly DataTable mySelectedObjects;

        public BxChooseFromListEvent(BxApplication app, ChooseFromListEvent ev) : base(app, ev)
        {
            // May be null; CFLResult then returns null for every index.
            mySelectedObjects = ev.SelectedObjects;
        }

        /// <summary>
        /// The key (first column) of the index-th chosen row, or null when there is no such row.
        /// </summary>
        public string CFLResult(int index)
        {
            if (mySelectedObjects == null || index < 0 || index >= mySelectedObjects.Rows.Count)
            {
                return null;
            }

            // GetValue takes the column first, then the row: column 0 of row index.
            object value = mySelectedObjects.GetValue(0, index);
            return (value == null) ? null : value.ToString();
        }
    }
}

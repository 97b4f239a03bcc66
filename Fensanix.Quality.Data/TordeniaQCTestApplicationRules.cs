/*
 * Lists the actions a QC entry can be tied to, and describes a test application rule that has a
 * code and names an item or item group.
 */
namespace Fensanix.Quality.Data
{
    public enum TordeniaQCEntryActionType
    {
        /// <summary>
        /// None is 0, so an unset value reads as None.
        /// </summary>
        None = 0,
        Release = 1,
        Start = 2,
        OnHold = 3,
        Stop = 4,
        Received = 5,
        Issued = 6,
        Batch = 7,
        Resource = 8,
        PurchaseStart = 9,
        PurchaseEnd = 10
    }

    public class TordeniaQCTestApplicationRules
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string ItemCode { get; set; }
        public string ItemGroupCode { get; set; }
    }
}

/*
 * Two button states, with Normal fixed at 0 and Clicked at 1.
 */
namespace AlbeTix
{
    public enum TxButtonState
    {
        Normal = 0,
        Clicked = 1
    }
}

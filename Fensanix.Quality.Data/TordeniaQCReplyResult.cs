/*
 * Result of a QC reply; OK is 0, so a default value reads as OK.
 */
namespace Fensanix.Quality.Data
{
    public enum TordeniaQCReplyResult
    {
        OK = 0,
        Block = 1
    }
}

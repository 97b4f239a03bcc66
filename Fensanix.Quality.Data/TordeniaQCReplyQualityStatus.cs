/*
 * Quality status code to apply, and whether it covers the whole batch.
 */
namespace Fensanix.Quality.Data
{
    public class TordeniaQCReplyQualityStatus
    {
        public string QualityStatusCode { get; set; }
        public bool UpdateFullBatch { get; set; }
    }
}

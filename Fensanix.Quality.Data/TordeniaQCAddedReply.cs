/*
 * Reply to added QC data: an OK or Block result, a quality status and a proceed flag.
 */
namespace Fensanix.Quality.Data
{
    public class TordeniaQCAddedReply
    {
        public TordeniaQCReplyResult Result { get; set; }
        public TordeniaQCReplyQualityStatus QualityStatus { get; set; }
        public bool CanProceed { get; set; }
    }
}

/*
 * Reply listing the QC parameters to capture, plus a proceed flag.
 */
using System.Collections.Generic;

namespace Fensanix.Quality.Data
{
    public class TordeniaQCAskedReply
    {
        public List<TordeniaQCParameters> QCData { get; set; }
        public bool CanProceed { get; set; }
    }
}

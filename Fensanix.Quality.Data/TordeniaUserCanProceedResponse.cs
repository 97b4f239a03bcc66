/*
 * Answer to whether a user may continue, with an activity ID, a message to show, an error code and
 * flags for the activities that were created.
 */
using System;

namespace Fensanix.Quality.Data
{
    public class TordeniaUserCanProceedResponse
    {
        public String ActivityID { get; set; }
        public String MessageToShow { get; set; }
        public int ErrorCode { get; set; }
        public bool CanProceed { get; set; }
        public bool InLineImmediateQCActivity { get; set; }
        public bool QCActivityCreated { get; set; }
        public bool SampleTakingActivityCreated { get; set; }
    }
}

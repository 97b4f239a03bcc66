/*
 * Settings sent with a request: authentication and service context text, user credentials, a row
 * limit and a wait limit in seconds.
 */
using System;

namespace Fensanix.Quality.Data
{
    public class TordeniaRequestContext
    {
        public String AuthenticationContext { get; set; }
        public String ContextPassword { get; set; }
        public String ContextUser { get; set; }
        public int MaxRows { get; set; }
        public int MaxWaitInSeconds { get; set; }
        public String ServiceContext { get; set; }
    }
}

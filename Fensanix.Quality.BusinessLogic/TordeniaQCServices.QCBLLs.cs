// Completes TordeniaQCServices (partial, TordeniaQCServices.cs): the per-company business layers
// that SetDatabases fills and the service operations read, keyed by CompanyDB.
using System;
using System.Collections.Generic;
using Fensanix.Quality.BOImplementations;

namespace Fensanix.Quality.BusinessLogic
{
    public partial class TordeniaQCServices
    {
        /// <summary>
        /// One business layer per company, found by the same CompanyDB key as Sessions.
        /// </summary>
        Dictionary<String, TordeniaQualityBusinessTransactions> QCBLLs
        {
            get;
            set;
        }
    }
}

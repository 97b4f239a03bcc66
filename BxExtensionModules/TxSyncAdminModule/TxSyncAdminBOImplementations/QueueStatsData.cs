using System;
using TxDataSets;

namespace BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations
{
    /// <summary>
    /// Data structure containing some statistics about a sync queue.
    /// </summary>
    public class QueueStatsData
    {
        /// <summary>
        /// Number of open entries.
        /// </summary>
        public int NumOpen;

        /// <summary>
        /// Number of done entries.
        /// </summary>
        public int NumDone;

        /// <summary>
        /// Number of error entries.
        /// </summary>
        public int NumError;

        /// <summary>
        /// Last execution.
        /// </summary>
        public DateTime LastRun;
    }
}

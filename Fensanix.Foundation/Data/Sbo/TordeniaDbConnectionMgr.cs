namespace Fensanix.Foundation.Data.Sbo
{
    /// <summary>
    /// The add-on's connection state, one instance a process (GI).
    /// </summary>
    public class TordeniaDbConnectionMgr
    {
        /// <summary>
        /// Created when the class is first used. The static initializer runs once, even with
        /// several threads.
        /// </summary>
        private static readonly TordeniaDbConnectionMgr s_instance = new TordeniaDbConnectionMgr();

        public static TordeniaDbConnectionMgr GI
        {
            get { return s_instance; }
        }

        /// <summary>
        /// Set by the program before the add-on is built; the add-on clears it once its plug-ins
        /// are connected to the client.
        /// </summary>
        public bool IsAddOnStartingMode { get; set; }

        /// <summary>
        /// Set by the add-on when a host handed it the client application directly.
        /// </summary>
        internal bool HasDirectApplication { get; set; }

        /// <summary>
        /// True when the add-on was handed the client application by its host, so no connection
        /// through the UI API is needed.
        /// </summary>
        public bool IsDirectConnectionWorking()
        {
            // Stays false until an SboAddOnMaster is built, whose constructor sets it from whether
            // a host handed in the application.
            return HasDirectApplication;
        }
    }
}

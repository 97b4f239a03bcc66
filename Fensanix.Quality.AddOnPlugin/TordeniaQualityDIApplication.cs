using AlbeTix;

namespace Fensanix.Quality.AddOnPlugin
{
    /// <summary>
    /// Support class that adds TordeniaQuality specific ServiceManager.
    /// </summary>
    public class TordeniaQualityDIApplication : BxDIApplication, TordeniaQualityIDIApplication
    {
        #region Overrides
        public TordeniaQualityDIApplication(BxApplication app) :
            base(app)
        {
        }
        #endregion

        #region TordeniaQuality application routines & functions

        public TordeniaQualityDIApplication(TordeniaQualityAddOnPlugin app) :
            base(app)
        {
        }

        #region TordeniaQuality public members
        /// <summary>
        /// Hides the base property and casts, so the base service manager must be a
        /// TordeniaQualityServiceManager or the cast throws.
        /// </summary>
        public new TordeniaQualityServiceManager ServiceManager
        {
            get { return (TordeniaQualityServiceManager)base.ServiceManager; }
        }
        #endregion
        #endregion
    }
}

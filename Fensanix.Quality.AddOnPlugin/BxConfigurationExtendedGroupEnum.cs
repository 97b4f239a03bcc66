/*
 * Configuration groups: None, plus one general group for the quality plugin.
 */
using AlbeTix;

namespace Fensanix.Quality.AddOnPlugin
{
    public enum BxConfigurationExtendedGroupEnum
    {
        None,
        TordeniaQuality_General,
    }
}

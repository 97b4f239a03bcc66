/*
 * Application contract for the quality plugin: a BxIDIApplication that also exposes its service
 * manager, typed as TordeniaQualityServiceManager.
 */
using AlbeTix;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using Fensanix.Quality.Data;
using SAPbouiCOM;
using Fensanix.Quality.AddOnPlugin.TordeniaQualityForms;
using Fensanix.Foundation.Security;
using Fensanix.Foundation.SboGui;

namespace Fensanix.Quality.AddOnPlugin
{
    public interface TordeniaQualityIDIApplication : BxIDIApplication
    {
		TordeniaQualityServiceManager ServiceManager { get; }
    }
}

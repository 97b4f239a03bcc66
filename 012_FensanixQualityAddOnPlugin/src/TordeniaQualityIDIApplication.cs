using AlbeTix;
using AlbeTix.BxData.Providers.AllProviders;
using AlbeTix.BxData.DataProcessors;
using AlbeTix.BxData.Providers;
using AlbeTix.BxResourceCore;
using AlbeTix.BxVersioning;
using AlbeTix.BxData.Remarks;
using Fensanix.Quality.AddOnPlugin.TordeniaQCCore.TordeniaUISupport;
using Fensanix.Quality.Data;
using SAPbouiCOM;
using Fensanix.Quality.AddOnPlugin.TordeniaQualityForms;
using AlbeTix.BxData.Enums;
using Fensanix.Foundation.Security;
using AlbeTix.BxSecurity;
using AlbeTix.BxSecurity.ViewModels;
using Fensanix.Foundation.SboGui;
using AlbeTix.BxUI.Forms.Message;

namespace Fensanix.Quality.AddOnPlugin
{
    /// <summary>
    /// Contract the add-on's forms and services expect of the hosting application, adding the typed
    /// service manager to the base DI application.
    /// </summary>
    public interface TordeniaQualityIDIApplication : BxIDIApplication
    {
		TordeniaQualityServiceManager ServiceManager { get; }
    }
}

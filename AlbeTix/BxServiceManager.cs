using System;
using System.Collections;

namespace AlbeTix
{
	/// <summary>
	/// This class can be overridden to provide your own services and
	/// to return a custom BxDatabaseManager to it.
	/// </summary>
	public class BxServiceManager
	{
		private BxApplication myApp;
		public BxApplication App
		{
			get { return myApp; }
		}

		private IDictionary myServiceMapping = new Hashtable();

		public delegate BxService ServiceFactory();

		public BxServiceManager(BxApplication app)
		{
			myApp = app;
		}

		/// <summary>
		/// The first call for a name runs the factory and caches its result, even if that is null;
		/// later calls return the cached object and ignore their factory.
		/// </summary>
		public BxService OpenService(string service, ServiceFactory factory) 
		{
			if(myServiceMapping.Contains(service))
			{
				return (BxService)myServiceMapping[service];
			}
			BxService colService = factory();
			myServiceMapping.Add(service, colService);
			return colService;
		}

		/// <summary>
		/// Opens these two services at start so their factories run now rather than on first use.
		/// </summary>
		internal virtual void Initialize()
		{
			// services to instantiate eagerly
			BxDatabaseManager oDbMgr = DatabaseManager;
			BxUIFactory oUIFac = UIFactory;
		}

		/// <summary>
		/// Subclasses override this and CreateUIFactory; the base returns null, which is cached as
		/// the service.
		/// </summary>
		protected virtual BxService CreateDatabaseManager()
		{
			return null;
		}

		protected virtual BxService CreateUIFactory()
		{
			return null;
		}

		public BxDatabaseManager DatabaseManager
		{
			get { return (BxDatabaseManager) OpenService("DatabaseManager", new ServiceFactory(this.CreateDatabaseManager)); }
		}

		public BxUIFactory UIFactory
		{
			get { return (BxUIFactory) OpenService("UIFactory", new ServiceFactory(this.CreateUIFactory)); }
		}

		protected virtual BxLoggingService CreateLoggingService()
		{
			return new BxLoggingService(this.App);
		}

		public BxLoggingService LoggingService
		{
			get { return (BxLoggingService) this.OpenService("BxLoggingService", new ServiceFactory(this.CreateLoggingService)); }
		}

		/// <summary>
		/// Return a service that can retrieve configuration data.
		/// </summary>
		protected virtual BxService ConfigServiceFactory() 
		{
			return new TxConfigService(App.DIApplication);
		}
		
		/// <summary>
		/// Return the configuration service, see ConfigServiceFactory.
		/// </summary>
		public virtual TxConfigService ConfigService 
		{
			get { return (TxConfigService)OpenService("CONFSERV", new ServiceFactory(this.ConfigServiceFactory)); }
		}

		/// <summary>
		/// Return the service that formats values according to the company settings.
		/// See BxSBOValueFormaterService for more.
		/// </summary>
		protected virtual BxService BxSBOValueFormaterFactory()
		{
			return new BxSBOValueFormaterService(this.App);
		}

		public BxSBOValueFormaterService OpenBxSBOValueFormater()
		{
			return (BxSBOValueFormaterService)OpenService(BxSBOValueFormaterService.SERVICE_NAME, new ServiceFactory(this.BxSBOValueFormaterFactory));
		}
	}
}

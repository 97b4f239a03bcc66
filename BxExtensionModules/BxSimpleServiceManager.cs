namespace BxExtensionModules
{
    /// <summary>
    /// The service manager of BxSimpleApplication: the base services only, as the simple
    /// application has no menus, forms or events of its own.
    /// </summary>
    public class BxSimpleServiceManager : AlbeTix.BxServiceManager
    {
        /// <summary>
        /// Adds nothing to the base; the application is passed through unchanged.
        /// </summary>
        public BxSimpleServiceManager(AlbeTix.BxApplication app) : base(app)
        {
        }
    }
}

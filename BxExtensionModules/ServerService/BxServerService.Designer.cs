namespace BxExtensionModules.ServerService {
    using AlbeTix;

    public partial class BxServerService {
        BxApplication myApp;
    }
}

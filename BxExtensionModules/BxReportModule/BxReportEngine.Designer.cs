namespace BxExtensionModules.BxReportModule {
    using AlbeTix;

    public abstract partial class BxReportEngine {
        private BxApplication myApp;
    }
}

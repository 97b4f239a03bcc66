using AlbeTix;

namespace BxExtensionModules.BxReportModule
{
	public partial class BxReportModule
	{
		private BxApplication myApp;
	}
}

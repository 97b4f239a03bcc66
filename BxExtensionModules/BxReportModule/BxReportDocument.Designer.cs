using AlbeTix;

namespace BxExtensionModules.BxReportModule
{
	public abstract partial class BxReportDocument
	{
		private BxApplication myApplication;
	}
}

using AlbeTix;

namespace BxExtensionModules.TxTranslationCustomizationModule
{
	public partial class TxTranslationCustomizationModule
	{
		private BxApplication myApp;
	}
}

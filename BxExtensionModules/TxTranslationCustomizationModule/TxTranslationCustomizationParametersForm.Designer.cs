using AlbeTix;
using TxDataSets;

namespace BxExtensionModules.TxTranslationCustomizationModule
{
	public partial class TxTranslationCustomizationParametersForm
	{
		private object myModule;
		private TxTranslationCustomizationForm myParentForm;
		private TxDataSet.TranslationCustomizationRow myRowBeingAdded;
		private BxLabeledItem myResourceFileItem;
		private BxLabeledItem myKeyItem;
		private BxLabeledItem myTextItem;
		private BxLabeledItem myCommentsItem;
		private BxLabeledItem myLanguageItem;
		private BxLabeledItem myUserItem;
	}
}

using AlbeTix;

namespace BxExtensionModules.TxTranslationCustomizationModule
{
	public partial class TxTranslationCustomizationForm
	{
		public const string UID_DisplayOriginal = "DispOrig";
		public const string UID_ButtonFind = "BtnFind";
		public const string UID_ButtonClearFilters = "BtnClear";
		public const string UID_ButtonAddRow = "BtnAddRow";
		public const string UID_Grid = "Grid";

		private object myModule;
		private BxLabeledItem myKeyFilterItem;
		private BxLabeledItem myTextFilterItem;
		private BxLabeledItem myUserFilterItem;
		private BxLabeledItem myDisplayOriginalItem;
		private BxLabeledItem myLanguageFilterItem;
		private BxLabeledItem myCustomizedFilterItem;
		private BxLabeledItem myResourceFileFilterItem;
		private Grd_TranslationCustomization myGrid;
	}
}

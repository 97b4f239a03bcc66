using System.Collections.Generic;
using TxDataSets;

namespace BxExtensionModules.TxTranslationCustomizationModule
{
	public partial class Grd_TranslationCustomization
	{
		private object myModule;
		private TxDataSet.TranslationCustomizationDataTable myTable;
		private List<string> myCodes;
	}
}

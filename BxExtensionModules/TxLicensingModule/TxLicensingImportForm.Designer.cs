using System;
using AlbeTix;
using TxExtensionModulesBoImpl.TxLicensingBOImplementations;

namespace BxExtensionModules.TxLicensingModule
{
	public partial class TxLicensingImportForm
	{
		public const string UID_KeyID = "KeyID";
		public const string UID_PrivateKey = "PrivKey";
		public const string UID_EmailText = "EmailTxt";
		public const string UID_GenLicTet = "GenLicTxt";
		public const string UID_GenerateButton = "GenBtn";
		public const string UID_LoadButton = "LoadBtn";

		private TxLicensingModule myLicensingModule;
		private LicenseGeneratorSettings myLicSettings;
		private GeneratorLicenseRequestParams myGenRequest;
		private string myKeyID;
		private string myPrivateKey;
		private BxLabeledItem myKeyIDItem;
		private BxLabeledItem myPrivateKeyItem;
		private BxLabeledItem myLicenseEmailTextCopyItem;
		private BxLabeledItem myLicenseTextItem;
	}
}

using System;
using AlbeTix;

namespace BxExtensionModules.TxLicensingModule
{
	public partial class TxLicensingGeneratorForm
	{
		public const string UID_KeyID = "KeyID";
		public const string UID_PrivateKey = "PrivKey";
		public const string UID_Label1 = "Label1";
		public const string UID_Label2 = "Label2";
		public const string UID_Label3 = "Label3";
		public const string UID_GenLicTet = "GenLicTxt";
		public const string UID_GenerateButton = "GenBtn";
		public const string UID_LoadButton = "LoadBtn";

		private TxLicensingModule myLicensingModule;
		private string myKeyID;
		private string myPrivateKey;
		private BxLabeledItem myKeyIDItem;
		private BxLabeledItem myPrivateKeyItem;
		private BxLabeledItem myLicenseTextItem;
	}
}

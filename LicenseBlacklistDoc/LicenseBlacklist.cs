namespace LicenseBlacklistDoc
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://tempuri.org/LicenseBlacklist.xsd")]
	[System.Xml.Serialization.XmlRoot(Namespace = "http://tempuri.org/LicenseBlacklist.xsd", IsNullable = false)]
	public class Blacklist
	{
		private BlacklistLicense[] itemsField;

		[System.Xml.Serialization.XmlElement("License")]
		public BlacklistLicense[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://tempuri.org/LicenseBlacklist.xsd")]
	public class BlacklistLicense
	{
		private string installationIDField;
		private string systemNumberField;
		private string hardwareKeyField;
		private string invalidUntilYMDField;
		private string licenseSetCodeField;
		private string moduleTokenListField;

		[System.Xml.Serialization.XmlAttribute]
		public string InstallationID
		{
			get { return this.installationIDField; }
			set { this.installationIDField = value; }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string SystemNumber
		{
			get { return this.systemNumberField; }
			set { this.systemNumberField = value; }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string HardwareKey
		{
			get { return this.hardwareKeyField; }
			set { this.hardwareKeyField = value; }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string InvalidUntilYMD
		{
			get { return this.invalidUntilYMDField; }
			set { this.invalidUntilYMDField = value; }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string LicenseSetCode
		{
			get { return this.licenseSetCodeField; }
			set { this.licenseSetCodeField = value; }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string ModuleTokenList
		{
			get { return this.moduleTokenListField; }
			set { this.moduleTokenListField = value; }
		}

		/// <summary>InvalidUntilYMD read in the licence files' date format, yyyy-MM-dd.</summary>
		[System.Xml.Serialization.XmlIgnore]
		public System.DateTime InvalidUntil
		{
			get { return System.DateTime.ParseExact(this.invalidUntilYMDField, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
		}
	}
}

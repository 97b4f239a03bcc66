/*
 * Reads settings from one category of an INI file, parsing the file again on every lookup. The
 * text is converted to int, double, decimal or bool through BelvoTor.BxCoreUtility, and every
 * setter method throws.
 */
using System;

namespace AlbeTix
{
	/// <summary>
	/// A simple configuration service mechanism using INI files.
	/// </summary>
	public class BxSimpleConfigService : BxConfigurationManagementService, BxService 
	{
		public const string SERVICE_NAME = "ConfigurationManagement";

		private string myConfigFile;
		private string myCategory;
		private BxApplication myApp;

		public string ServiceName { get { return SERVICE_NAME; } }
		public BxApplication App { get { return myApp; } }

		public BxSimpleConfigService(BxApplication app, string configFile, string category)
		{
			myApp = app;
			myConfigFile = configFile;
			myCategory = category;
		}

		/// <summary>
		/// Returns null when IniStructure.ReadIni gives no structure; otherwise GetValue's result
		/// for the category and key is passed on unchanged.
		/// </summary>
		private string GetSetting(string key) 
		{
			IniStructure config = IniStructure.ReadIni(myConfigFile);
			if(config != null)
				return config.GetValue(myCategory, key);
			else 
				return null;
		}

		public string GetSettingString(string key) 
		{
			return this.GetSetting(key);
		}

		public int GetSettingInt(string key)
		{
			return BelvoTor.BxCoreUtility.IntParse(this.GetSetting(key));
		}

		public double GetSettingDouble(string key)
		{
			return BelvoTor.BxCoreUtility.DoubleParse(this.GetSetting(key));
		}

		public decimal GetSettingDecimal(string key)
		{
			return BelvoTor.BxCoreUtility.DecimalParse(this.GetSetting(key));
		}

		/// <summary>
		/// A missing key gives false. Any other value is true only when BxCoreUtility.IntParse
		/// returns more than zero, as for "1".
		/// </summary>
		public bool GetSettingBool(string key)
		{
			string colValue = this.GetSetting(key);
			if(colValue == null)
				return false;
			else 
				return BelvoTor.BxCoreUtility.IntParse(colValue) > 0;
		}

		/// <summary>
		/// Falls back to the user name "manager" only when the key gives null; an empty value is
		/// returned unchanged.
		/// </summary>
		public string RecipientUserForUnhandledExceptions
		{
			get 
			{
				string recipientUserForUnhandledExceptions = GetSettingString("RecipientUserForUnhandledExceptions");
				if(recipientUserForUnhandledExceptions != null) return recipientUserForUnhandledExceptions;
				return "manager";
			}
		}

		#region not implemented so far

		public void SetSettingString(string key, string value) 
		{
			throw new Exception("Not implemented");
		}

		public void SetSettingInt(string key, int value)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetSettingDouble(string key, double value)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetSettingDecimal(string key, decimal value)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetSettingBool(string key, bool value)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
	}
}

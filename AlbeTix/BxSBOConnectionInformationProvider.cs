using System;
using System.Collections;

namespace AlbeTix
{
	/// <summary>
	/// This class can provide a central dictionary with all important
	/// connection information needed for logging, error reporting and messaging.
	/// </summary>
	public class BxSBOConnectionInformationProvider
	{
		private BxApplication myApp;
		public BxApplication App 
		{
			get { return myApp; }
		}

		private IDictionary myDict = new Hashtable();

		/// <summary>
		/// Contructor setting up the complete connection information set.
		/// </summary>
		public BxSBOConnectionInformationProvider(BxApplication app) 
		{
			myApp = app;
			if (App != null && App.SBOApplication != null) 
			{
				SAPbouiCOM.Company com = App.SBOCompany;
				if (com != null) 
				{
					myDict.Add("SBO.UICompany.Name", com.Name);
					myDict.Add("SBO.UICompany.DatabaseName", com.DatabaseName);
					myDict.Add("SBO.InstallationId", com.InstallationId);
					myDict.Add("SBO.UICompany.Localization", com.Localization);
					myDict.Add("SBO.UICompany.ServerDate", com.ServerDate);
					myDict.Add("SBO.UICompany.ServerName", com.ServerName);
					myDict.Add("SBO.UICompany.ServerTime", com.ServerTime);
					myDict.Add("SBO.SystemId", com.SystemId);
					myDict.Add("SBO.UICompany.UserName", com.UserName);
					myDict.Add("SBO.UI.Language", App.SBOApplication.Language);
					myDict.Add("SBO.UI.AppId", App.SBOApplication.AppId);
				}
				// The DI company is read whenever the UI application exists, even if the UI
				// company is null.
				SAPbobsCOM.Company dib = App._DICompany._DICompany;
				if (dib != null) 
				{
					myDict.Add("SBO.DICompany.Version", dib.Version);
					myDict.Add("SBO.DICompany.AddonIdentifier", dib.AddonIdentifier);
					myDict.Add("SBO.DICompany.DbUserName", dib.DbUserName);
					myDict.Add("SBO.DICompany.DbServerType", dib.DbServerType);
					myDict.Add("SBO.DICompany.InTransaction", dib.InTransaction);
					myDict.Add("SBO.DICompany.LicenseServer", dib.LicenseServer);
					myDict.Add("SBO.DICompany.MinimalSupportedVersion", dib.MinimalSupportedVersion);
				}
			}
		}

		/// <summary>
		/// Basically just wraps the dictionary because IDictionary has no CopyTo.
		/// </summary>
		public void PopulateDictionary(IDictionary dict) 
		{
			foreach(string key in myDict.Keys) 
			{
				dict.Add(key, myDict[key]);
			}
		}
	}
}

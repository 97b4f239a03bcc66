/*
 * Wraps the licence checks for one machine. The constructor loads the embedded signature keys into
 * a shared licensing context and reads the machine identity. It then sets up a sequence and loads
 * all licence data, running an integrity check over it. Each check method asks the licence
 * transactions object for the module tags granted to an employee, terminal address, terminal code
 * or the server, and returns true if any requested token is among them.
 * LicensingCheckModuleTagForEmployeeTerminalServer chains these checks in a fixed order. The data
 * set is reloaded by LicensingInitializeAndLoadDataForMachineHardware and can also be replaced by
 * the auto-add call, which receives it by ref.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using TxDataSets;
using TxLocalization;

using TxExtensionModulesBoImpl.TxLicensingModule;
using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations;
using BxDALInterfaces;
using BelvoTor;
using LicenseBlacklistDoc;

namespace TxExtensionModulesBoImpl
{
	public class TxLicenseCheckerUtil
	{
		/// <summary>
		/// Every check reads this data set, so checks see changed licences only after a reload or
		/// an auto-add that replaced it.
		/// </summary>
		private TxDataSet myLicenseDataSet;
		private TxSystemHardwareLicenseInfo myLicenseHWInfo;
		private TxLicenseBOTransactions myLicenseBOTransactions;

		private BxDBConnectionParams myDBConnectionParams;
		/// <summary>
		/// Holds the public signature keys loaded in the constructor; the same context is handed to
		/// the integrity check, auto-add and count methods.
		/// </summary>
		private TxLicensingContext myLicensingContext;

		public TxLicenseCheckerUtil(BxDBConnectionParams dbConnectionParams)
			: this(dbConnectionParams, false)
		{ }

		/// <summary>
		/// When useSAPInstallNo is true, the machine identity comes from the SAP company database
		/// install number; otherwise it comes from the Windows system hardware key. The
		/// one-argument constructor passes false.
		/// </summary>
		public TxLicenseCheckerUtil(BxDBConnectionParams dbConnectionParams, bool useSAPInstallNo)
		{
			this.myDBConnectionParams = dbConnectionParams;
			this.myLicensingContext = new TxLicensingContext();
            this.myLicenseBOTransactions = new TxLicenseBOTransactions();
			myLicenseBOTransactions.LicenseSets_LoadEmbeddedSignatureKeys(myDBConnectionParams,
				myLicensingContext);
			// Construction fails with an exception when no keys were loaded into the context, so a
			// constructed instance always holds at least one signature key.
			if (myLicensingContext.PublicKeysByID.Count == 0)
				throw new System.Exception("E600-12003" +
					": Could not load license security checking keys.");
			if (useSAPInstallNo)
				myLicenseHWInfo = myLicenseBOTransactions.LicenseSets_GetInstallNoFromSAPCompanyDB(myDBConnectionParams);
			else
				myLicenseHWInfo = myLicenseBOTransactions.LicenseSets_GetHardwareKeyFromWindowsSystem(myDBConnectionParams);
			this.AutoAddTerminalsEnabled = false;

			var info = myLicenseBOTransactions.InitializeSequenceService(myDBConnectionParams);
			info.SetUpSequence();

            // The data load runs last, after the keys are in the context, because its integrity
            // check is given that context.
            LicensingInitializeAndLoadDataForMachineHardware();
        }

		/// <summary>
		/// Builds one debug line from three parts: the hardware identity, then each licence set,
		/// then each user-licence assignment written as
		/// E&lt;employee&gt;/U&lt;user&gt;-&lt;set&gt;. It relies on the data set that the
		/// constructor has already loaded.
		/// </summary>
		public string LicensingGetDebugInfo()
		{
			String result = "";
			result += String.Format("HWInfo={0} {1} {2} ",
				myLicenseHWInfo.InstallationID, myLicenseHWInfo.SystemID,
				myLicenseHWInfo.HardwareKey);
			result += " LicSets=";
			// The format indexes reorder the fields: set code first, then the module list and the
			// employee, terminal and user counts, then the start date, the hardware keys and
			// finally the validity message.
			foreach (TxDataSet.LicenseSetsRow lsrow in myLicenseDataSet.LicenseSets.Rows)
				result += String.Format("{4} {0} {1},{2},{3} {5} {7} {6}; ",
					lsrow.ModuleTokenList,
					lsrow.NumberOfEmployees, lsrow.NumberOfTerminals, lsrow.NumberOfUsers,
					lsrow.Code,
					lsrow.StartDate, lsrow.ValidityErrorMessageTrans,
					lsrow.HardwareAndOtherKeys);
			result += " Assignment=";
			foreach (TxDataSet.UserLicenseRow uarow in myLicenseDataSet.UserLicense.Rows)
				result += String.Format("E{0}/U{1}-{2}; ", uarow.EmployeeID, uarow.UserName, uarow.LicenseSetName);
			return result;
		}

		public TxSystemHardwareLicenseInfo HardwareInfo
		{
			get { return myLicenseHWInfo; }
		}

		public TxLicenseBOTransactions BOTransactions
		{
			get { return myLicenseBOTransactions; }
		}

		// This method must reload information only when there's a real possibility that
		// the info changed. Otherwise people could explore the security codes.
		public void LicensingInitializeAndLoadDataForMachineHardware()
		{
			// Replaces the whole data set, then checks its integrity against the signature keys
			// held in the context.
			myLicenseDataSet = myLicenseBOTransactions.LoadAllLicenseData(
				myDBConnectionParams);
			List<Exception> ex1;
			myLicenseBOTransactions.CheckLicenseDataSetIntegrity(
				myDBConnectionParams, myLicenseDataSet, out ex1, myLicensingContext);
		}

		/// <summary>
		/// Returns true without any change when the employee, terminal or server already holds the
		/// module. Otherwise it returns false if there is no client address. With an address, it
		/// asks the transactions object to register the terminal and returns that result; the data
		/// set is passed by ref so it may be swapped.
		/// </summary>
		public bool LicensingAutoAddTerminal(string moduleTokenForEmployeeTerminal, string moduleTokenForServer, int employeeID, string terminalClientAddress, string autoAddComment)
		{
			if (LicensingCheckModuleTagForEmployeeTerminalServer(moduleTokenForEmployeeTerminal,
				moduleTokenForServer, employeeID, terminalClientAddress)) return true;
			if (String.IsNullOrEmpty(terminalClientAddress)) return false;
			return myLicenseBOTransactions.LicenseSets_AutoAddTerminal(myDBConnectionParams,
				myLicenseHWInfo, ref myLicenseDataSet, terminalClientAddress, myLicensingContext, autoAddComment, moduleTokenForEmployeeTerminal);
		}

		public bool AutoAddTerminalsEnabled
		{
            get;
            set;
		}

		// Useful for debugging purposes
		public List<Tuple<string, int, int>> LicensingGetModuleLicenseCounts()
		{
			return myLicenseBOTransactions.LicenseSets_GetModuleLicenseCounts(myDBConnectionParams,
				myLicenseHWInfo, myLicensingContext);
		}

		/**
		 * @brief	Check license by module tag for employee and server
		 *
		 * @param	moduleTokenForEmployeeTerminal	The module tag for employee
		 * @param	moduleTokenForServer		  	The module tag for server
		 * @param	employeeID					  	Identifier for the employee
		 * @param	terminalClientAddress		  	These are NetBIOS addresses
		 * 
		 * @return	true if it allows process to continue, false otherwise.
		 */
		public bool LicensingCheckModuleTagForEmployeeTerminalServer(string moduleTokenForEmployeeTerminal, string moduleTokenForServer,
			int employeeID, string terminalClientAddress)
		{
			return LicensingCheckModuleTagForEmployeeTerminalServer(moduleTokenForEmployeeTerminal,
				moduleTokenForServer, employeeID, terminalClientAddress, null);
		}

		/// <summary>
		/// Checks run in this order: employee (only when employeeID &gt; 0), terminal address, then
		/// client device ID looked up as a terminal address. These use the employee-terminal token,
		/// and the first match returns true. Only the final fallback uses the server token.
		/// Example: employeeID 0 with empty address and device ID goes straight to the server
		/// check.
		/// </summary>
		public bool LicensingCheckModuleTagForEmployeeTerminalServer(string moduleTokenForEmployeeTerminal, string moduleTokenForServer,
			int employeeID, string terminalClientAddress, string clientDeviceID)
		{
			var moduleTokenList = new List<string>();
			moduleTokenList.Add(moduleTokenForEmployeeTerminal);
			if (employeeID > 0 && LicensingCheckModuleTagForEmployee(moduleTokenList, employeeID)) return true;
			if (!String.IsNullOrEmpty(terminalClientAddress) &&
				LicensingCheckModuleTagByTerminalAddress(moduleTokenList, terminalClientAddress)) return true;
			if (!String.IsNullOrEmpty(clientDeviceID) &&
				LicensingCheckModuleTagByTerminalAddress(moduleTokenList, clientDeviceID)) return true;
			List<String> moduleTokenList1 = new List<string>();
			moduleTokenList1.Add(moduleTokenForServer);
			return LicensingCheckModuleTagForServer(moduleTokenList1);
		}

		/// <summary>
		/// Collects the employee's module tags from the current data set and returns true on the
		/// first requested token found; an empty token list returns false.
		/// </summary>
		public bool LicensingCheckModuleTagForEmployee(List<string> moduleTokenList, int employeeID)
		{
			var moduleTags = myLicenseBOTransactions.LicenseSets_CollectModuleTagsForEmployee(
				myDBConnectionParams, myLicenseHWInfo, myLicenseDataSet, employeeID);
			foreach (string s in moduleTokenList)
				if (moduleTags.Contains(s)) return true;
			return false;
		}

		public bool LicensingCheckModuleTagForServer(List<string> moduleTokenList)
		{
			var moduleTags = myLicenseBOTransactions.LicenseSets_CollectModuleTagsForServer(
				myDBConnectionParams, myLicenseHWInfo, myLicenseDataSet);
			foreach (string s in moduleTokenList)
				if (moduleTags.Contains(s)) return true;
			return false;
		}

		/// <summary>
		/// Same matching as the employee check, but the tags are looked up by client address; a
		/// device ID is also passed in here.
		/// </summary>
		public bool LicensingCheckModuleTagByTerminalAddress(List<string> moduleTokenList, string terminalClientAddress)
		{
			var moduleTags = myLicenseBOTransactions.LicenseSets_CollectModuleTagsByTerminalAddress(
				myDBConnectionParams, myLicenseHWInfo, myLicenseDataSet, terminalClientAddress);
			foreach (string s in moduleTokenList)
				if (moduleTags.Contains(s)) return true;
			return false;
		}

		/// <summary>
		/// Looks tags up by terminal code rather than by client address; matching is otherwise the
		/// same.
		/// </summary>
		public bool LicensingCheckModuleTagForTerminal(List<string> moduleTokenList, string terminalCode)
		{
			var moduleTags = myLicenseBOTransactions.LicenseSets_CollectModuleTagsForTerminal(
				myDBConnectionParams, myLicenseHWInfo, myLicenseDataSet, terminalCode);
			foreach (string s in moduleTokenList)
				if (moduleTags.Contains(s)) return true;
			return false;
		}

		public List<TxDataSet.LicenseSetsRow> GetActiveLicensesForServer()
		{
			return myLicenseBOTransactions.LicenseSets_GetActiveLicensesForHardware(
				myDBConnectionParams, myLicenseHWInfo, myLicenseDataSet);
		}

		public List<TxDataSet.UserLicenseRow> GetAllocationsForServer()
		{
			return myLicenseBOTransactions.LicenseSets_GetAllocationsForHardware(
				myDBConnectionParams, myLicenseHWInfo, myLicenseDataSet);
		}

		public TxDataSet.LicenseTerminalsDataTable GetTerminalList()
		{
			return myLicenseBOTransactions.LicenseSets_GetTerminalList(myDBConnectionParams, myLicenseDataSet);
		}

	}

}

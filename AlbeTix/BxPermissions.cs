/*
 * Registers add-on entries in the SAP Business One user permission tree and reads a user's stored
 * permission level. Every permission ID is stored and looked up with PermissionIDPrefix and an
 * underscore in front. SetupPermissionTree adds the caller's nodes first and the framework's own
 * nodes second, skipping any ID that already exists. It reports whether anything was added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelvoTor;
using SAPbobsCOM;
using TxDataSets;
using TxLocalization;
#pragma warning disable 1591

namespace AlbeTix {

	
public class BxPermissions {

	/// <summary>
	/// Changing the prefix changes every stored ID, so entries created under another prefix are no
	/// longer found.
	/// </summary>
	public static string PermissionIDPrefix = "BXP";
	protected static string GetPrefixedPermissionID(string permID) {
		return PermissionIDPrefix + "_" + permID;
	}

	protected static bool SetupFrameworkPermissions(BxApplication app) {
		bool hasAdded= false;
		List<TreeNode> nodelist= new List<TreeNode>();
		// The framework root is listed first, so its child can name it as parent when added.
		nodelist.Add(new TreeNode("BXPFW", "BX", null, false, PermOptions.FullNone));
		nodelist.Add(new TreeNode("BXPTRCS", TxLocalization.F.RemoveOrReinstallAllBXPTriggersAndConstraints, "BXPFW", false, PermOptions.FullNone));
		
		foreach (TreeNode tn in nodelist) {
			hasAdded|= AddPermissionTreeNodeIfNeeded(app, tn);
		}
		return hasAdded;
	}
	 
	public class TreeNode {
		public string PermissionID;
		public string Name;
		public string ParentID;
		public bool IsItem;
		public PermOptions Options;
		public string[] FormIDs;

		public TreeNode(string  permissionID, string  name, string  parentID, bool  isItem, PermOptions options, params string[] formIDs) {
			PermissionID	= permissionID;
			Name			= name;
			ParentID		= parentID;
			IsItem			= isItem;
			Options			= options;
			FormIDs			= formIDs;
		}
	}
	
	/// <summary>
	/// Nodes are added in enumeration order. Each element must be a TreeNode, or the cast in the
	/// loop throws.
	/// </summary>
	public static bool SetupPermissionTree(BxApplication app, IEnumerable permissionNodes) {
		bool hasAdded= false;
		foreach (TreeNode tn in permissionNodes) {
			hasAdded|= AddPermissionTreeNodeIfNeeded(app, tn);
		}
		hasAdded|= SetupFrameworkPermissions(app);
		return hasAdded;
	}

	protected static bool AddPermissionTreeNodeIfNeeded(BxApplication app, TreeNode node)
	{
		UserPermissionTree pt = app.DICompany._GetBusinessObject(BoObjectTypes.oUserPermissionTree) as UserPermissionTree;
		// An ID that already exists returns false without changes, so running setup again adds
		// nothing.
		if (pt.GetByKey(GetPrefixedPermissionID(node.PermissionID))) {
			return false;
		}
		// Names longer than 40 characters are cut to 40, and the node's own Name is changed as
		// well.
		if (node.Name.Length > 40) {
			app.DebugWriteLine("Warning: Permission " + GetPrefixedPermissionID(node.PermissionID) + " name '" + node.Name + "' is longer than 40 characters, truncated");
			node.Name = node.Name.Substring(0, 40);
		}
		pt.Name = node.Name;
		pt.PermissionID = GetPrefixedPermissionID(node.PermissionID);
		if (!BxCoreUtility.IsEmpty(node.ParentID)) {
			pt.ParentID = GetPrefixedPermissionID(node.ParentID);
		}
		// Any option other than FullReadNone maps to the full/none option.
		pt.Options = (node.Options == PermOptions.FullReadNone) ? BoUPTOptions.bou_FullReadNone : BoUPTOptions.bou_FullNone;
		pt.IsItem = node.IsItem?BoYesNoEnum.tYES:BoYesNoEnum.tNO;
		if (node.FormIDs != null) {
			// The first form type uses the line that already exists, and each later one adds a
			// line first, so three form IDs lead to two Add calls.
			for (int i = 0; i < node.FormIDs.Length; i++) {
				if (i != 0) {
					pt.UserPermissionForms.Add();
				}
				pt.UserPermissionForms.FormType = node.FormIDs[i];
			}
		}
		int addError = pt.Add();		
		// A failed add throws with the DI API's last error text. A successful add is logged and
		// returns true.
		if (addError != 0) {
			string aLastError = app._DICompany.GetLastErrorDescription();
			throw new Exception("Permission addition hasn't succeed. ErrorCode: " + aLastError);
		} else {
			app.DebugWriteLine("Added permission " + GetPrefixedPermissionID(node.PermissionID) + " - " + node.Name + " - " + addError);
		}
		return true;
	} //end of function
	
	public static TxDataSet.VVPermissionEnum GetCurrentUserPermission(BxApplication app, TreeNode tnode) {
		return GetCurrentUserPermission(app, tnode.PermissionID);
	}
		
	public static TxDataSet.VVPermissionEnum GetCurrentUserPermission(BxApplication app, string permissionID) {
		return GetUserPermission(app, 
			app.DIApplication.GetCurrentUserNew().InternalKeySBO, 
			permissionID);
	}
	
	public static TxDataSet.VVPermissionEnum GetUserPermission(BxApplication app, int userKey, string permissionID) {
		TxDataSet.VVPermissionEnum retVal;
		string pid= GetPrefixedPermissionID(permissionID);
		TxDataSet.UserPermissionRow userPermissionRow = app.TxBOTransactions.UserPermission_GetByUserKeyAndPermissionID(app.DBConnectionParams, userKey, pid);
		if (userPermissionRow != null) {
			retVal = userPermissionRow.PermissionSBO;
		} else {
			// A user with no stored row gets Undefined, which IsFullAccess treats as full access.
			retVal = TxDataSet.VVPermissionEnum.Undefined;
		}
		return retVal;
	}

	/// <summary>
	/// Only Full and Undefined count as full access; every other value returns false.
	/// </summary>
	public static bool IsFullAccess(TxDataSet.VVPermissionEnum uperm) {
		return uperm == TxDataSet.VVPermissionEnum.Full || uperm == TxDataSet.VVPermissionEnum.Undefined;
	}

	public BxApplication App { get { return myApp; } }
	private BxApplication myApp;

	public BxPermissions(BxApplication app) {
		myApp= app;
	}

	public enum PermOptions { FullReadNone, FullNone}
	
}
}

namespace TxLocalization
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Reflection;
	using System.Resources;
	using System.Threading;

	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "1.1.0.0")]
	[DebuggerNonUserCode()]
	[ObfuscationAttribute(Exclude=true, ApplyToMembers=true)]
	public class T {
		public static ResourceManager _resourceManager;
		private static Object _internalSyncObject;


		private static CultureInfo _resourceCulture;
		
		public T() { }
		
		/// <summary>
		///   The internal sync object.
		/// </summary>
		public static Object InternalSyncObject {
			get {
				if ((_internalSyncObject == null)) {
					System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new Object(), null);
				}
				return _internalSyncObject;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static System.Resources.ResourceManager ResourceManager {
			get {
				if (_resourceManager == null) {
					System.Threading.Monitor.Enter(InternalSyncObject);
					try {
						if (_resourceManager == null) {
							System.Threading.Interlocked.Exchange(ref _resourceManager, new System.Resources.ResourceManager("TxLocalization.T", typeof(T).Assembly));
						}
					} finally {
						System.Threading.Monitor.Exit(InternalSyncObject);
					}
				}
				return _resourceManager;
			}
		}
		
		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static System.Globalization.CultureInfo Culture {
			get {
				return _resourceCulture;
			}
			set {
				 _resourceCulture = value;
			}
		}
		
		#region "Custom Strongly Typed Wrappers of ResourceStrings"
		public static string BXPAUDIT 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPAONam 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPAONam", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPAOVer 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPAOVer", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPDate 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPDate", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPMsg 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPMsg", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPMsgTa 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPMsgTa", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPMsgTy 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPMsgTy", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPRowTy 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPRowTy", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPSeqNo 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPSeqNo", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPSrc 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPSrc", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPStack 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPStack", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPTime 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPTime", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPTrxID 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPTrxID", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPTrxIn 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPTrxIn", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPTrxNm 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPTrxNm", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPTrxTy 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPTrxTy", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_BXPUsrNm 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_BXPUsrNm", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_Code", _resourceCulture);
			}
		}
		
		public static string BXPAUDIT_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPAUDIT_Name", _resourceCulture);
			}
		}
		
		public static string BXPCONFIG 
		{
			get 
			{
				return ResourceManager.GetString("BXPCONFIG", _resourceCulture);
			}
		}
		
		public static string BXPCONFIG_BXPDescr 
		{
			get 
			{
				return ResourceManager.GetString("BXPCONFIG_BXPDescr", _resourceCulture);
			}
		}
		
		public static string BXPCONFIG_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPCONFIG_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPCONFIG_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPCONFIG_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPCONFIG_BXPValue 
		{
			get 
			{
				return ResourceManager.GetString("BXPCONFIG_BXPValue", _resourceCulture);
			}
		}
		
		public static string BXPCONFIG_BXPVType 
		{
			get 
			{
				return ResourceManager.GetString("BXPCONFIG_BXPVType", _resourceCulture);
			}
		}
		
		public static string BXPCONFIG_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPCONFIG_Code", _resourceCulture);
			}
		}
		
		public static string BXPCONFIG_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPCONFIG_Name", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPCapt 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPCapt", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPColID 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPColID", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPFrmID 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPFrmID", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPIsVis 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPIsVis", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPItmID 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPItmID", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPUser 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPUser", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPVindx 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPVindx", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_BXPWidth 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_BXPWidth", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_Code", _resourceCulture);
			}
		}
		
		public static string BXPCTRLPREFS_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPCTRLPREFS_Name", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPDecP 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPDecP", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPDEF 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPDEF", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPDREP 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPDREP", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPESIZE 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPESIZE", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPFDTyp 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPFDTyp", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPFName 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPFName", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPFold 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPFold", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPFType 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPFType", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPLang 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPLang", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPLBL 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPLBL", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPMod 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPMod", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPOnExt 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPOnExt", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPOrder 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPOrder", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPPOSD 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPPOSD", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPROnly 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPROnly", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPScr 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPScr", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPTable 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPTable", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPVis 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPVis", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_BXPVVS 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_BXPVVS", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_Code", _resourceCulture);
			}
		}
		
		public static string BXPCUSTFD_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTFD_Name", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPDes 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPDes", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPDREP 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPDREP", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPFl1 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPFl1", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPFl2 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPFl2", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPFl3 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPFl3", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPFl4 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPFl4", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPInd 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPInd", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPMod 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPMod", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPScr 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPScr", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_BXPSoM 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_BXPSoM", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_Code", _resourceCulture);
			}
		}
		
		public static string BXPCUSTSORTDEF_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPCUSTSORTDEF_Name", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_BXPCliID 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_BXPCliID", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_BXPFrmID 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_BXPFrmID", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_BXPKey 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_BXPKey", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_BXPUser 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_BXPUser", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_BXPVal 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_BXPVal", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_BXPVindx 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_BXPVindx", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_Code", _resourceCulture);
			}
		}
		
		public static string BXPFORMPREFS_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPFORMPREFS_Name", _resourceCulture);
			}
		}
		
		public static string BXPLICFEAT 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICFEAT", _resourceCulture);
			}
		}
		
		public static string BXPLICFEAT_BXPActTl 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICFEAT_BXPActTl", _resourceCulture);
			}
		}
		
		public static string BXPLICFEAT_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICFEAT_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPLICFEAT_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICFEAT_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPLICFEAT_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICFEAT_Code", _resourceCulture);
			}
		}
		
		public static string BXPLICFEAT_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICFEAT_Name", _resourceCulture);
			}
		}
		
		public static string BXPLICIP 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICIP", _resourceCulture);
			}
		}
		
		public static string BXPLICIP_BXPCmnt 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICIP_BXPCmnt", _resourceCulture);
			}
		}
		
		public static string BXPLICIP_BXPIPAdd 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICIP_BXPIPAdd", _resourceCulture);
			}
		}
		
		public static string BXPLICIP_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICIP_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPLICIP_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICIP_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPLICIP_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICIP_Code", _resourceCulture);
			}
		}
		
		public static string BXPLICIP_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICIP_Name", _resourceCulture);
			}
		}
		
		public static string BXPLICSET 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPAssEm 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPAssEm", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPAssTe 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPAssTe", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPAssUs 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPAssUs", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPDscp 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPDscp", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPExpDt 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPExpDt", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPHwKey 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPHwKey", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPLECod 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPLECod", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPLFVer 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPLFVer", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPLHwKy 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPLHwKy", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPLInID 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPLInID", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPLStm 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPLStm", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPLTyp 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPLTyp", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPModTk 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPModTk", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPNumEm 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPNumEm", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPNumTe 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPNumTe", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPNumUs 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPNumUs", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPSig 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPSig", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPSkeyF 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPSkeyF", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPStDt 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPStDt", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPValEr 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPValEr", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_BXPVersn 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_BXPVersn", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_Code", _resourceCulture);
			}
		}
		
		public static string BXPLICSET_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICSET_Name", _resourceCulture);
			}
		}
		
		public static string BXPLICTER 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICTER", _resourceCulture);
			}
		}
		
		public static string BXPLICTER_BXPComm 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICTER_BXPComm", _resourceCulture);
			}
		}
		
		public static string BXPLICTER_BXPIPAdd 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICTER_BXPIPAdd", _resourceCulture);
			}
		}
		
		public static string BXPLICTER_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICTER_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPLICTER_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICTER_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPLICTER_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICTER_Code", _resourceCulture);
			}
		}
		
		public static string BXPLICTER_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPLICTER_Name", _resourceCulture);
			}
		}
		
		public static string BXPLOG 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPAONam 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPAONam", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPAOVer 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPAOVer", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPDate 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPDate", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPDev 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPDev", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPDocEn 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPDocEn", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPDocNm 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPDocNm", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPDocTy 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPDocTy", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPItmCd 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPItmCd", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPLnNum 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPLnNum", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPMilSc 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPMilSc", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPMsg 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPMsg", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPOptID 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPOptID", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPPars 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPPars", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPPrice 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPPrice", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPQty 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPQty", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPRes 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPRes", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPSec 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPSec", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPStack 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPStack", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPTime 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPTime", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPType 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPType", _resourceCulture);
			}
		}
		
		public static string BXPLOG_BXPUsrNm 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_BXPUsrNm", _resourceCulture);
			}
		}
		
		public static string BXPLOG_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_Code", _resourceCulture);
			}
		}
		
		public static string BXPLOG_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPLOG_Name", _resourceCulture);
			}
		}
		
		public static string BXPREPORT 
		{
			get 
			{
				return ResourceManager.GetString("BXPREPORT", _resourceCulture);
			}
		}
		
		public static string BXPREPORT_BXPFILE 
		{
			get 
			{
				return ResourceManager.GetString("BXPREPORT_BXPFILE", _resourceCulture);
			}
		}
		
		public static string BXPREPORT_BXPPrnNm 
		{
			get 
			{
				return ResourceManager.GetString("BXPREPORT_BXPPrnNm", _resourceCulture);
			}
		}
		
		public static string BXPREPORT_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPREPORT_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPREPORT_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPREPORT_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPREPORT_BXPRPTCD 
		{
			get 
			{
				return ResourceManager.GetString("BXPREPORT_BXPRPTCD", _resourceCulture);
			}
		}
		
		public static string BXPREPORT_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPREPORT_Code", _resourceCulture);
			}
		}
		
		public static string BXPREPORT_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPREPORT_Name", _resourceCulture);
			}
		}
		
		public static string BXPRPTPF 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTPF", _resourceCulture);
			}
		}
		
		public static string BXPRPTPF_BXPLayCd 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTPF_BXPLayCd", _resourceCulture);
			}
		}
		
		public static string BXPRPTPF_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTPF_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPRPTPF_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTPF_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPRPTPF_BXPRptCd 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTPF_BXPRptCd", _resourceCulture);
			}
		}
		
		public static string BXPRPTPF_BXPUsrID 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTPF_BXPUsrID", _resourceCulture);
			}
		}
		
		public static string BXPRPTPF_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTPF_Code", _resourceCulture);
			}
		}
		
		public static string BXPRPTPF_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTPF_Name", _resourceCulture);
			}
		}
		
		public static string BXPRPTTP 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTTP", _resourceCulture);
			}
		}
		
		public static string BXPRPTTP_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTTP_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPRPTTP_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTTP_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPRPTTP_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTTP_Code", _resourceCulture);
			}
		}
		
		public static string BXPRPTTP_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPRPTTP_Name", _resourceCulture);
			}
		}
		
		public static string BXPSEQUENCE 
		{
			get 
			{
				return ResourceManager.GetString("BXPSEQUENCE", _resourceCulture);
			}
		}
		
		public static string BXPSEQUENCE_BXPLstNm 
		{
			get 
			{
				return ResourceManager.GetString("BXPSEQUENCE_BXPLstNm", _resourceCulture);
			}
		}
		
		public static string BXPSEQUENCE_BXPLtNmH 
		{
			get 
			{
				return ResourceManager.GetString("BXPSEQUENCE_BXPLtNmH", _resourceCulture);
			}
		}
		
		public static string BXPSEQUENCE_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPSEQUENCE_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPSEQUENCE_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPSEQUENCE_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPSEQUENCE_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPSEQUENCE_Code", _resourceCulture);
			}
		}
		
		public static string BXPSEQUENCE_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPSEQUENCE_Name", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJC 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJC", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJC_BXPAddOn 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJC_BXPAddOn", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJC_BXPOType 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJC_BXPOType", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJC_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJC_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJC_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJC_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJC_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJC_Code", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJC_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJC_Name", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJCO 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJCO", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJCO_BXPOpt 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJCO_BXPOpt", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJCO_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJCO_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJCO_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJCO_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJCO_BXPValue 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJCO_BXPValue", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJCO_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJCO_Code", _resourceCulture);
			}
		}
		
		public static string BXPSYNCOBJCO_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCOBJCO_Name", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPAddOn 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPAddOn", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPCDate 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPCDate", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPCTime 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPCTime", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPErrMs 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPErrMs", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPKCol 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPKCol", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPKVal 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPKVal", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPMDate 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPMDate", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPMTime 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPMTime", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPOType 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPOType", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPPrcsd 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPPrcsd", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPPStat 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPPStat", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPRData 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPRData", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_BXPTType 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_BXPTType", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_Code", _resourceCulture);
			}
		}
		
		public static string BXPSYNCQ_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPSYNCQ_Name", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPCCode 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPCCode", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPDefV 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPDefV", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPDesc 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPDesc", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPLDesc 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPLDesc", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPMod 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPMod", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPOFUS 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPOFUS", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPSMod 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPSMod", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPUEdit 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPUEdit", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPValue 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPValue", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPVType 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPVType", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_BXPVVAL 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_BXPVVAL", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_Code", _resourceCulture);
			}
		}
		
		public static string BXPTCCONF_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPTCCONF_Name", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPAddOn 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPAddOn", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPComm 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPComm", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPCust 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPCust", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPKey 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPKey", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPLang 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPLang", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPResNm 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPResNm", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPUser 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPUser", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_BXPValue 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_BXPValue", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_Code", _resourceCulture);
			}
		}
		
		public static string BXPTRANCUST_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPTRANCUST_Name", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC_BXPEmpID 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC_BXPEmpID", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC_BXPLcSN 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC_BXPLcSN", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC_BXPRowVr 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC_BXPRowVr", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC_BXPRowVr_C 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC_BXPRowVr_C", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC_BXPTermC 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC_BXPTermC", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC_BXPUsrn 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC_BXPUsrn", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC_Code 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC_Code", _resourceCulture);
			}
		}
		
		public static string BXPUSRLC_Name 
		{
			get 
			{
				return ResourceManager.GetString("BXPUSRLC_Name", _resourceCulture);
			}
		}
		
		public static string BxYesNo_N 
		{
			get 
			{
				return ResourceManager.GetString("BxYesNo_N", _resourceCulture);
			}
		}
		
		public static string BxYesNo_Y 
		{
			get 
			{
				return ResourceManager.GetString("BxYesNo_Y", _resourceCulture);
			}
		}
		
		public static string CreatingBxBitmapDirectory 
		{
			get 
			{
				return ResourceManager.GetString("CreatingBxBitmapDirectory", _resourceCulture);
			}
		}
		
		public static string CSHS 
		{
			get 
			{
				return ResourceManager.GetString("CSHS", _resourceCulture);
			}
		}
		
		public static string CSHS_ActionT 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_ActionT", _resourceCulture);
			}
		}
		
		public static string CSHS_ByField 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_ByField", _resourceCulture);
			}
		}
		
		public static string CSHS_ColID 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_ColID", _resourceCulture);
			}
		}
		
		public static string CSHS_FieldID 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_FieldID", _resourceCulture);
			}
		}
		
		public static string CSHS_FormID 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_FormID", _resourceCulture);
			}
		}
		
		public static string CSHS_FrceRfrsh 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_FrceRfrsh", _resourceCulture);
			}
		}
		
		public static string CSHS_IndexID 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_IndexID", _resourceCulture);
			}
		}
		
		public static string CSHS_ItemID 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_ItemID", _resourceCulture);
			}
		}
		
		public static string CSHS_QueryId 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_QueryId", _resourceCulture);
			}
		}
		
		public static string CSHS_Refresh 
		{
			get 
			{
				return ResourceManager.GetString("CSHS_Refresh", _resourceCulture);
			}
		}
		
		public static string CUVV 
		{
			get 
			{
				return ResourceManager.GetString("CUVV", _resourceCulture);
			}
		}
		
		public static string CUVV_IndexID 
		{
			get 
			{
				return ResourceManager.GetString("CUVV_IndexID", _resourceCulture);
			}
		}
		
		public static string CUVV_LineNum 
		{
			get 
			{
				return ResourceManager.GetString("CUVV_LineNum", _resourceCulture);
			}
		}
		
		public static string CUVV_Value 
		{
			get 
			{
				return ResourceManager.GetString("CUVV_Value", _resourceCulture);
			}
		}
		
		public static string MLT1 
		{
			get 
			{
				return ResourceManager.GetString("MLT1", _resourceCulture);
			}
		}
		
		public static string MLT1_LangCode 
		{
			get 
			{
				return ResourceManager.GetString("MLT1_LangCode", _resourceCulture);
			}
		}
		
		public static string MLT1_TranEntry 
		{
			get 
			{
				return ResourceManager.GetString("MLT1_TranEntry", _resourceCulture);
			}
		}
		
		public static string MLT1_Trans 
		{
			get 
			{
				return ResourceManager.GetString("MLT1_Trans", _resourceCulture);
			}
		}
		
		public static string OLNG 
		{
			get 
			{
				return ResourceManager.GetString("OLNG", _resourceCulture);
			}
		}
		
		public static string OLNG_Code 
		{
			get 
			{
				return ResourceManager.GetString("OLNG_Code", _resourceCulture);
			}
		}
		
		public static string OLNG_DataSource 
		{
			get 
			{
				return ResourceManager.GetString("OLNG_DataSource", _resourceCulture);
			}
		}
		
		public static string OLNG_Name 
		{
			get 
			{
				return ResourceManager.GetString("OLNG_Name", _resourceCulture);
			}
		}
		
		public static string OLNG_ShortName 
		{
			get 
			{
				return ResourceManager.GetString("OLNG_ShortName", _resourceCulture);
			}
		}
		
		public static string OLNG_SysLang 
		{
			get 
			{
				return ResourceManager.GetString("OLNG_SysLang", _resourceCulture);
			}
		}
		
		public static string OLNG_UserSign 
		{
			get 
			{
				return ResourceManager.GetString("OLNG_UserSign", _resourceCulture);
			}
		}
		
		public static string OMLT 
		{
			get 
			{
				return ResourceManager.GetString("OMLT", _resourceCulture);
			}
		}
		
		public static string OMLT_DataSource 
		{
			get 
			{
				return ResourceManager.GetString("OMLT_DataSource", _resourceCulture);
			}
		}
		
		public static string OMLT_FieldAlias 
		{
			get 
			{
				return ResourceManager.GetString("OMLT_FieldAlias", _resourceCulture);
			}
		}
		
		public static string OMLT_PK 
		{
			get 
			{
				return ResourceManager.GetString("OMLT_PK", _resourceCulture);
			}
		}
		
		public static string OMLT_TableName 
		{
			get 
			{
				return ResourceManager.GetString("OMLT_TableName", _resourceCulture);
			}
		}
		
		public static string OMLT_TranEntry 
		{
			get 
			{
				return ResourceManager.GetString("OMLT_TranEntry", _resourceCulture);
			}
		}
		
		public static string OMLT_UserSign 
		{
			get 
			{
				return ResourceManager.GetString("OMLT_UserSign", _resourceCulture);
			}
		}
		
		public static string OUSR 
		{
			get 
			{
				return ResourceManager.GetString("OUSR", _resourceCulture);
			}
		}
		
		public static string OUSR_INTERNAL_K 
		{
			get 
			{
				return ResourceManager.GetString("OUSR_INTERNAL_K", _resourceCulture);
			}
		}
		
		public static string OUSR_SUPERUSER 
		{
			get 
			{
				return ResourceManager.GetString("OUSR_SUPERUSER", _resourceCulture);
			}
		}
		
		public static string OUSR_U_NAME 
		{
			get 
			{
				return ResourceManager.GetString("OUSR_U_NAME", _resourceCulture);
			}
		}
		
		public static string OUSR_USER_CODE 
		{
			get 
			{
				return ResourceManager.GetString("OUSR_USER_CODE", _resourceCulture);
			}
		}
		
		public static string SBOImagePathNotExists 
		{
			get 
			{
				return ResourceManager.GetString("SBOImagePathNotExists", _resourceCulture);
			}
		}
		
		public static string SBOImagePathNotValid 
		{
			get 
			{
				return ResourceManager.GetString("SBOImagePathNotValid", _resourceCulture);
			}
		}
		
		public static string USR3 
		{
			get 
			{
				return ResourceManager.GetString("USR3", _resourceCulture);
			}
		}
		
		public static string USR3_PermId 
		{
			get 
			{
				return ResourceManager.GetString("USR3_PermId", _resourceCulture);
			}
		}
		
		public static string USR3_Permission 
		{
			get 
			{
				return ResourceManager.GetString("USR3_Permission", _resourceCulture);
			}
		}
		
		public static string USR3_UserLink 
		{
			get 
			{
				return ResourceManager.GetString("USR3_UserLink", _resourceCulture);
			}
		}
		
		public static string VVBoolFilter_B 
		{
			get 
			{
				return ResourceManager.GetString("VVBoolFilter_B", _resourceCulture);
			}
		}
		
		public static string VVBoolFilter_N 
		{
			get 
			{
				return ResourceManager.GetString("VVBoolFilter_N", _resourceCulture);
			}
		}
		
		public static string VVBoolFilter_Y 
		{
			get 
			{
				return ResourceManager.GetString("VVBoolFilter_Y", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_1 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_1", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_2 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_2", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_3 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_3", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_4 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_4", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_5 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_5", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_6 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_6", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_7 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_7", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_8 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_8", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_9 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_9", _resourceCulture);
			}
		}
		
		public static string VVConfigurationValueTypes_A 
		{
			get 
			{
				return ResourceManager.GetString("VVConfigurationValueTypes_A", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldDisplayTypes_0 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldDisplayTypes_0", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldDisplayTypes_1 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldDisplayTypes_1", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldDisplayTypes_2 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldDisplayTypes_2", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldDisplayTypes_3 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldDisplayTypes_3", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldDisplayTypes_4 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldDisplayTypes_4", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldDisplayTypes_5 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldDisplayTypes_5", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldDisplayTypes_6 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldDisplayTypes_6", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldDisplayTypes_7 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldDisplayTypes_7", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_0 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_0", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_1 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_1", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_10 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_10", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_11 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_11", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_12 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_12", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_13 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_13", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_2 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_2", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_3 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_3", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_4 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_4", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_5 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_5", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_6 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_6", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_7 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_7", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_8 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_8", _resourceCulture);
			}
		}
		
		public static string VVCustomFieldTypes_9 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomFieldTypes_9", _resourceCulture);
			}
		}
		
		public static string VVCustomSortingModes_A 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomSortingModes_A", _resourceCulture);
			}
		}
		
		public static string VVCustomSortingModes_D 
		{
			get 
			{
				return ResourceManager.GetString("VVCustomSortingModes_D", _resourceCulture);
			}
		}
		
		public static string VVFormattedSearchActionType_0 
		{
			get 
			{
				return ResourceManager.GetString("VVFormattedSearchActionType_0", _resourceCulture);
			}
		}
		
		public static string VVFormattedSearchActionType_1 
		{
			get 
			{
				return ResourceManager.GetString("VVFormattedSearchActionType_1", _resourceCulture);
			}
		}
		
		public static string VVFormattedSearchActionType_2 
		{
			get 
			{
				return ResourceManager.GetString("VVFormattedSearchActionType_2", _resourceCulture);
			}
		}
		
		public static string VVLogLevelSettings_1 
		{
			get 
			{
				return ResourceManager.GetString("VVLogLevelSettings_1", _resourceCulture);
			}
		}
		
		public static string VVLogLevelSettings_2 
		{
			get 
			{
				return ResourceManager.GetString("VVLogLevelSettings_2", _resourceCulture);
			}
		}
		
		public static string VVLogLevelSettings_3 
		{
			get 
			{
				return ResourceManager.GetString("VVLogLevelSettings_3", _resourceCulture);
			}
		}
		
		public static string VVLogLevelSettings_4 
		{
			get 
			{
				return ResourceManager.GetString("VVLogLevelSettings_4", _resourceCulture);
			}
		}
		
		public static string VVLogType_D 
		{
			get 
			{
				return ResourceManager.GetString("VVLogType_D", _resourceCulture);
			}
		}
		
		public static string VVLogType_N 
		{
			get 
			{
				return ResourceManager.GetString("VVLogType_N", _resourceCulture);
			}
		}
		
		public static string VVLogType_T 
		{
			get 
			{
				return ResourceManager.GetString("VVLogType_T", _resourceCulture);
			}
		}
		
		public static string VVLogType_W 
		{
			get 
			{
				return ResourceManager.GetString("VVLogType_W", _resourceCulture);
			}
		}
		
		public static string VVMessageType_D 
		{
			get 
			{
				return ResourceManager.GetString("VVMessageType_D", _resourceCulture);
			}
		}
		
		public static string VVMessageType_I 
		{
			get 
			{
				return ResourceManager.GetString("VVMessageType_I", _resourceCulture);
			}
		}
		
		public static string VVMessageType_N 
		{
			get 
			{
				return ResourceManager.GetString("VVMessageType_N", _resourceCulture);
			}
		}
		
		public static string VVMessageType_U 
		{
			get 
			{
				return ResourceManager.GetString("VVMessageType_U", _resourceCulture);
			}
		}
		
		public static string VVPermission_F 
		{
			get 
			{
				return ResourceManager.GetString("VVPermission_F", _resourceCulture);
			}
		}
		
		public static string VVPermission_N 
		{
			get 
			{
				return ResourceManager.GetString("VVPermission_N", _resourceCulture);
			}
		}
		
		public static string VVPermission_R 
		{
			get 
			{
				return ResourceManager.GetString("VVPermission_R", _resourceCulture);
			}
		}
		
		public static string VVPermission_U 
		{
			get 
			{
				return ResourceManager.GetString("VVPermission_U", _resourceCulture);
			}
		}
		
		public static string VVPermission_V 
		{
			get 
			{
				return ResourceManager.GetString("VVPermission_V", _resourceCulture);
			}
		}
		
		public static string VVSyncProcessState_D 
		{
			get 
			{
				return ResourceManager.GetString("VVSyncProcessState_D", _resourceCulture);
			}
		}
		
		public static string VVSyncProcessState_E 
		{
			get 
			{
				return ResourceManager.GetString("VVSyncProcessState_E", _resourceCulture);
			}
		}
		
		public static string VVSyncProcessState_N 
		{
			get 
			{
				return ResourceManager.GetString("VVSyncProcessState_N", _resourceCulture);
			}
		}
		
		public static string VVSyncProcessState_S 
		{
			get 
			{
				return ResourceManager.GetString("VVSyncProcessState_S", _resourceCulture);
			}
		}
		#endregion
		
		#region "Parameter Customised Resource Method Wrappers"
		/// <summary>
		///   Replaces each format item in a specified text, with the localized string representation of the corresponding argument value.
		///   Comparing with String.Format, this function allows any part of text to be used as the format item. 
		/// </summary>
		/// <param name="formatProvider"> The formatProvider. </param>
		/// <param name="text">A text.</param>
		/// <param name="parameters">parameter pairs: (formatItem, argValue)</param>
		/// <returns>A copy of text in which each occurrence of format items is replaced with the 
		/// localized string representation of the corresponding argument value.</returns>
		public static string ResourceStringFormatReplace(IFormatProvider formatProvider, string text, params object[] parameters)
		{
			for(int i = 0; i < parameters.Length; i += 2)
			{
				string s = parameters[i] as string;
				object a = parameters[i+1];
				text = text.Replace(s, string.Format(formatProvider, "{0}", a));
			}
			
			
			return text;
		}
		
		public static string CreatingBxBitmapDirectoryFormat(System.Object arg0)  
		{
			return ResourceStringFormatReplace(_resourceCulture, CreatingBxBitmapDirectory, "{0}", arg0); 
		}
		
		public static string SBOImagePathNotExistsFormat(System.Object arg0)  
		{
			return ResourceStringFormatReplace(_resourceCulture, SBOImagePathNotExists, "{0}", arg0); 
		}
		
		public static string SBOImagePathNotValidFormat(System.Object arg0)  
		{
			return ResourceStringFormatReplace(_resourceCulture, SBOImagePathNotValid, "{0}", arg0); 
		}
		#endregion
		
		
		public class ResourceNames {
			public const string BXPAUDIT = "BXPAUDIT";
			public const string BXPAUDIT_BXPAONam = "BXPAUDIT_BXPAONam";
			public const string BXPAUDIT_BXPAOVer = "BXPAUDIT_BXPAOVer";
			public const string BXPAUDIT_BXPDate = "BXPAUDIT_BXPDate";
			public const string BXPAUDIT_BXPMsg = "BXPAUDIT_BXPMsg";
			public const string BXPAUDIT_BXPMsgTa = "BXPAUDIT_BXPMsgTa";
			public const string BXPAUDIT_BXPMsgTy = "BXPAUDIT_BXPMsgTy";
			public const string BXPAUDIT_BXPRowTy = "BXPAUDIT_BXPRowTy";
			public const string BXPAUDIT_BXPRowVr = "BXPAUDIT_BXPRowVr";
			public const string BXPAUDIT_BXPRowVr_C = "BXPAUDIT_BXPRowVr_C";
			public const string BXPAUDIT_BXPSeqNo = "BXPAUDIT_BXPSeqNo";
			public const string BXPAUDIT_BXPSrc = "BXPAUDIT_BXPSrc";
			public const string BXPAUDIT_BXPStack = "BXPAUDIT_BXPStack";
			public const string BXPAUDIT_BXPTime = "BXPAUDIT_BXPTime";
			public const string BXPAUDIT_BXPTrxID = "BXPAUDIT_BXPTrxID";
			public const string BXPAUDIT_BXPTrxIn = "BXPAUDIT_BXPTrxIn";
			public const string BXPAUDIT_BXPTrxNm = "BXPAUDIT_BXPTrxNm";
			public const string BXPAUDIT_BXPTrxTy = "BXPAUDIT_BXPTrxTy";
			public const string BXPAUDIT_BXPUsrNm = "BXPAUDIT_BXPUsrNm";
			public const string BXPAUDIT_Code = "BXPAUDIT_Code";
			public const string BXPAUDIT_Name = "BXPAUDIT_Name";
			public const string BXPCONFIG = "BXPCONFIG";
			public const string BXPCONFIG_BXPDescr = "BXPCONFIG_BXPDescr";
			public const string BXPCONFIG_BXPRowVr = "BXPCONFIG_BXPRowVr";
			public const string BXPCONFIG_BXPRowVr_C = "BXPCONFIG_BXPRowVr_C";
			public const string BXPCONFIG_BXPValue = "BXPCONFIG_BXPValue";
			public const string BXPCONFIG_BXPVType = "BXPCONFIG_BXPVType";
			public const string BXPCONFIG_Code = "BXPCONFIG_Code";
			public const string BXPCONFIG_Name = "BXPCONFIG_Name";
			public const string BXPCTRLPREFS = "BXPCTRLPREFS";
			public const string BXPCTRLPREFS_BXPCapt = "BXPCTRLPREFS_BXPCapt";
			public const string BXPCTRLPREFS_BXPColID = "BXPCTRLPREFS_BXPColID";
			public const string BXPCTRLPREFS_BXPFrmID = "BXPCTRLPREFS_BXPFrmID";
			public const string BXPCTRLPREFS_BXPIsVis = "BXPCTRLPREFS_BXPIsVis";
			public const string BXPCTRLPREFS_BXPItmID = "BXPCTRLPREFS_BXPItmID";
			public const string BXPCTRLPREFS_BXPRowVr = "BXPCTRLPREFS_BXPRowVr";
			public const string BXPCTRLPREFS_BXPRowVr_C = "BXPCTRLPREFS_BXPRowVr_C";
			public const string BXPCTRLPREFS_BXPUser = "BXPCTRLPREFS_BXPUser";
			public const string BXPCTRLPREFS_BXPVindx = "BXPCTRLPREFS_BXPVindx";
			public const string BXPCTRLPREFS_BXPWidth = "BXPCTRLPREFS_BXPWidth";
			public const string BXPCTRLPREFS_Code = "BXPCTRLPREFS_Code";
			public const string BXPCTRLPREFS_Name = "BXPCTRLPREFS_Name";
			public const string BXPCUSTFD = "BXPCUSTFD";
			public const string BXPCUSTFD_BXPDecP = "BXPCUSTFD_BXPDecP";
			public const string BXPCUSTFD_BXPDEF = "BXPCUSTFD_BXPDEF";
			public const string BXPCUSTFD_BXPDREP = "BXPCUSTFD_BXPDREP";
			public const string BXPCUSTFD_BXPESIZE = "BXPCUSTFD_BXPESIZE";
			public const string BXPCUSTFD_BXPFDTyp = "BXPCUSTFD_BXPFDTyp";
			public const string BXPCUSTFD_BXPFName = "BXPCUSTFD_BXPFName";
			public const string BXPCUSTFD_BXPFold = "BXPCUSTFD_BXPFold";
			public const string BXPCUSTFD_BXPFType = "BXPCUSTFD_BXPFType";
			public const string BXPCUSTFD_BXPLang = "BXPCUSTFD_BXPLang";
			public const string BXPCUSTFD_BXPLBL = "BXPCUSTFD_BXPLBL";
			public const string BXPCUSTFD_BXPMod = "BXPCUSTFD_BXPMod";
			public const string BXPCUSTFD_BXPOnExt = "BXPCUSTFD_BXPOnExt";
			public const string BXPCUSTFD_BXPOrder = "BXPCUSTFD_BXPOrder";
			public const string BXPCUSTFD_BXPPOSD = "BXPCUSTFD_BXPPOSD";
			public const string BXPCUSTFD_BXPROnly = "BXPCUSTFD_BXPROnly";
			public const string BXPCUSTFD_BXPRowVr = "BXPCUSTFD_BXPRowVr";
			public const string BXPCUSTFD_BXPRowVr_C = "BXPCUSTFD_BXPRowVr_C";
			public const string BXPCUSTFD_BXPScr = "BXPCUSTFD_BXPScr";
			public const string BXPCUSTFD_BXPTable = "BXPCUSTFD_BXPTable";
			public const string BXPCUSTFD_BXPVis = "BXPCUSTFD_BXPVis";
			public const string BXPCUSTFD_BXPVVS = "BXPCUSTFD_BXPVVS";
			public const string BXPCUSTFD_Code = "BXPCUSTFD_Code";
			public const string BXPCUSTFD_Name = "BXPCUSTFD_Name";
			public const string BXPCUSTSORTDEF = "BXPCUSTSORTDEF";
			public const string BXPCUSTSORTDEF_BXPDes = "BXPCUSTSORTDEF_BXPDes";
			public const string BXPCUSTSORTDEF_BXPDREP = "BXPCUSTSORTDEF_BXPDREP";
			public const string BXPCUSTSORTDEF_BXPFl1 = "BXPCUSTSORTDEF_BXPFl1";
			public const string BXPCUSTSORTDEF_BXPFl2 = "BXPCUSTSORTDEF_BXPFl2";
			public const string BXPCUSTSORTDEF_BXPFl3 = "BXPCUSTSORTDEF_BXPFl3";
			public const string BXPCUSTSORTDEF_BXPFl4 = "BXPCUSTSORTDEF_BXPFl4";
			public const string BXPCUSTSORTDEF_BXPInd = "BXPCUSTSORTDEF_BXPInd";
			public const string BXPCUSTSORTDEF_BXPMod = "BXPCUSTSORTDEF_BXPMod";
			public const string BXPCUSTSORTDEF_BXPRowVr = "BXPCUSTSORTDEF_BXPRowVr";
			public const string BXPCUSTSORTDEF_BXPRowVr_C = "BXPCUSTSORTDEF_BXPRowVr_C";
			public const string BXPCUSTSORTDEF_BXPScr = "BXPCUSTSORTDEF_BXPScr";
			public const string BXPCUSTSORTDEF_BXPSoM = "BXPCUSTSORTDEF_BXPSoM";
			public const string BXPCUSTSORTDEF_Code = "BXPCUSTSORTDEF_Code";
			public const string BXPCUSTSORTDEF_Name = "BXPCUSTSORTDEF_Name";
			public const string BXPFORMPREFS = "BXPFORMPREFS";
			public const string BXPFORMPREFS_BXPCliID = "BXPFORMPREFS_BXPCliID";
			public const string BXPFORMPREFS_BXPFrmID = "BXPFORMPREFS_BXPFrmID";
			public const string BXPFORMPREFS_BXPKey = "BXPFORMPREFS_BXPKey";
			public const string BXPFORMPREFS_BXPRowVr = "BXPFORMPREFS_BXPRowVr";
			public const string BXPFORMPREFS_BXPRowVr_C = "BXPFORMPREFS_BXPRowVr_C";
			public const string BXPFORMPREFS_BXPUser = "BXPFORMPREFS_BXPUser";
			public const string BXPFORMPREFS_BXPVal = "BXPFORMPREFS_BXPVal";
			public const string BXPFORMPREFS_BXPVindx = "BXPFORMPREFS_BXPVindx";
			public const string BXPFORMPREFS_Code = "BXPFORMPREFS_Code";
			public const string BXPFORMPREFS_Name = "BXPFORMPREFS_Name";
			public const string BXPLICFEAT = "BXPLICFEAT";
			public const string BXPLICFEAT_BXPActTl = "BXPLICFEAT_BXPActTl";
			public const string BXPLICFEAT_BXPRowVr = "BXPLICFEAT_BXPRowVr";
			public const string BXPLICFEAT_BXPRowVr_C = "BXPLICFEAT_BXPRowVr_C";
			public const string BXPLICFEAT_Code = "BXPLICFEAT_Code";
			public const string BXPLICFEAT_Name = "BXPLICFEAT_Name";
			public const string BXPLICIP = "BXPLICIP";
			public const string BXPLICIP_BXPCmnt = "BXPLICIP_BXPCmnt";
			public const string BXPLICIP_BXPIPAdd = "BXPLICIP_BXPIPAdd";
			public const string BXPLICIP_BXPRowVr = "BXPLICIP_BXPRowVr";
			public const string BXPLICIP_BXPRowVr_C = "BXPLICIP_BXPRowVr_C";
			public const string BXPLICIP_Code = "BXPLICIP_Code";
			public const string BXPLICIP_Name = "BXPLICIP_Name";
			public const string BXPLICSET = "BXPLICSET";
			public const string BXPLICSET_BXPAssEm = "BXPLICSET_BXPAssEm";
			public const string BXPLICSET_BXPAssTe = "BXPLICSET_BXPAssTe";
			public const string BXPLICSET_BXPAssUs = "BXPLICSET_BXPAssUs";
			public const string BXPLICSET_BXPDscp = "BXPLICSET_BXPDscp";
			public const string BXPLICSET_BXPExpDt = "BXPLICSET_BXPExpDt";
			public const string BXPLICSET_BXPHwKey = "BXPLICSET_BXPHwKey";
			public const string BXPLICSET_BXPLECod = "BXPLICSET_BXPLECod";
			public const string BXPLICSET_BXPLFVer = "BXPLICSET_BXPLFVer";
			public const string BXPLICSET_BXPLHwKy = "BXPLICSET_BXPLHwKy";
			public const string BXPLICSET_BXPLInID = "BXPLICSET_BXPLInID";
			public const string BXPLICSET_BXPLStm = "BXPLICSET_BXPLStm";
			public const string BXPLICSET_BXPLTyp = "BXPLICSET_BXPLTyp";
			public const string BXPLICSET_BXPModTk = "BXPLICSET_BXPModTk";
			public const string BXPLICSET_BXPNumEm = "BXPLICSET_BXPNumEm";
			public const string BXPLICSET_BXPNumTe = "BXPLICSET_BXPNumTe";
			public const string BXPLICSET_BXPNumUs = "BXPLICSET_BXPNumUs";
			public const string BXPLICSET_BXPRowVr = "BXPLICSET_BXPRowVr";
			public const string BXPLICSET_BXPRowVr_C = "BXPLICSET_BXPRowVr_C";
			public const string BXPLICSET_BXPSig = "BXPLICSET_BXPSig";
			public const string BXPLICSET_BXPSkeyF = "BXPLICSET_BXPSkeyF";
			public const string BXPLICSET_BXPStDt = "BXPLICSET_BXPStDt";
			public const string BXPLICSET_BXPValEr = "BXPLICSET_BXPValEr";
			public const string BXPLICSET_BXPVersn = "BXPLICSET_BXPVersn";
			public const string BXPLICSET_Code = "BXPLICSET_Code";
			public const string BXPLICSET_Name = "BXPLICSET_Name";
			public const string BXPLICTER = "BXPLICTER";
			public const string BXPLICTER_BXPComm = "BXPLICTER_BXPComm";
			public const string BXPLICTER_BXPIPAdd = "BXPLICTER_BXPIPAdd";
			public const string BXPLICTER_BXPRowVr = "BXPLICTER_BXPRowVr";
			public const string BXPLICTER_BXPRowVr_C = "BXPLICTER_BXPRowVr_C";
			public const string BXPLICTER_Code = "BXPLICTER_Code";
			public const string BXPLICTER_Name = "BXPLICTER_Name";
			public const string BXPLOG = "BXPLOG";
			public const string BXPLOG_BXPAONam = "BXPLOG_BXPAONam";
			public const string BXPLOG_BXPAOVer = "BXPLOG_BXPAOVer";
			public const string BXPLOG_BXPDate = "BXPLOG_BXPDate";
			public const string BXPLOG_BXPDev = "BXPLOG_BXPDev";
			public const string BXPLOG_BXPDocEn = "BXPLOG_BXPDocEn";
			public const string BXPLOG_BXPDocNm = "BXPLOG_BXPDocNm";
			public const string BXPLOG_BXPDocTy = "BXPLOG_BXPDocTy";
			public const string BXPLOG_BXPItmCd = "BXPLOG_BXPItmCd";
			public const string BXPLOG_BXPLnNum = "BXPLOG_BXPLnNum";
			public const string BXPLOG_BXPMilSc = "BXPLOG_BXPMilSc";
			public const string BXPLOG_BXPMsg = "BXPLOG_BXPMsg";
			public const string BXPLOG_BXPOptID = "BXPLOG_BXPOptID";
			public const string BXPLOG_BXPPars = "BXPLOG_BXPPars";
			public const string BXPLOG_BXPPrice = "BXPLOG_BXPPrice";
			public const string BXPLOG_BXPQty = "BXPLOG_BXPQty";
			public const string BXPLOG_BXPRes = "BXPLOG_BXPRes";
			public const string BXPLOG_BXPRowVr = "BXPLOG_BXPRowVr";
			public const string BXPLOG_BXPRowVr_C = "BXPLOG_BXPRowVr_C";
			public const string BXPLOG_BXPSec = "BXPLOG_BXPSec";
			public const string BXPLOG_BXPStack = "BXPLOG_BXPStack";
			public const string BXPLOG_BXPTime = "BXPLOG_BXPTime";
			public const string BXPLOG_BXPType = "BXPLOG_BXPType";
			public const string BXPLOG_BXPUsrNm = "BXPLOG_BXPUsrNm";
			public const string BXPLOG_Code = "BXPLOG_Code";
			public const string BXPLOG_Name = "BXPLOG_Name";
			public const string BXPREPORT = "BXPREPORT";
			public const string BXPREPORT_BXPFILE = "BXPREPORT_BXPFILE";
			public const string BXPREPORT_BXPPrnNm = "BXPREPORT_BXPPrnNm";
			public const string BXPREPORT_BXPRowVr = "BXPREPORT_BXPRowVr";
			public const string BXPREPORT_BXPRowVr_C = "BXPREPORT_BXPRowVr_C";
			public const string BXPREPORT_BXPRPTCD = "BXPREPORT_BXPRPTCD";
			public const string BXPREPORT_Code = "BXPREPORT_Code";
			public const string BXPREPORT_Name = "BXPREPORT_Name";
			public const string BXPRPTPF = "BXPRPTPF";
			public const string BXPRPTPF_BXPLayCd = "BXPRPTPF_BXPLayCd";
			public const string BXPRPTPF_BXPRowVr = "BXPRPTPF_BXPRowVr";
			public const string BXPRPTPF_BXPRowVr_C = "BXPRPTPF_BXPRowVr_C";
			public const string BXPRPTPF_BXPRptCd = "BXPRPTPF_BXPRptCd";
			public const string BXPRPTPF_BXPUsrID = "BXPRPTPF_BXPUsrID";
			public const string BXPRPTPF_Code = "BXPRPTPF_Code";
			public const string BXPRPTPF_Name = "BXPRPTPF_Name";
			public const string BXPRPTTP = "BXPRPTTP";
			public const string BXPRPTTP_BXPRowVr = "BXPRPTTP_BXPRowVr";
			public const string BXPRPTTP_BXPRowVr_C = "BXPRPTTP_BXPRowVr_C";
			public const string BXPRPTTP_Code = "BXPRPTTP_Code";
			public const string BXPRPTTP_Name = "BXPRPTTP_Name";
			public const string BXPSEQUENCE = "BXPSEQUENCE";
			public const string BXPSEQUENCE_BXPLstNm = "BXPSEQUENCE_BXPLstNm";
			public const string BXPSEQUENCE_BXPLtNmH = "BXPSEQUENCE_BXPLtNmH";
			public const string BXPSEQUENCE_BXPRowVr = "BXPSEQUENCE_BXPRowVr";
			public const string BXPSEQUENCE_BXPRowVr_C = "BXPSEQUENCE_BXPRowVr_C";
			public const string BXPSEQUENCE_Code = "BXPSEQUENCE_Code";
			public const string BXPSEQUENCE_Name = "BXPSEQUENCE_Name";
			public const string BXPSYNCOBJC = "BXPSYNCOBJC";
			public const string BXPSYNCOBJC_BXPAddOn = "BXPSYNCOBJC_BXPAddOn";
			public const string BXPSYNCOBJC_BXPOType = "BXPSYNCOBJC_BXPOType";
			public const string BXPSYNCOBJC_BXPRowVr = "BXPSYNCOBJC_BXPRowVr";
			public const string BXPSYNCOBJC_BXPRowVr_C = "BXPSYNCOBJC_BXPRowVr_C";
			public const string BXPSYNCOBJC_Code = "BXPSYNCOBJC_Code";
			public const string BXPSYNCOBJC_Name = "BXPSYNCOBJC_Name";
			public const string BXPSYNCOBJCO = "BXPSYNCOBJCO";
			public const string BXPSYNCOBJCO_BXPOpt = "BXPSYNCOBJCO_BXPOpt";
			public const string BXPSYNCOBJCO_BXPRowVr = "BXPSYNCOBJCO_BXPRowVr";
			public const string BXPSYNCOBJCO_BXPRowVr_C = "BXPSYNCOBJCO_BXPRowVr_C";
			public const string BXPSYNCOBJCO_BXPValue = "BXPSYNCOBJCO_BXPValue";
			public const string BXPSYNCOBJCO_Code = "BXPSYNCOBJCO_Code";
			public const string BXPSYNCOBJCO_Name = "BXPSYNCOBJCO_Name";
			public const string BXPSYNCQ = "BXPSYNCQ";
			public const string BXPSYNCQ_BXPAddOn = "BXPSYNCQ_BXPAddOn";
			public const string BXPSYNCQ_BXPCDate = "BXPSYNCQ_BXPCDate";
			public const string BXPSYNCQ_BXPCTime = "BXPSYNCQ_BXPCTime";
			public const string BXPSYNCQ_BXPErrMs = "BXPSYNCQ_BXPErrMs";
			public const string BXPSYNCQ_BXPKCol = "BXPSYNCQ_BXPKCol";
			public const string BXPSYNCQ_BXPKVal = "BXPSYNCQ_BXPKVal";
			public const string BXPSYNCQ_BXPMDate = "BXPSYNCQ_BXPMDate";
			public const string BXPSYNCQ_BXPMTime = "BXPSYNCQ_BXPMTime";
			public const string BXPSYNCQ_BXPOType = "BXPSYNCQ_BXPOType";
			public const string BXPSYNCQ_BXPPrcsd = "BXPSYNCQ_BXPPrcsd";
			public const string BXPSYNCQ_BXPPStat = "BXPSYNCQ_BXPPStat";
			public const string BXPSYNCQ_BXPRData = "BXPSYNCQ_BXPRData";
			public const string BXPSYNCQ_BXPRowVr = "BXPSYNCQ_BXPRowVr";
			public const string BXPSYNCQ_BXPRowVr_C = "BXPSYNCQ_BXPRowVr_C";
			public const string BXPSYNCQ_BXPTType = "BXPSYNCQ_BXPTType";
			public const string BXPSYNCQ_Code = "BXPSYNCQ_Code";
			public const string BXPSYNCQ_Name = "BXPSYNCQ_Name";
			public const string BXPTCCONF = "BXPTCCONF";
			public const string BXPTCCONF_BXPCCode = "BXPTCCONF_BXPCCode";
			public const string BXPTCCONF_BXPDefV = "BXPTCCONF_BXPDefV";
			public const string BXPTCCONF_BXPDesc = "BXPTCCONF_BXPDesc";
			public const string BXPTCCONF_BXPLDesc = "BXPTCCONF_BXPLDesc";
			public const string BXPTCCONF_BXPMod = "BXPTCCONF_BXPMod";
			public const string BXPTCCONF_BXPOFUS = "BXPTCCONF_BXPOFUS";
			public const string BXPTCCONF_BXPRowVr = "BXPTCCONF_BXPRowVr";
			public const string BXPTCCONF_BXPRowVr_C = "BXPTCCONF_BXPRowVr_C";
			public const string BXPTCCONF_BXPSMod = "BXPTCCONF_BXPSMod";
			public const string BXPTCCONF_BXPUEdit = "BXPTCCONF_BXPUEdit";
			public const string BXPTCCONF_BXPValue = "BXPTCCONF_BXPValue";
			public const string BXPTCCONF_BXPVType = "BXPTCCONF_BXPVType";
			public const string BXPTCCONF_BXPVVAL = "BXPTCCONF_BXPVVAL";
			public const string BXPTCCONF_Code = "BXPTCCONF_Code";
			public const string BXPTCCONF_Name = "BXPTCCONF_Name";
			public const string BXPTRANCUST = "BXPTRANCUST";
			public const string BXPTRANCUST_BXPAddOn = "BXPTRANCUST_BXPAddOn";
			public const string BXPTRANCUST_BXPComm = "BXPTRANCUST_BXPComm";
			public const string BXPTRANCUST_BXPCust = "BXPTRANCUST_BXPCust";
			public const string BXPTRANCUST_BXPKey = "BXPTRANCUST_BXPKey";
			public const string BXPTRANCUST_BXPLang = "BXPTRANCUST_BXPLang";
			public const string BXPTRANCUST_BXPResNm = "BXPTRANCUST_BXPResNm";
			public const string BXPTRANCUST_BXPRowVr = "BXPTRANCUST_BXPRowVr";
			public const string BXPTRANCUST_BXPRowVr_C = "BXPTRANCUST_BXPRowVr_C";
			public const string BXPTRANCUST_BXPUser = "BXPTRANCUST_BXPUser";
			public const string BXPTRANCUST_BXPValue = "BXPTRANCUST_BXPValue";
			public const string BXPTRANCUST_Code = "BXPTRANCUST_Code";
			public const string BXPTRANCUST_Name = "BXPTRANCUST_Name";
			public const string BXPUSRLC = "BXPUSRLC";
			public const string BXPUSRLC_BXPEmpID = "BXPUSRLC_BXPEmpID";
			public const string BXPUSRLC_BXPLcSN = "BXPUSRLC_BXPLcSN";
			public const string BXPUSRLC_BXPRowVr = "BXPUSRLC_BXPRowVr";
			public const string BXPUSRLC_BXPRowVr_C = "BXPUSRLC_BXPRowVr_C";
			public const string BXPUSRLC_BXPTermC = "BXPUSRLC_BXPTermC";
			public const string BXPUSRLC_BXPUsrn = "BXPUSRLC_BXPUsrn";
			public const string BXPUSRLC_Code = "BXPUSRLC_Code";
			public const string BXPUSRLC_Name = "BXPUSRLC_Name";
			public const string BxYesNo_N = "BxYesNo_N";
			public const string BxYesNo_Y = "BxYesNo_Y";
			public const string CreatingBxBitmapDirectory = "CreatingBxBitmapDirectory";
			public const string CSHS = "CSHS";
			public const string CSHS_ActionT = "CSHS_ActionT";
			public const string CSHS_ByField = "CSHS_ByField";
			public const string CSHS_ColID = "CSHS_ColID";
			public const string CSHS_FieldID = "CSHS_FieldID";
			public const string CSHS_FormID = "CSHS_FormID";
			public const string CSHS_FrceRfrsh = "CSHS_FrceRfrsh";
			public const string CSHS_IndexID = "CSHS_IndexID";
			public const string CSHS_ItemID = "CSHS_ItemID";
			public const string CSHS_QueryId = "CSHS_QueryId";
			public const string CSHS_Refresh = "CSHS_Refresh";
			public const string CUVV = "CUVV";
			public const string CUVV_IndexID = "CUVV_IndexID";
			public const string CUVV_LineNum = "CUVV_LineNum";
			public const string CUVV_Value = "CUVV_Value";
			public const string MLT1 = "MLT1";
			public const string MLT1_LangCode = "MLT1_LangCode";
			public const string MLT1_TranEntry = "MLT1_TranEntry";
			public const string MLT1_Trans = "MLT1_Trans";
			public const string OLNG = "OLNG";
			public const string OLNG_Code = "OLNG_Code";
			public const string OLNG_DataSource = "OLNG_DataSource";
			public const string OLNG_Name = "OLNG_Name";
			public const string OLNG_ShortName = "OLNG_ShortName";
			public const string OLNG_SysLang = "OLNG_SysLang";
			public const string OLNG_UserSign = "OLNG_UserSign";
			public const string OMLT = "OMLT";
			public const string OMLT_DataSource = "OMLT_DataSource";
			public const string OMLT_FieldAlias = "OMLT_FieldAlias";
			public const string OMLT_PK = "OMLT_PK";
			public const string OMLT_TableName = "OMLT_TableName";
			public const string OMLT_TranEntry = "OMLT_TranEntry";
			public const string OMLT_UserSign = "OMLT_UserSign";
			public const string OUSR = "OUSR";
			public const string OUSR_INTERNAL_K = "OUSR_INTERNAL_K";
			public const string OUSR_SUPERUSER = "OUSR_SUPERUSER";
			public const string OUSR_U_NAME = "OUSR_U_NAME";
			public const string OUSR_USER_CODE = "OUSR_USER_CODE";
			public const string SBOImagePathNotExists = "SBOImagePathNotExists";
			public const string SBOImagePathNotValid = "SBOImagePathNotValid";
			public const string USR3 = "USR3";
			public const string USR3_PermId = "USR3_PermId";
			public const string USR3_Permission = "USR3_Permission";
			public const string USR3_UserLink = "USR3_UserLink";
			public const string VVBoolFilter_B = "VVBoolFilter_B";
			public const string VVBoolFilter_N = "VVBoolFilter_N";
			public const string VVBoolFilter_Y = "VVBoolFilter_Y";
			public const string VVConfigurationValueTypes_1 = "VVConfigurationValueTypes_1";
			public const string VVConfigurationValueTypes_2 = "VVConfigurationValueTypes_2";
			public const string VVConfigurationValueTypes_3 = "VVConfigurationValueTypes_3";
			public const string VVConfigurationValueTypes_4 = "VVConfigurationValueTypes_4";
			public const string VVConfigurationValueTypes_5 = "VVConfigurationValueTypes_5";
			public const string VVConfigurationValueTypes_6 = "VVConfigurationValueTypes_6";
			public const string VVConfigurationValueTypes_7 = "VVConfigurationValueTypes_7";
			public const string VVConfigurationValueTypes_8 = "VVConfigurationValueTypes_8";
			public const string VVConfigurationValueTypes_9 = "VVConfigurationValueTypes_9";
			public const string VVConfigurationValueTypes_A = "VVConfigurationValueTypes_A";
			public const string VVCustomFieldDisplayTypes_0 = "VVCustomFieldDisplayTypes_0";
			public const string VVCustomFieldDisplayTypes_1 = "VVCustomFieldDisplayTypes_1";
			public const string VVCustomFieldDisplayTypes_2 = "VVCustomFieldDisplayTypes_2";
			public const string VVCustomFieldDisplayTypes_3 = "VVCustomFieldDisplayTypes_3";
			public const string VVCustomFieldDisplayTypes_4 = "VVCustomFieldDisplayTypes_4";
			public const string VVCustomFieldDisplayTypes_5 = "VVCustomFieldDisplayTypes_5";
			public const string VVCustomFieldDisplayTypes_6 = "VVCustomFieldDisplayTypes_6";
			public const string VVCustomFieldDisplayTypes_7 = "VVCustomFieldDisplayTypes_7";
			public const string VVCustomFieldTypes_0 = "VVCustomFieldTypes_0";
			public const string VVCustomFieldTypes_1 = "VVCustomFieldTypes_1";
			public const string VVCustomFieldTypes_10 = "VVCustomFieldTypes_10";
			public const string VVCustomFieldTypes_11 = "VVCustomFieldTypes_11";
			public const string VVCustomFieldTypes_12 = "VVCustomFieldTypes_12";
			public const string VVCustomFieldTypes_13 = "VVCustomFieldTypes_13";
			public const string VVCustomFieldTypes_2 = "VVCustomFieldTypes_2";
			public const string VVCustomFieldTypes_3 = "VVCustomFieldTypes_3";
			public const string VVCustomFieldTypes_4 = "VVCustomFieldTypes_4";
			public const string VVCustomFieldTypes_5 = "VVCustomFieldTypes_5";
			public const string VVCustomFieldTypes_6 = "VVCustomFieldTypes_6";
			public const string VVCustomFieldTypes_7 = "VVCustomFieldTypes_7";
			public const string VVCustomFieldTypes_8 = "VVCustomFieldTypes_8";
			public const string VVCustomFieldTypes_9 = "VVCustomFieldTypes_9";
			public const string VVCustomSortingModes_A = "VVCustomSortingModes_A";
			public const string VVCustomSortingModes_D = "VVCustomSortingModes_D";
			public const string VVFormattedSearchActionType_0 = "VVFormattedSearchActionType_0";
			public const string VVFormattedSearchActionType_1 = "VVFormattedSearchActionType_1";
			public const string VVFormattedSearchActionType_2 = "VVFormattedSearchActionType_2";
			public const string VVLogLevelSettings_1 = "VVLogLevelSettings_1";
			public const string VVLogLevelSettings_2 = "VVLogLevelSettings_2";
			public const string VVLogLevelSettings_3 = "VVLogLevelSettings_3";
			public const string VVLogLevelSettings_4 = "VVLogLevelSettings_4";
			public const string VVLogType_D = "VVLogType_D";
			public const string VVLogType_N = "VVLogType_N";
			public const string VVLogType_T = "VVLogType_T";
			public const string VVLogType_W = "VVLogType_W";
			public const string VVMessageType_D = "VVMessageType_D";
			public const string VVMessageType_I = "VVMessageType_I";
			public const string VVMessageType_N = "VVMessageType_N";
			public const string VVMessageType_U = "VVMessageType_U";
			public const string VVPermission_F = "VVPermission_F";
			public const string VVPermission_N = "VVPermission_N";
			public const string VVPermission_R = "VVPermission_R";
			public const string VVPermission_U = "VVPermission_U";
			public const string VVPermission_V = "VVPermission_V";
			public const string VVSyncProcessState_D = "VVSyncProcessState_D";
			public const string VVSyncProcessState_E = "VVSyncProcessState_E";
			public const string VVSyncProcessState_N = "VVSyncProcessState_N";
			public const string VVSyncProcessState_S = "VVSyncProcessState_S";
			
			public ResourceNames() {
			}
		}	
	}
}

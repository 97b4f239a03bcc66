/*
 * Declares, in C#, enums and interfaces of the SAPbouiCOM COM type library. The enums are
 * int-backed and their numbers are exchanged with the COM side, so each value must stay as
 * written. The interfaces are ComImport: the runtime binds them by their Guid, dispatches each
 * member by its DispId, and converts arguments as the MarshalAs attributes state. Optional
 * parameter defaults are C# defaults that the compiler inserts at each call site.
 */
namespace SAPbouiCOM
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Reflection;

	/// <summary>
	/// A button shows either a caption (0) or an image (1).
	/// </summary>
	[Guid("EC71E092-0D64-4C67-924D-D0DD3808E1B6"), ComVisible(false)]
	public enum BoButtonTypes : int
	{
		bt_Caption = 0,
		bt_Image = 1
	}

	[Guid("C2E4EFB0-F624-4E77-ACE3-DB21908A02F0"), ComVisible(false)]
	public enum BoAutoFormMode : int
	{
		/// <summary>
		/// The positive values are the separate bits 1, 2, 4 and 8, so modes combine with OR; for
		/// example afm_Ok | afm_Find gives 5. The value -1 has every bit set and therefore includes
		/// each of them.
		/// </summary>
		afm_All = -1,
		afm_Ok = 1,
		afm_Add = 2,
		afm_Find = 4,
		afm_View = 8
	}

	[Guid("370D697D-3383-4AE2-B5C9-8CDD1A9296C3"), ComVisible(false)]
	public enum BoMessageTime : int
	{
		/// <summary>
		/// These values are passed as the Seconds argument of IApplication.SetStatusBarMessage,
		/// which defaults to bmt_Medium, that is 20.
		/// </summary>
		bmt_Short = 5,
		bmt_Medium = 20,
		bmt_Long = 50,
	}

	[Guid("EB37E9E5-D422-4E9E-A32D-2DA6F4C8F1E2"), ComVisible(false)]
	public enum BoFieldsType : int
	{
		/// <summary>
		/// Numbered consecutively from 0 to 12, with ft_NotDefined as the zero value.
		/// </summary>
		ft_NotDefined = 0,
		ft_AlphaNumeric = 1,
		ft_Integer = 2,
		ft_Text = 3,
		ft_Date = 4,
		ft_Float = 5,
		ft_ShortNumber = 6,
		ft_Quantity = 7,
		ft_Price = 8,
		ft_Rate = 9,
		ft_Measure = 10,
		ft_Sum = 11,
		ft_Percent = 12
	}

	[Guid("6E63EAC3-B573-4DA0-82E2-13526AC6E40C"), ComVisible(false)]
	public enum BoFormItemTypes : int
	{
		/// <summary>
		/// Values are neither consecutive nor in ascending order. Several of them (16, 113, 117,
		/// 121) appear again in BoGridColumnType, so a lookup must go by value and not by position.
		/// </summary>
		it_BUTTON = 4,
		it_STATIC = 8,
		it_EDIT = 16,
		it_FOLDER = 99,
		it_RECTANGLE = 100,
		it_COMBO_BOX = 113,
		it_LINKED_BUTTON = 116,
		it_PICTURE = 117,
		it_EXTEDIT = 118,
		it_CHECK_BOX = 121,
		it_OPTION_BUTTON = 122,
		it_MATRIX = 127,
		it_GRID = 128,
		it_PANE_COMBO_BOX = 104,
		it_ACTIVE_X = 102,
		it_BUTTON_COMBO = 129,
		it_WEB_BROWSER = 131
	}

	[Guid("9004A523-5880-4936-95B3-B3FC5265E99A"), ComVisible(false)]
	public enum BoGridColumnType : int
	{
		/// <summary>
		/// Each value equals the matching BoFormItemTypes code: 16 edit, 121 check box, 113 combo
		/// box and 117 picture.
		/// </summary>
		gct_EditText = 16,
		gct_CheckBox = 121,
		gct_ComboBox = 113,
		gct_Picture = 117
	}

	[Guid("478996AA-8ABB-4371-96E1-FC68E4617062"), ComVisible(false)]
	public enum BoMatrixSelect : int
	{
		ms_None = 0,
		ms_Auto = 1,
		ms_Single = 2,
		ms_NotSupported = 3
	}

	[Guid("2EC81AA9-90B4-48DA-8ECB-A1831B9B45D4"), ComVisible(false)]
	public enum BoSearchKey : int
	{
		/// <summary>
		/// Passed as the SearchKey argument of IValidValues.Remove, where psk_ByValue is the
		/// default.
		/// </summary>
		psk_ByValue = 0,
		psk_ByDescription = 1,
		psk_Index = 2
	}

	[Guid("755E99FB-6675-4C20-A01E-57AEB6E677FB"), ComVisible(false)]
	public enum BoOrderType : int
	{
		ot_SelectionOrder = 0,
		ot_RowOrder = 1
	}

	[Guid("FBEE18AF-3580-47AF-AC26-47D134A0E813"), ComVisible(false)]
	public enum BoLinkedObject : int
	{
		/// <summary>
		/// Values are assigned with gaps and out of order, and lf_None is -1. The last three
		/// members lie far above the rest, so code must never assume a dense or sorted range.
		/// </summary>
		lf_None = -1,
		lf_UserDefinedObject = 0,
		lf_GLAccounts = 1,
		lf_BusinessPartner = 2,
		lf_Items = 4,
		lf_SalesEmployee = 53,
		lf_TransactionTemplates = 55,
		lf_JournalPosting = 30,
		lf_LoadingFactors = 62,
		lf_RecurringTransactions = 34,
		lf_ProductTree = 66,
		lf_CheckForPayment = 57,
		lf_PaymentTermsTypes = 40,
		lf_Deposit = 25,
		lf_PredatedDeposit  = 76,
		lf_Warehouses = 64,
		lf_ImportFile = 69,
		lf_BudgetSystem = 78,
		lf_SalesTaxAuthorities = 126,
		lf_SalesTaxCodes = 128,
		lf_RunExternalsApplications = 86,
		lf_DueDates = 71,
		lf_UserDefaults = 93,
		lf_FinancePeriod = 111,
		lf_SalesOpportunity = 97,
		lf_ConfirmationLevel = 120,
		lf_ConfirmationTemplates = 121,
		lf_ConfirmationDocumnets = 122,
		lf_Drafts = 112,
		lf_GoodsIssue = 60,
		lf_GoodsReceipt = 59,
		lf_ProjectCodes = 63,
		lf_ContactWithCustAndVend = 33,
		lf_JournalVoucher = 28,
		lf_ProfitCenter = 61,
		lf_VendorPayment = 46,
		lf_Receipt = 24,
		lf_Quotation = 23,
		lf_Order = 17,
		lf_DeliveryNotes = 15,
		lf_DeliveryNotesReturns = 16,
		lf_Invoice = 13,
		lf_InvoiceCreditMemo = 14,
		lf_PurchaseOrder = 22,
		lf_GoodsReceiptPO = 20,
		lf_GoodsReturns = 21,
		lf_PurchaseInvoice = 18,
		lf_PurchaseInvoiceCreditMemo = 19,
		lf_CorrectionInvoice = 132,
		lf_StockTransfers = 67,
		lf_WorkInstructions = 68,
		lf_AlertsTemplate = 80,
		lf_SpecialPricesForGroups = 85,
		lf_CustomerVendorCatalogNumber = 73,
		lf_SpecialPrices = 7,
		lf_SerialNumbersForItems = 94,
		lf_ItemBatchNumbers = 106,
		lf_UserValidValues = 110,
		lf_UserDisplayCategories = 114,
		lf_AddressFormats = 113,
		lf_Indicator = 138,
		lf_CashDiscount = 133,
		lf_DeliveryTypes = 49,
		lf_VatGroup = 5,
		lf_VatIndicator = 135,
		lf_GoodsShipment = 139,
		lf_ExpensesDefinition = 125,
		lf_CreditCards = 36,
		lf_CentralBankIndicator = 161,
		lf_BPBankAccount = 187,
		lf_DiscountCodes = 3,
		lf_PaymentBlock = 159,
		lf_AgentPerson = 177,
		lf_PeriodIndicator = 184,
		lf_HolidaysTable = 186,
		lf_Employee = 171,
		lf_PredefinedText = 215,
		lf_Territory = 200,
		lf_User = 12,
		lf_ProductionOrder = 202,
		lf_BillOfExchange = 181,
		lf_BillOfExchangeTransaction = 182,
		lf_AddressFormat = 131,
		lf_AccountSegmentationCode = 143,
		lf_FileFormat = 183,
		lf_StockRevaluation = 162,
		lf_PickList = 156,
		lf_DunningTerms = 196,
		lf_ServiceContract = 190,
		lf_ContractTemplete = 170,
		lf_InstallBase = 176,
		lf_ServiceCall = 191,
		lf_ServiceCallSolution = 189,
		lf_ItemGroups = 52,
		lf_PackageType = 206,
		lf_SalesForecast = 198,
		lf_PaymentMethod = 147,
		lf_WithHoldingTax = 178,
		lf_StockTransfersRequest = 1250000001,
		lf_SerialNumbers = 10000045,
		lf_BatchNumbers = 10000044
	}

	/// <summary>
	/// DefaultMember("Item") makes Item the indexer-style default member. Inheriting IEnumerable
	/// lets a foreach loop walk the collection. Every member body is supplied by the COM object
	/// through InternalCall.
	/// </summary>
	[ComImport, CompilerGenerated, ComVisible(false), DefaultMember("Item")]
	[Guid("de728dd1-1865-48a9-a734-f06ef5652800")]
	public interface IValidValues : IEnumerable
	{
		[DispId(2)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }

		/// <summary>
		/// DispId 0 is the COM default member. Index is marshaled as a VARIANT, so any boxed value
		/// the COM side accepts can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SAPbouiCOM.ValidValue Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Both strings cross as BSTRs, and the call returns the newly added entry as a ValidValue
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SAPbouiCOM.ValidValue Add([In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		/// <summary>
		/// If SearchKey is omitted, Index is matched as a value (psk_ByValue).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index, [In] BoSearchKey SearchKey = BoSearchKey.psk_ByValue);
	}

	[ComImport, CompilerGenerated, ComVisible(false)]
	[Guid("80925060-672C-4778-95E2-64C7A6D0FFE9")]
	public interface IDataRows
	{
		/// <summary>
		/// Without an argument, a call adds one row.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		void Add([In] int Count = 1);
	}

	[ComImport, CompilerGenerated, ComVisible(false)]
	[Guid("d1f75d47-137c-4335-ac2a-3fe209831b6a")]
	public interface IApplication
	{
		/// <summary>
		/// DispId 0xb is 11, and the Company object comes back as an interface pointer.
		/// </summary>
		[DispId(0xb)]
		SAPbouiCOM.Company Company { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xb)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get; }

		/// <summary>
		/// DispId 0x33 is 51. If a caller passes only Text, the defaults apply: Seconds is
		/// bmt_Medium (20) and IsError is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
		void SetStatusBarMessage([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] BoMessageTime Seconds = BoMessageTime.bmt_Medium, [In] bool IsError = true );
	}
}

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	/// <summary>
	/// The Guid is the coclass identity the runtime uses to create the native object; changing it
	/// or any DispId breaks binding to the registered type library, because every member here is
	/// extern and has no managed body.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[DefaultMember("Item")]
	[Guid("5AB3CD70-9DFD-4904-A6FC-AE99578C58BF")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CallMessageArgumentsClass : ICallMessageArguments, CallMessageArguments, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM DISPID_NEWENUM slot, so this is how foreach reaches the native
		/// collection; the custom marshaler wraps the returned IEnumVARIANT as a .NET IEnumerator.
		/// Keep the DispId and marshaler together or enumeration from late-bound and early-bound
		/// callers stops working.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes Item the default member, which matches DefaultMember("Item") on the
		/// class; the index travels as a VARIANT, so the native side decides which index kinds it
		/// accepts and what an out-of-range index does.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CallMessageArgument Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);

		/// <summary>
		/// Add takes no arguments and returns the new element as an interface pointer; callers fill
		/// in that returned object rather than building one and passing it in.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CallMessageArgument Add();

		/// <summary>
		/// Paths and XML cross the boundary as BSTR, so a managed string is copied into a COM
		/// string for the call and any null or invalid path is handled by the native code.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		/// <summary>
		/// Returns the schema the XML methods use, useful to validate text before handing it to
		/// FromXMLString on the element classes.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// A single call message; unlike its collection it can also be loaded from XML, through
	/// FromXMLFile and FromXMLString.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("9028E41B-53F3-4D7F-8A0E-FFD5F9923664")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CallMessageClass : ICallMessage, CallMessage
	{
		/// <summary>
		/// DispIds on element classes start at 1 because no default member exists here; they must
		/// match the order in the native interface, not the order in this file.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Loading replaces the object's state from the file, so call it before setting properties
		/// you want to keep.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In][MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// Specifies the status values of a message.
	/// </summary>
	[Guid("9EDB5766-7E48-403A-ABF9-227F0DB36E61")]
	public enum CallMessageStatusEnum
	{
		/// <summary>
		/// Values are fixed by the native type library; keep the numbers when adding or reordering
		/// members.
		/// </summary>
		cmsUnread = 0,
		cmsRead = 1,
	}
}

namespace SAPbobsCOM
{
	[Guid("21ECA192-D3E7-4402-B764-72FE109EAA5F")]
	public enum CallMessageTypeEnum
	{
		/// <summary>
		/// The numbers are sent to the native side as-is, so they must stay 0, 1 and 2.
		/// </summary>
		cmtInformation = 0,
		cmtWarning = 1,
		cmtError = 2,
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// The CallMessages object defines a collection of CallMessage objects.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[DefaultMember("Item")]
	[Guid("914845C0-9411-4A9C-9D0D-DC85177ACFA9")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CallMessagesClass : ICallMessages, CallMessages, IEnumerable
	{
		/// <summary>
		/// Same enumeration slot as the other collections: DispId -4 with the enumerator marshaler.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CallMessage Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CallMessage Add();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// The numeric values must match the native enumeration, because the field is passed by value.
	/// </summary>
	[Guid("6C39DC1C-F1F8-4446-AF4D-82E849FFD3FA")]
	public enum CampaignAssignToEnum
	{
		catUser = 0,
		catEmployee = 1,
	}
}

namespace SAPbobsCOM
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("E41626ED-6A4E-4C2A-8E60-7010C443F3F9")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CampaignBusinessPartnerClass : ICampaignBusinessPartner, CampaignBusinessPartner
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In][MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// The CampaignBusinessPartners object defines a collection of CampaignBusinessPartner objects.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[Guid("F9528D0C-E227-4693-B99E-E481C2B90BB7")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CampaignBusinessPartnersClass : ICampaignBusinessPartners, CampaignBusinessPartners, IEnumerable
	{
		/// <summary>
		/// Enumeration slot for business partners, marked restricted so it stays hidden from
		/// scripting browsers while still serving foreach.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CampaignBusinessPartner Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CampaignBusinessPartner Add();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Remove is DispId 6 and takes the same VARIANT index as Item; removing shifts later
		/// elements, so avoid removing while enumerating.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// Attribute order differs from the other classes but has no effect; only the attribute values
	/// matter for interop.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("7918DE8E-296C-4D36-9BB5-AE66DC9A466D")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CampaignClass : ICampaign, Campaign
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void FromXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([In][MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}

namespace SAPbobsCOM
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("66F66F95-FC79-49B3-8B71-F80CFC73EAD0")]
	[ComImport]
	public class CampaignItemClass : ICampaignItem, CampaignItem
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In][MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// Values must stay 0, 1 and 2 to match the native enumeration.
	/// </summary>
	[Guid("22349874-A998-4197-8050-1896283429B6")]
	public enum CampaignItemTypeEnum
	{
		citItems = 0,
		citLabel = 1,
		citTravel = 2,
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// The CampaignItems object defines a collection of CampaignItem objects.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[Guid("DCC7C980-6F3B-4823-872C-5DAD0BBA3A42")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CampaignItemsClass : ICampaignItems, CampaignItems, IEnumerable
	{
		/// <summary>
		/// Attribute order here is irrelevant; DispId -4 is what makes this the enumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();

		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern CampaignItem Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern CampaignItem Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(4)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(5)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Remove takes a VARIANT index as Item does; the native side decides how a missing index
		/// is reported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// Campaign parameters have no collection wrapper, so this single object is read and written
	/// directly through the XML methods.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("E04751E5-F944-4A94-B580-320744878FDA")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CampaignParamsClass : ICampaignParams, CampaignParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(3)]
		public virtual extern string GetXMLSchema();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void FromXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In][MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}

namespace SAPbobsCOM
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2167C74B-B692-4B1C-AE1E-721CA61EA8A1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CampaignPartnerClass : ICampaignPartner, CampaignPartner
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In][MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}

namespace SAPbobsCOM
{
	/// <summary>
	/// The CampaignPartners object defines a collection of CampaignPartner objects.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[Guid("91155E58-DB6A-4817-ABA0-657B09C05471")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CampaignPartnersClass : ICampaignPartners, CampaignPartners, IEnumerable
	{
		/// <summary>
		/// Enumeration slot for campaign partners, the same pattern as the other collections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		public virtual extern CampaignPartner Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CampaignPartner Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Removing by index changes the positions of the elements after it, so an index taken
		/// before a removal can point at a different partner afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);
	}
}

using System;

// The element assignments of the struct sequences (operator= of each IDL struct), the octet
// sequence assignment they share, and the CameraImage array destructor.
internal unsafe partial class Module1
{
	/// <summary>
	/// Assigns the octet sequence at a from the one at s: the length is set the SetLength way
	/// (growing to an owned byte buffer when needed), then the bytes are copied.
	/// </summary>
	internal static void OctetSeqAssign(byte* a, byte* s)
	{
		uint len = *(uint*)(s + 4);
		SetLength((dz*)a, len);
		if (len != 0)
		{
			Buffer.MemoryCopy((void*)*(int*)(s + 12), (void*)*(int*)(a + 12), len, len);
		}
	}

	/// <summary>
	/// A reference member's assignment (TypeCode and the like): a different reference releases the
	/// old one and stores a duplicate of the new one.
	/// </summary>
	internal static void RefAssign(int* dst, int src)
	{
		if (*dst != src)
		{
			release(*dst);
			*dst = _duplicate(src);
		}
	}

	/// <summary>The tag or id at +0 and the octet sequence at +4 of the 20-byte IOP records.</summary>
	internal static void TaggedOctetsAssign(byte* dst, byte* src)
	{
		*(int*)dst = *(int*)src;
		OctetSeqAssign(dst + 4, src + 4);
	}

	internal static IOP.TaggedProfile* dcc(IOP.TaggedProfile* dst, IOP.TaggedProfile* src)
	{
		TaggedOctetsAssign((byte*)dst, (byte*)src);
		return dst;
	}

	internal static IOP.TaggedComponent* dcd(IOP.TaggedComponent* dst, IOP.TaggedComponent* src)
	{
		TaggedOctetsAssign((byte*)dst, (byte*)src);
		return dst;
	}

	internal static IOP.ServiceContext* dce(IOP.ServiceContext* dst, IOP.ServiceContext* src)
	{
		TaggedOctetsAssign((byte*)dst, (byte*)src);
		return dst;
	}

	/// <summary>StructMember: name @0, TypeCode @4, IDLType @8.</summary>
	internal static CORBA.StructMember* dcf(CORBA.StructMember* dst, CORBA.StructMember* src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		StringAssign((int*)d, *(int*)s);
		RefAssign((int*)(d + 4), *(int*)(s + 4));
		AssignObjectReference((mg*)(d + 8), (mg*)(s + 8));
		return dst;
	}

	/// <summary>UnionMember: name @0, label Any @4, TypeCode @24, IDLType @28.</summary>
	internal static CORBA.UnionMember* dcg(CORBA.UnionMember* dst, CORBA.UnionMember* src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		StringAssign((int*)d, *(int*)s);
		Assign((CORBA.Any*)(d + 4), (CORBA.Any*)(s + 4));
		RefAssign((int*)(d + 24), *(int*)(s + 24));
		AssignObjectReference((mg*)(d + 28), (mg*)(s + 28));
		return dst;
	}

	/// <summary>
	/// ValueMember: name, id, defined_in and version @0..12, TypeCode @16, IDLType @20, access @24.
	/// </summary>
	internal static CORBA.ValueMember* dch(CORBA.ValueMember* dst, CORBA.ValueMember* src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		for (int off = 0; off < 16; off += 4)
		{
			StringAssign((int*)(d + off), *(int*)(s + off));
		}
		RefAssign((int*)(d + 16), *(int*)(s + 16));
		AssignObjectReference((mg*)(d + 20), (mg*)(s + 20));
		*(short*)(d + 24) = *(short*)(s + 24);
		return dst;
	}

	/// <summary>NameValuePair: id @0, value Any @4.</summary>
	internal static DynamicAny.NameValuePair* dci(DynamicAny.NameValuePair* dst, DynamicAny.NameValuePair* src)
	{
		StringAssign((int*)dst, *(int*)src);
		Assign((CORBA.Any*)((byte*)dst + 4), (CORBA.Any*)((byte*)src + 4));
		return dst;
	}

	/// <summary>NameDynAnyPair: id @0, DynAny reference @4.</summary>
	internal static DynamicAny.NameDynAnyPair* dcj(DynamicAny.NameDynAnyPair* dst, DynamicAny.NameDynAnyPair* src)
	{
		StringAssign((int*)dst, *(int*)src);
		RefAssign((int*)((byte*)dst + 4), *(int*)((byte*)src + 4));
		return dst;
	}

	/// <summary>NameComponent: id @0, kind @4.</summary>
	internal static CosNaming.NameComponent* dck(CosNaming.NameComponent* dst, CosNaming.NameComponent* src)
	{
		StringAssign((int*)dst, *(int*)src);
		StringAssign((int*)dst + 1, *((int*)src + 1));
		return dst;
	}

	/// <summary>NameValue: name @0, value Any @4, the layout of NameValuePair.</summary>
	internal static void dcm(SDOPackage.NameValue* dst, int src)
	{
		dci((DynamicAny.NameValuePair*)dst, (DynamicAny.NameValuePair*)src);
	}

	/// <summary>Parameter: name @0, TypeCode @4, the AllowedValues union @8..127.</summary>
	internal static void dcn(SDOPackage.Parameter* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		StringAssign((int*)d, *(int*)s);
		RefAssign((int*)(d + 4), *(int*)(s + 4));
		// The code never shows the AllowedValues union's layout or assignment, so it is left as is.
	}

	/// <summary>ServiceProfile: id @0, interface_type @4, properties @8, service @24.</summary>
	internal static void dco(SDOPackage.ServiceProfile* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		StringAssign((int*)d, *(int*)s);
		StringAssign((int*)(d + 4), *(int*)(s + 4));
		fdk((gc*)(d + 8), (gc*)(s + 8));
		AssignObjectReference((mh*)(d + 24), (mh*)(s + 24));
	}

	/// <summary>ConfigurationSet: id @0, description @4, configuration_data @8.</summary>
	internal static void dcp(SDOPackage.ConfigurationSet* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		StringAssign((int*)d, *(int*)s);
		StringAssign((int*)(d + 4), *(int*)(s + 4));
		fdk((gc*)(d + 8), (gc*)(s + 8));
	}

	/// <summary>PortInterfaceProfile: instance_name @0, type_name @4, polarity @8.</summary>
	internal static void dcq(RTC.PortInterfaceProfile* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		StringAssign((int*)d, *(int*)s);
		StringAssign((int*)(d + 4), *(int*)(s + 4));
		*(int*)(d + 8) = *(int*)(s + 8);
	}

	/// <summary>ConnectorProfile: name @0, connector_id @4, ports @8, properties @24.</summary>
	internal static void dcr(RTC.ConnectorProfile* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		StringAssign((int*)d, *(int*)s);
		StringAssign((int*)(d + 4), *(int*)(s + 4));
		fec((gp*)(d + 8), (gp*)(s + 8));
		fdk((gc*)(d + 24), (gc*)(s + 24));
	}

	/// <summary>
	/// PortProfile: name @0, interfaces @4, port_ref @20, connector_profiles @24, owner @40,
	/// properties @44.
	/// </summary>
	internal static void dcs(RTC.PortProfile* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		StringAssign((int*)d, *(int*)s);
		fdy((gn*)(d + 4), (gn*)(s + 4));
		AssignObjectReference((gw*)(d + 20), (gw*)(s + 20));
		feo((gu*)(d + 24), (gu*)(s + 24));
		AssignObjectReference((gx*)(d + 40), (gx*)(s + 40));
		fdk((gc*)(d + 44), (gc*)(s + 44));
	}

	/// <summary>
	/// ExecutionContextProfile: kind @0, rate @8, owner @16, participants @20, properties @36.
	/// </summary>
	internal static void dct(RTC.ExecutionContextProfile* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		*(int*)d = *(int*)s;
		*(double*)(d + 8) = *(double*)(s + 8);
		AssignObjectReference((gx*)(d + 16), (gx*)(s + 16));
		fek((gr*)(d + 20), (gr*)(s + 20));
		fdk((gc*)(d + 36), (gc*)(s + 36));
	}

	/// <summary>FsmBehaviorProfile: action_component @0, id @4.</summary>
	internal static void dcu(RTC.FsmBehaviorProfile* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		AssignObjectReference((mi*)d, (mi*)s);
		StringAssign((int*)(d + 4), *(int*)(s + 4));
	}

	/// <summary>
	/// CameraImage: tm @0, width @8, height @10, bpp @12, format @16, fDiv @24, pixels @32.
	/// </summary>
	internal static void dcw(RTC.CameraImage* dst, int src)
	{
		byte* d = (byte*)dst;
		byte* s = (byte*)src;
		*(long*)d = *(long*)s;
		*(ushort*)(d + 8) = *(ushort*)(s + 8);
		*(ushort*)(d + 10) = *(ushort*)(s + 10);
		*(ushort*)(d + 12) = *(ushort*)(s + 12);
		StringAssign((int*)(d + 16), *(int*)(s + 16));
		*(double*)(d + 24) = *(double*)(s + 24);
		OctetSeqAssign(d + 32, s + 32);
	}

	/// <summary>~CameraImage: the pixels octet sequence @32, then the format string @16.</summary>
	internal static void CameraImageDestroy(byte* e)
	{
		Destroy((dz*)(e + 32));
		StringDestroy(e + 16);
	}

	internal static void* dja(int p, int flags)
	{
		return ArrayDelete((byte*)p, (uint)flags, 48, &CameraImageDestroy);
	}

	internal static void* dja(RTC.CameraImage* p, int flags)
	{
		return dja((int)p, flags);
	}
}

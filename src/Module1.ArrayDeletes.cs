using System;

// The vector deleting destructors of the CORBA, CosNaming, SDOPackage and RTC element arrays
// (new T[n] with the count in the 4 bytes before the elements), and the element destructors they
// run, last element first.
internal unsafe partial class Module1
{
	internal static unsafe void* fxm(IOP.TaggedProfile* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 20, (delegate*<byte*, void>)(delegate*<IOP.TaggedProfile*, void>)&djb);
	}

	internal static unsafe void* fxm(uint p, uint flags)
	{
		return fxm((IOP.TaggedProfile*)p, flags);
	}

	internal static unsafe void* fxn(IOP.TaggedComponent* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 20, (delegate*<byte*, void>)(delegate*<IOP.TaggedComponent*, void>)&djc);
	}

	internal static unsafe void* fxn(uint p, uint flags)
	{
		return fxn((IOP.TaggedComponent*)p, flags);
	}

	internal static unsafe void* fxo(IOP.ServiceContext* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 20, (delegate*<byte*, void>)(delegate*<IOP.ServiceContext*, void>)&djd);
	}

	internal static unsafe void* fxo(uint p, uint flags)
	{
		return fxo((IOP.ServiceContext*)p, flags);
	}

	internal static unsafe void* fxp(CORBA.StructMember* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 12, &StructMemberDestroy);
	}

	internal static unsafe void* fxp(uint p, uint flags)
	{
		return fxp((CORBA.StructMember*)p, flags);
	}

	internal static unsafe void* fxq(CORBA.UnionMember* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 32, &UnionMemberDestroy);
	}

	internal static unsafe void* fxq(uint p, uint flags)
	{
		return fxq((CORBA.UnionMember*)p, flags);
	}

	internal static unsafe void* fxr(CORBA.ValueMember* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 28, &ValueMemberDestroy);
	}

	internal static unsafe void* fxs(CORBA.Any* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 20, &AnyDestroy);
	}

	internal static unsafe void* fxt(DynamicAny.NameValuePair* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 24, &NamedAnyDestroy);
	}

	internal static unsafe void* fxu(DynamicAny.NameDynAnyPair* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 8, &NameDynAnyPairDestroy);
	}

	internal static unsafe void* fxv(CosNaming.NameComponent* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 8, &TwoStringsDestroy);
	}

	internal static unsafe void* fxw(CosNaming.Binding* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 20, (delegate*<byte*, void>)(delegate*<CosNaming.Binding*, void>)&djk);
	}

	internal static unsafe void* fxx(SDOPackage.NameValue* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 24, &NamedAnyDestroy);
	}

	internal static unsafe void* fxy(SDOPackage.Parameter* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 128, &ParameterDestroy);
	}

	internal static unsafe void* fxz(SDOPackage.ServiceProfile* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 28, &ServiceProfileDestroy);
	}

	internal static unsafe void* fya(SDOPackage.ConfigurationSet* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 24, &ConfigurationSetDestroy);
	}

	internal static unsafe void* fyb(RTC.PortInterfaceProfile* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 12, &TwoStringsDestroy);
	}

	internal static unsafe void* fyc(RTC.ConnectorProfile* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 40, &ConnectorProfileDestroy);
	}

	internal static unsafe void* fyd(RTC.PortProfile* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 60, (delegate*<byte*, void>)(delegate*<RTC.PortProfile*, void>)&dab);
	}

	internal static unsafe void* fye(RTC.ExecutionContextProfile* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 56, &ExecutionContextProfileDestroy);
	}

	internal static unsafe void* fyf(RTC.FsmBehaviorProfile* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 8, &FsmBehaviorProfileDestroy);
	}

	internal static unsafe void* fyg(RTC.ComponentProfile* p, uint flags)
	{
		return ArrayDelete((byte*)p, flags, 60, &ComponentProfileDestroy);
	}

	/// <summary>~StructMember: the IDLType @8, the TypeCode @4, the name @0.</summary>
	internal static unsafe void StructMemberDestroy(byte* e)
	{
		release(*(int*)(e + 8));
		release(*(int*)(e + 4));
		StringDestroy(e);
	}

	/// <summary>~UnionMember: the IDLType @28, the TypeCode @24, the label Any @4, the name @0.</summary>
	internal static unsafe void UnionMemberDestroy(byte* e)
	{
		release(*(int*)(e + 28));
		release(*(int*)(e + 24));
		AnyDestroy(e + 4);
		StringDestroy(e);
	}

	/// <summary>~ValueMember: the IDLType @20, the TypeCode @16, the strings @12 down to @0.</summary>
	internal static unsafe void ValueMemberDestroy(byte* e)
	{
		release(*(int*)(e + 20));
		release(*(int*)(e + 16));
		StringDestroy(e + 12);
		StringDestroy(e + 8);
		StringDestroy(e + 4);
		StringDestroy(e);
	}

	/// <summary>~NameValuePair and ~NameValue: the value Any @4, the name @0.</summary>
	internal static unsafe void NamedAnyDestroy(byte* e)
	{
		AnyDestroy(e + 4);
		StringDestroy(e);
	}

	/// <summary>~NameDynAnyPair: the DynAny @4, the id @0.</summary>
	internal static unsafe void NameDynAnyPairDestroy(byte* e)
	{
		release(*(int*)(e + 4));
		StringDestroy(e);
	}

	/// <summary>~NameComponent and ~PortInterfaceProfile: the strings @4 and @0.</summary>
	internal static unsafe void TwoStringsDestroy(byte* e)
	{
		StringDestroy(e + 4);
		StringDestroy(e);
	}

	/// <summary>~Parameter: the allowed values @8, the TypeCode @4, the name @0.</summary>
	internal static unsafe void ParameterDestroy(byte* e)
	{
		// The code never shows the AllowedValues union @8, so nothing of it is freed here.
		release(*(int*)(e + 4));
		StringDestroy(e);
	}

	/// <summary>~ServiceProfile: the service @24, then the members it shares with ConfigurationSet.</summary>
	internal static unsafe void ServiceProfileDestroy(byte* e)
	{
		release(*(int*)(e + 24));
		ConfigurationSetDestroy(e);
	}

	/// <summary>~ConfigurationSet: the NVList @8, the strings @4 and @0.</summary>
	internal static unsafe void ConfigurationSetDestroy(byte* e)
	{
		fdl((gc*)(e + 8));
		TwoStringsDestroy(e);
	}

	/// <summary>~ConnectorProfile: the properties @24, the ports @8, the strings @4 and @0.</summary>
	internal static unsafe void ConnectorProfileDestroy(byte* e)
	{
		fdl((gc*)(e + 24));
		feb((gp*)(e + 8));
		TwoStringsDestroy(e);
	}

	/// <summary>~ExecutionContextProfile: the properties @36, the participants @20, the owner @16.</summary>
	internal static unsafe void ExecutionContextProfileDestroy(byte* e)
	{
		fdl((gc*)(e + 36));
		fej((gr*)(e + 20));
		fet((gx*)(e + 16));
	}

	/// <summary>~FsmBehaviorProfile: the id @4, the action component @0.</summary>
	internal static unsafe void FsmBehaviorProfileDestroy(byte* e)
	{
		StringDestroy(e + 4);
		release(*(int*)e);
	}

	/// <summary>~ComponentProfile: the properties @44, the parent @40, the ports @24, the strings @20 down to @0.</summary>
	internal static unsafe void ComponentProfileDestroy(byte* e)
	{
		fdl((gc*)(e + 44));
		fet((gx*)(e + 40));
		few((gy*)(e + 24));
		for (int off = 20; off >= 0; off -= 4)
		{
			StringDestroy(e + off);
		}
	}
}

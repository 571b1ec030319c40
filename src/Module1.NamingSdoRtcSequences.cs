// The copy constructors, assignments and destructors of the CosNaming, SDOPackage and RTC
// sequences. A copy constructor is the fkb header followed by the assignment; an assignment sets
// the length through the sequence's SetSequenceLength and then assigns each element.
internal unsafe partial class Module1
{
	// Element assignments in the shape SeqElements takes.

	/// <summary>Binding::operator=: the Name at +0, then binding_type at +16.</summary>
	internal static unsafe void AssignBinding(byte* d, byte* s)
	{
		// A Name is a 16-byte sequence (maximum @0, length @4, ownership @8, bound flag @9, buffer
		// @12). binding_type therefore follows at +16, and the element is 20 bytes, the stride fll
		// gives SeqElements.
		flj((fs*)d, (fs*)s);
		*(int*)(d + 16) = *(int*)(s + 16);
	}

	internal static unsafe void AssignParameter(byte* d, byte* s)
	{
		// The source reaches dcn as its 32-bit address rather than as a typed pointer, and each
		// wrapper below passes its source the same way.
		dcn((SDOPackage.Parameter*)d, (int)s);
	}

	internal static unsafe void AssignServiceProfile(byte* d, byte* s)
	{
		dco((SDOPackage.ServiceProfile*)d, (int)s);
	}

	internal static unsafe void AssignConfigurationSet(byte* d, byte* s)
	{
		dcp((SDOPackage.ConfigurationSet*)d, (int)s);
	}

	internal static unsafe void AssignPortInterfaceProfile(byte* d, byte* s)
	{
		dcq((RTC.PortInterfaceProfile*)d, (int)s);
	}

	internal static unsafe void AssignConnectorProfile(byte* d, byte* s)
	{
		dcr((RTC.ConnectorProfile*)d, (int)s);
	}

	internal static unsafe void AssignPortProfile(byte* d, byte* s)
	{
		dcs((RTC.PortProfile*)d, (int)s);
	}

	internal static unsafe void AssignExecutionContextProfile(byte* d, byte* s)
	{
		dct((RTC.ExecutionContextProfile*)d, (int)s);
	}

	internal static unsafe void AssignFsmBehaviorProfile(byte* d, byte* s)
	{
		dcu((RTC.FsmBehaviorProfile*)d, (int)s);
	}

	// CosNaming::Name and BindingList.

	internal static unsafe void flh(fs* a)
	{
		// The double cast only retypes the deleter to the byte* shape SeqRelease takes.
		// DeleteNameComponent returns at once for a null element pointer.
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<CosNaming.NameComponent*, void>)&DeleteNameComponent);
	}

	internal static unsafe void flk(fu* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<CosNaming.Binding*, void>)&DeleteBinding);
	}

	internal static unsafe fu* fll(fu* a, fu* s)
	{
		// SeqHeader has to run first, because SetSequenceLength reads a's bound flag at +9,
		// maximum at +0 and buffer at +12 and needs them in place.
		SeqHeader((byte*)a, (byte*)s);
		// The length is read from offset 4 of s. If a has maximum 2 and no buffer, a source length
		// of 3 makes SetSequenceLength ask for 3, the larger of 3 and 2, and then store length 3.
		// If a's bound flag is set, 3 > 2 reports _CORBA_bound_check_error first.
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		// 20 is the Binding size, the same figure dni passes to ArrayNew.
		SeqElements((byte*)a, (byte*)s, 20, &AssignBinding);
		return a;
	}

	// SDOPackage::SDOList and OrganizationList.

	/// <summary>Grows an SDOList.</summary>
	internal static unsafe void SdoSeqGrow(byte* b, uint newmax)
	{
		// dnj supplies the new buffer and FreeSdoBuffer frees the old one, so the two must be a
		// matched pair. FreeSdoBuffer checks for the marker 8 bytes before the pointer, and on a
		// mismatch it only reports _CORBA_bad_param_freebuf and frees nothing.
		SlotSeqGrow(b, newmax, (delegate*<uint, int*>)(delegate*<uint, SDOPackage._objref_SDO**>)&dnj, (delegate*<int*, void>)(delegate*<SDOPackage._objref_SDO**, void>)&FreeSdoBuffer, 0, &_duplicate);
	}

	internal static unsafe fx* fln(fx* a, fx* s)
	{
		// Object-reference sequences skip the SeqHeader and SetSequenceLength steps; ObjRefSeqCopy
		// is handed the grow function in their place.
		ObjRefSeqCopy((byte*)a, (byte*)s, &SdoSeqGrow);
		return a;
	}

	/// <summary>Grows an OrganizationList.</summary>
	internal static unsafe void OrganizationSeqGrow(byte* b, uint newmax)
	{
		// The arrangement is the same as in SdoSeqGrow, with dnk and FreeOrganizationBuffer as the
		// matched allocator and free pair.
		SlotSeqGrow(b, newmax, (delegate*<uint, int*>)(delegate*<uint, SDOPackage._objref_Organization**>)&dnk, (delegate*<int*, void>)(delegate*<SDOPackage._objref_Organization**, void>)&FreeOrganizationBuffer, 0, &_duplicate);
	}

	internal static unsafe ga* flq(ga* a, ga* s)
	{
		ObjRefSeqCopy((byte*)a, (byte*)s, &OrganizationSeqGrow);
		return a;
	}

	// SDOPackage::NVList.

	internal static unsafe void fls(gd* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<SDOPackage.NameValue*, void>)&DeleteNameValue);
	}

	internal static unsafe gd* flt(gd* a, gd* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		// The assignment half sits apart in flu so it can run on its own, just as
		// AssignComponentProfile calls fmv, the PortProfileList counterpart, directly.
		return flu(a, s);
	}

	internal static unsafe gd* flu(gd* a, gd* s)
	{
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		// 24 is the NameValue size: a 4-byte name string @0 plus a 20-byte Any @4, the Any size
		// dmv passes to ArrayNew.
		SeqElements((byte*)a, (byte*)s, 24, &NameValuePairAssign);
		return a;
	}

	// SDOPackage::ParameterList.

	internal static unsafe void flv(gf* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<SDOPackage.Parameter*, void>)&DeleteParameter);
	}

	internal static unsafe gf* flw(gf* a, gf* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 128, &AssignParameter);
		return a;
	}

	// SDOPackage::ServiceProfileList.

	internal static unsafe void flx(gh* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<SDOPackage.ServiceProfile*, void>)&DeleteServiceProfile);
	}

	internal static unsafe gh* fly(gh* a, gh* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		// The element is 28 bytes: two strings @0 and @4, a 16-byte sequence @8 that ends at 24,
		// and one more word @24, as InitServiceProfile lays it out.
		SeqElements((byte*)a, (byte*)s, 28, &AssignServiceProfile);
		return a;
	}

	// SDOPackage::ConfigurationSetList.

	internal static unsafe void flz(gj* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<SDOPackage.ConfigurationSet*, void>)&DeleteConfigurationSet);
	}

	internal static unsafe gj* fma(gj* a, gj* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		// The element is 24 bytes: two strings, then a 16-byte sequence @8, as
		// InitConfigurationSet sets it up.
		SeqElements((byte*)a, (byte*)s, 24, &AssignConfigurationSet);
		return a;
	}

	// RTC::ExecutionContextList.

	/// <summary>Grows an ExecutionContextList.</summary>
	internal static unsafe void ExecutionContextSeqGrow(byte* b, uint newmax)
	{
		SlotSeqGrow(b, newmax, (delegate*<uint, int*>)(delegate*<uint, RTC._objref_ExecutionContext**>)&dnp, (delegate*<int*, void>)(delegate*<RTC._objref_ExecutionContext**, void>)&FreeExecutionContextBuffer, 0, &_duplicate);
	}

	internal static unsafe gl* fmc(gl* a, gl* s)
	{
		// ExecutionContextList copies take the same path as SDOList copies, with
		// ExecutionContextSeqGrow supplied as the grow function.
		ObjRefSeqCopy((byte*)a, (byte*)s, &ExecutionContextSeqGrow);
		return a;
	}

	// RTC::PortInterfaceProfileList.

	internal static unsafe void fme(go* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<RTC.PortInterfaceProfile*, void>)&DeletePortInterfaceProfile);
	}

	internal static unsafe go* fmf(go* a, go* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		return fmg(a, s);
	}

	internal static unsafe go* fmg(go* a, go* s)
	{
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 12, &AssignPortInterfaceProfile);
		return a;
	}

	// RTC::PortServiceList and RTCList.

	/// <summary>Grows a PortServiceList.</summary>
	internal static unsafe void PortServiceSeqGrow(byte* b, uint newmax)
	{
		// AllocatePortServiceBuffer sets each element slot to _nil(). It returns a pointer 8 bytes
		// past the marker and count that FreePortServiceBuffer checks.
		SlotSeqGrow(b, newmax, (delegate*<uint, int*>)(delegate*<uint, RTC._objref_PortService**>)&AllocatePortServiceBuffer, (delegate*<int*, void>)(delegate*<RTC._objref_PortService**, void>)&FreePortServiceBuffer, 0, &_duplicate);
	}

	internal static unsafe gq* fmi(gq* a, gq* s)
	{
		ObjRefSeqCopy((byte*)a, (byte*)s, &PortServiceSeqGrow);
		return a;
	}

	internal static unsafe gq* fmj(gq* a, gq* s)
	{
		// This is the assignment counterpart of fmi: the grow function is the same, with
		// ObjRefSeqAssign in place of ObjRefSeqCopy.
		ObjRefSeqAssign((byte*)a, (byte*)s, &PortServiceSeqGrow);
		return a;
	}

	/// <summary>Grows an RTCList.</summary>
	internal static unsafe void RTObjectSeqGrow(byte* b, uint newmax)
	{
		SlotSeqGrow(b, newmax, (delegate*<uint, int*>)(delegate*<uint, RTC._objref_RTObject**>)&dns, (delegate*<int*, void>)(delegate*<RTC._objref_RTObject**, void>)&FreeRTObjectBuffer, 0, &_duplicate);
	}

	internal static unsafe gs* fmn(gs* a, gs* s)
	{
		ObjRefSeqCopy((byte*)a, (byte*)s, &RTObjectSeqGrow);
		return a;
	}

	internal static unsafe gs* fmo(gs* a, gs* s)
	{
		ObjRefSeqAssign((byte*)a, (byte*)s, &RTObjectSeqGrow);
		return a;
	}

	// RTC::ConnectorProfileList.

	internal static unsafe void fmq(gv* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<RTC.ConnectorProfile*, void>)&DeleteConnectorProfile);
	}

	internal static unsafe gv* fmr(gv* a, gv* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		return fms(a, s);
	}

	internal static unsafe gv* fms(gv* a, gv* s)
	{
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		// The element is 40 bytes: two strings @0 and @4, then 16-byte sequences @8 and @24, as
		// InitConnectorProfile sets them.
		SeqElements((byte*)a, (byte*)s, 40, &AssignConnectorProfile);
		return a;
	}

	// RTC::PortProfileList.

	internal static unsafe void fmt(gz* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<RTC.PortProfile*, void>)&DeletePortProfile);
	}

	internal static unsafe gz* fmu(gz* a, gz* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		return fmv(a, s);
	}

	internal static unsafe gz* fmv(gz* a, gz* s)
	{
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		// The element is 60 bytes, because properties, the last member at +44, is a 16-byte
		// sequence that ends at 60.
		SeqElements((byte*)a, (byte*)s, 60, &AssignPortProfile);
		return a;
	}

	// RTC::ExecutionContextProfileList.

	internal static unsafe void fmw(hb* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<RTC.ExecutionContextProfile*, void>)&DeleteExecutionContextProfile);
	}

	internal static unsafe hb* fmx(hb* a, hb* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		// Each ExecutionContextProfile is 56 bytes, the same stride dnv passes to ArrayNew.
		SeqElements((byte*)a, (byte*)s, 56, &AssignExecutionContextProfile);
		return a;
	}

	// RTC::FsmBehaviorProfileList.

	internal static unsafe void fmy(hd* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<RTC.FsmBehaviorProfile*, void>)&DeleteFsmBehaviorProfile);
	}

	internal static unsafe hd* fmz(hd* a, hd* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		// The element is 8 bytes: the member built by dpv @0 and a string @4, as
		// InitFsmBehaviorProfile lays them out.
		SeqElements((byte*)a, (byte*)s, 8, &AssignFsmBehaviorProfile);
		return a;
	}
}

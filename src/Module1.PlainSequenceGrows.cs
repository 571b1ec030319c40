/*
 * Grows the plain-element sequences and builds the arrays their elements live in. Each grow member
 * hands SeqGrow the element size in bytes, a typed allocator and a typed per-element routine, cast
 * to the byte* shapes SeqGrow takes. Each allocbuf passes ArrayNew the count, the element size and
 * an Init routine. The Init routines touch only the members whose starting value differs from the
 * zeroed block: strings get the shared empty string, and embedded Any, sequence and reference
 * members are built in place at fixed byte offsets that must agree with the element size.
 */
using System;

// The grow members of the plain-element sequences, the allocbufs (new T[n] with the count ahead of
// the elements) and the element constructors those allocbufs run.
internal unsafe partial class Module1
{
	internal static unsafe void dlz(ix* b, uint newmax)
	{
		// The third argument is the element size, as the primitive entries below show: 2 for short
		// and ushort, 4 for int, uint and float, and 8 for long, ulong and double. The allocator
		// and the per-element routine must name the same element type, here RTC.Actuator.
		SeqGrow((byte*)b, newmax, 40, (delegate*<uint, byte*>)(delegate*<uint, RTC.Actuator*>)&doc, null, (delegate*<byte*, void>)(delegate*<RTC.Actuator*, void>)&dhb);
	}

	internal static unsafe void dma(iz* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 104, (delegate*<uint, byte*>)(delegate*<uint, RTC.ActArrayActuatorGeometry*>)&dod, null, (delegate*<byte*, void>)(delegate*<RTC.ActArrayActuatorGeometry*, void>)&dhd);
	}

	internal static unsafe void dmb(jb* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 80, (delegate*<uint, byte*>)(delegate*<uint, RTC.BumperGeometry*>)&doe, null, (delegate*<byte*, void>)(delegate*<RTC.BumperGeometry*, void>)&dhf);
	}

	internal static unsafe void dmc(jd* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 152, (delegate*<uint, byte*>)(delegate*<uint, RTC.FiducialInfo*>)&dof, null, (delegate*<byte*, void>)(delegate*<RTC.FiducialInfo*, void>)&dhh);
	}

	internal static unsafe void dmd(jf* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 80, (delegate*<uint, byte*>)(delegate*<uint, RTC.Hypothesis2D*>)&dog, null, (delegate*<byte*, void>)(delegate*<RTC.Hypothesis2D*, void>)&dhj);
	}

	internal static unsafe void dme(jh* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 224, (delegate*<uint, byte*>)(delegate*<uint, RTC.Hypothesis3D*>)&doh, null, (delegate*<byte*, void>)(delegate*<RTC.Hypothesis3D*, void>)&dhl);
	}

	internal static unsafe void dmf(jj* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 48, (delegate*<uint, byte*>)(delegate*<uint, RTC.PointFeature*>)&doi, null, (delegate*<byte*, void>)(delegate*<RTC.PointFeature*, void>)&dhn);
	}

	internal static unsafe void dmg(jl* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 80, (delegate*<uint, byte*>)(delegate*<uint, RTC.PoseFeature*>)&doj, null, (delegate*<byte*, void>)(delegate*<RTC.PoseFeature*, void>)&dhp);
	}

	internal static unsafe void dmh(jn* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 88, (delegate*<uint, byte*>)(delegate*<uint, RTC.LineFeature*>)&dok, null, (delegate*<byte*, void>)(delegate*<RTC.LineFeature*, void>)&dhr);
	}

	internal static unsafe void dmj(jr* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 64, (delegate*<uint, byte*>)(delegate*<uint, RTC.CameraInfo*>)&dom, null, (delegate*<byte*, void>)(delegate*<RTC.CameraInfo*, void>)&dhv);
	}

	internal static unsafe void dmk(jt* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 72, (delegate*<uint, byte*>)(delegate*<uint, RTC.Geometry3D*>)&don, null, (delegate*<byte*, void>)(delegate*<RTC.Geometry3D*, void>)&dhx);
	}

	internal static unsafe void dml(jv* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 72, (delegate*<uint, byte*>)(delegate*<uint, RTC.Waypoint2D*>)&doo, null, (delegate*<byte*, void>)(delegate*<RTC.Waypoint2D*, void>)&dhz);
	}

	internal static unsafe void dmm(jx* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 120, (delegate*<uint, byte*>)(delegate*<uint, RTC.Waypoint3D*>)&dop, null, (delegate*<byte*, void>)(delegate*<RTC.Waypoint3D*, void>)&dib);
	}

	internal static unsafe void dmn(jz* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 48, (delegate*<uint, byte*>)(delegate*<uint, RTC.PointCloudPoint*>)&doq, null, (delegate*<byte*, void>)(delegate*<RTC.PointCloudPoint*, void>)&did);
	}

	internal static unsafe void dmr(dy* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 4, (delegate*<uint, byte*>)(delegate*<uint, uint*>)&dpl, null, (delegate*<byte*, void>)(delegate*<uint*, void>)&djy);
	}

	internal static unsafe void dmw(ej* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 2, (delegate*<uint, byte*>)(delegate*<uint, short*>)&dpn, null, (delegate*<byte*, void>)(delegate*<short*, void>)&dkf);
	}

	internal static unsafe void dmx(el* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 2, (delegate*<uint, byte*>)(delegate*<uint, ushort*>)&dpo, null, (delegate*<byte*, void>)(delegate*<ushort*, void>)&dkh);
	}

	internal static unsafe void dmy(en* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 4, (delegate*<uint, byte*>)(delegate*<uint, int*>)&dpp, null, (delegate*<byte*, void>)(delegate*<int*, void>)&dkj);
	}

	internal static unsafe void dmz(ep* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 8, (delegate*<uint, byte*>)(delegate*<uint, long*>)&dpq, null, (delegate*<byte*, void>)(delegate*<long*, void>)&dkl);
	}

	internal static unsafe void dna(er* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 8, (delegate*<uint, byte*>)(delegate*<uint, ulong*>)&dpr, null, (delegate*<byte*, void>)(delegate*<ulong*, void>)&dkn);
	}

	internal static unsafe void dnb(et* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 4, (delegate*<uint, byte*>)(delegate*<uint, float*>)&dps, null, (delegate*<byte*, void>)(delegate*<float*, void>)&dkp);
	}

	internal static unsafe void dnc(ev* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 8, (delegate*<uint, byte*>)(delegate*<uint, double*>)&dpt, null, (delegate*<byte*, void>)(delegate*<double*, void>)&dkr);
	}

	// The allocbufs: null for 0 elements, else new T[n] with every element constructed.

	internal static unsafe IOP.TaggedProfile* dmo(uint n)
	{
		// Each TaggedProfile is 20 bytes, and InitTaggedProfile forwards each element to dor.
		return (IOP.TaggedProfile*)ArrayNew(n, 20, &InitTaggedProfile);
	}

	internal static unsafe IOP.TaggedComponent* dmp(uint n)
	{
		return (IOP.TaggedComponent*)ArrayNew(n, 20, &InitTaggedComponent);
	}

	internal static unsafe IOP.ServiceContext* dmq(uint n)
	{
		return (IOP.ServiceContext*)ArrayNew(n, 20, &InitServiceContext);
	}

	internal static unsafe CORBA.StructMember* dms(uint n)
	{
		// The element is 12 bytes: name @0, TypeCode @4 and IDLType @8, one word each.
		return (CORBA.StructMember*)ArrayNew(n, 12, &InitStructMember);
	}

	internal static unsafe CORBA.UnionMember* dmt(uint n)
	{
		// The element is 32 bytes: name @0, a 20-byte Any from @4 to @24, then TypeCode @24 and
		// IDLType @28.
		return (CORBA.UnionMember*)ArrayNew(n, 32, &InitUnionMember);
	}

	internal static unsafe CORBA.ValueMember* dmu(uint n)
	{
		// The element is 28 bytes: four strings up to @12, TypeCode @16, IDLType @20 and access
		// @24.
		return (CORBA.ValueMember*)ArrayNew(n, 28, &InitValueMember);
	}

	internal static unsafe CORBA.Any* dmv(uint n)
	{
		// Each Any is 20 bytes, the same span an Any takes inside UnionMember and NameValue.
		return (CORBA.Any*)ArrayNew(n, 20, &AnyConstruct);
	}

	/// <summary>new NameValuePair[n]: the same {string, Any} element as NameValue (dnl).</summary>
	internal static unsafe DynamicAny.NameValuePair* dne(uint n)
	{
		// Because it reuses dnl, a change to NameValue's size or to InitNameValue changes
		// NameValuePair arrays as well.
		return (DynamicAny.NameValuePair*)dnl(n);
	}

	internal static unsafe DynamicAny.NameDynAnyPair* dnf(uint n)
	{
		// The element is 8 bytes: a name string @0 and a reference @4.
		return (DynamicAny.NameDynAnyPair*)ArrayNew(n, 8, &InitNameDynAnyPair);
	}

	internal static unsafe CosNaming.NameComponent* dnh(uint n)
	{
		// The element is 8 bytes, both of them strings set by InitTwoStrings.
		return (CosNaming.NameComponent*)ArrayNew(n, 8, &InitTwoStrings);
	}

	internal static unsafe CosNaming.Binding* dni(uint n)
	{
		return (CosNaming.Binding*)ArrayNew(n, 20, &InitBinding);
	}

	internal static unsafe SDOPackage.NameValue* dnl(uint n)
	{
		return (SDOPackage.NameValue*)ArrayNew(n, 24, &InitNameValue);
	}

	internal static unsafe SDOPackage.Parameter* dnm(uint n)
	{
		return (SDOPackage.Parameter*)ArrayNew(n, 128, &InitParameter);
	}

	internal static unsafe SDOPackage.ServiceProfile* dnn(uint n)
	{
		return (SDOPackage.ServiceProfile*)ArrayNew(n, 28, &InitServiceProfile);
	}

	internal static unsafe SDOPackage.ConfigurationSet* dno(uint n)
	{
		return (SDOPackage.ConfigurationSet*)ArrayNew(n, 24, &InitConfigurationSet);
	}

	internal static unsafe RTC.PortInterfaceProfile* dnq(uint n)
	{
		// The element is 12 bytes, but InitTwoStrings sets only +0 and +4, so the word at +8 stays
		// zero.
		return (RTC.PortInterfaceProfile*)ArrayNew(n, 12, &InitTwoStrings);
	}

	internal static unsafe RTC.ConnectorProfile* dnt(uint n)
	{
		return (RTC.ConnectorProfile*)ArrayNew(n, 40, &InitConnectorProfile);
	}

	internal static unsafe RTC.PortProfile* dnu(uint n)
	{
		return (RTC.PortProfile*)ArrayNew(n, 60, &InitPortProfile);
	}

	internal static unsafe RTC.ExecutionContextProfile* dnv(uint n)
	{
		return (RTC.ExecutionContextProfile*)ArrayNew(n, 56, &InitExecutionContextProfile);
	}

	internal static unsafe RTC.FsmBehaviorProfile* dnw(uint n)
	{
		return (RTC.FsmBehaviorProfile*)ArrayNew(n, 8, &InitFsmBehaviorProfile);
	}

	internal static unsafe RTC.ComponentProfile* dnx(uint n)
	{
		// The element is 60 bytes: six strings @0..@20, a 16-byte sequence @24, a reference @40
		// and a 16-byte sequence @44, the same offsets AssignComponentProfile copies.
		return (RTC.ComponentProfile*)ArrayNew(n, 60, &InitComponentProfile);
	}

	internal static unsafe RTC.CameraImage* dol(uint n)
	{
		// The element is 48 bytes, because the 16-byte pixels sequence @32 ends it.
		return (RTC.CameraImage*)ArrayNew(n, 48, &InitCameraImage);
	}

	// The element constructors. Every block comes zeroed, so a nil reference (0) needs no store;
	// string members start as the shared empty string.

	internal static unsafe void InitTaggedProfile(byte* e)
	{
		// Adapts dor to the byte* shape ArrayNew calls; the next two wrappers do the same for dos
		// and dot.
		dor((IOP.TaggedProfile*)e);
	}

	internal static unsafe void InitTaggedComponent(byte* e)
	{
		dos((IOP.TaggedComponent*)e);
	}

	internal static unsafe void InitServiceContext(byte* e)
	{
		dot((IOP.ServiceContext*)e);
	}

	/// <summary>name @0, TypeCode @4 (nil), IDLType @8.</summary>
	internal static unsafe void InitStructMember(byte* e)
	{
		*(int*)e = *(int*)empty_string;
		dpm((ma*)(e + 8));
	}

	/// <summary>name @0, label Any @4, TypeCode @24 (nil), IDLType @28.</summary>
	internal static unsafe void InitUnionMember(byte* e)
	{
		*(int*)e = *(int*)empty_string;
		// The Any fills +4 through +23, so the TypeCode lands at +24.
		AnyConstruct(e + 4);
		dpm((ma*)(e + 28));
	}

	/// <summary>name, id, defined_in, version @0..12, TypeCode @16 (nil), IDLType @20, access @24.</summary>
	internal static unsafe void InitValueMember(byte* e)
	{
		// The loop stores at i = 0, 4, 8 and 12 and stops before the TypeCode at +16.
		for (int i = 0; i < 16; i += 4)
		{
			*(int*)(e + i) = *(int*)empty_string;
		}
		// access @24 keeps the zero of the fresh block.
		dpm((ma*)(e + 20));
	}

	/// <summary>The {string @0, Any @4} element of NameValue and NameValuePair.</summary>
	internal static unsafe void InitNameValue(byte* e)
	{
		*(int*)e = *(int*)empty_string;
		// The Any follows the name at +4 and runs to the end of the 24-byte element.
		AnyConstruct(e + 4);
	}

	/// <summary>
	/// Unlike the TypeCode words elsewhere, the reference at +4 is filled from _nil() instead of
	/// being left as the zeroed word.
	/// </summary>
	internal static unsafe void InitNameDynAnyPair(byte* e)
	{
		*(int*)e = *(int*)empty_string;
		*(int*)(e + 4) = _nil();
	}

	/// <summary>Two string members at +0 and +4 that start as the shared empty string (NameComponent, PortInterfaceProfile).</summary>
	internal static unsafe void InitTwoStrings(byte* e)
	{
		*(int*)e = *(int*)empty_string;
		*(int*)(e + 4) = *(int*)empty_string;
	}

	internal static unsafe void InitBinding(byte* e)
	{
		dpa((CosNaming.Binding*)e);
	}

	internal static unsafe void InitParameter(byte* e)
	{
		// The code never shows the AllowedValues union @8: it and the TypeCode @4 stay zeroed (nil, unset).
		*(int*)e = *(int*)empty_string;
	}

	internal static unsafe void InitServiceProfile(byte* e)
	{
		*(int*)e = *(int*)empty_string;
		*(int*)(e + 4) = *(int*)empty_string;
		// The 16-byte sequence from +8 to +24 goes through fdj, the same routine that builds the
		// trailing sequences of ConfigurationSet, ConnectorProfile, PortProfile and
		// ComponentProfile.
		fdj((gc*)(e + 8));
		// dpu builds the last word at +24, which ends the 28-byte element.
		dpu((mb*)(e + 24));
	}

	internal static unsafe void InitConfigurationSet(byte* e)
	{
		// Reuses InitTwoStrings for the strings at +0 and +4, then builds the 16-byte sequence
		// that fills +8 to +24.
		InitTwoStrings(e);
		fdj((gc*)(e + 8));
	}

	internal static unsafe void InitConnectorProfile(byte* e)
	{
		*(int*)e = *(int*)empty_string;
		*(int*)(e + 4) = *(int*)empty_string;
		// The sequence at +8 ends at +24, where the second sequence starts, and the element ends
		// at +40.
		fea((gp*)(e + 8));
		fdj((gc*)(e + 24));
	}

	internal static unsafe void InitPortProfile(byte* e)
	{
		*(int*)e = *(int*)empty_string;
		// interfaces @4 runs to +20. csy and cta build port_ref @20 and owner @40, and fen and fdj
		// build the two sequences @24 and @44, matching the layout daa copies member by member.
		fdx((gn*)(e + 4));
		csy((gq*)(e + 20));
		fen((gu*)(e + 24));
		cta((gr*)(e + 40));
		fdj((gc*)(e + 44));
	}

	internal static unsafe void InitExecutionContextProfile(byte* e)
	{
		// Construction begins at +16, and the first 16 bytes keep the zero of the fresh block.
		cta((gr*)(e + 16));
		fei((gr*)(e + 20));
		fdj((gc*)(e + 36));
	}

	internal static unsafe void InitFsmBehaviorProfile(byte* e)
	{
		// dpv builds the member @0 in place before the string @4 is set.
		dpv((mc*)e);
		*(int*)(e + 4) = *(int*)empty_string;
	}

	internal static unsafe void InitComponentProfile(byte* e)
	{
		// i takes 0, 4, ..., 20: six strings, ending where the sequence at +24 begins.
		for (int i = 0; i < 24; i += 4)
		{
			*(int*)(e + i) = *(int*)empty_string;
		}
		feu((gy*)(e + 24));
		cta((gr*)(e + 40));
		fdj((gc*)(e + 44));
	}

	/// <summary>format @16 is the empty string; the pixels sequence @32 starts empty and owning.</summary>
	internal static unsafe void InitCameraImage(byte* e)
	{
		*(int*)(e + 16) = *(int*)empty_string;
		// A sequence keeps its ownership byte at its own offset 8, so 32 + 8 = 40. Setting it to 1
		// matches what InitializeSequence writes, while the maximum, length, bound flag and buffer
		// keep the zeroes of the block.
		e[40] = 1;
	}
}

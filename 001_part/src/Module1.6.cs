using System;

// Sequence copy constructors, assignments, grows and destructors of part 001: the string
// sequence, the octet, boolean and wide-char sequences, the primitive-number sequences, the
// POA and DynAny reference sequences and the sequences of IR and naming structs.
internal unsafe partial class Module1
{
	/// <summary>
	/// freebuf of a string sequence: frees every string that is not null or the shared empty
	/// string, clears the marker and frees the block; a buffer without the marker is reported and
	/// nothing is freed.
	/// </summary>
	internal static void efk(uint buf)
	{
		SlotFreebuf((byte*)buf, StringSeqMagic, &StringFree);
	}

	internal static _CORBA_Sequence_String* efm(_CORBA_Sequence_String* a, _CORBA_Sequence_String* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		StringSeqLength((byte*)a, *(uint*)((byte*)s + 4));
		StringSeqElements((byte*)a, (byte*)s);
		return a;
	}

	internal static _CORBA_Sequence_String* efn(_CORBA_Sequence_String* a, _CORBA_Sequence_String* s)
	{
		StringSeqLength((byte*)a, *(uint*)((byte*)s + 4));
		StringSeqElements((byte*)a, (byte*)s);
		return a;
	}

	/// <summary>allocbuf of the one-byte sequences (octet, char, boolean): new[] of n bytes, null for 0.</summary>
	private static byte* OctetAllocbuf(uint n)
	{
		return n != 0 ? (byte*)kmz(n) : null;
	}

	internal static dz* far(dz* a, dz* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 1, null);
		return a;
	}

	internal static void fjj(dz* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 1, &OctetAllocbuf, null, &fji);
	}

	internal static void fjl(ea* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 1, &OctetAllocbuf, null, (delegate*<byte*, void>)(delegate*<bool*, void>)&fjk);
	}

	internal static void fjn(eb* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 2, (delegate*<uint, byte*>)(delegate*<uint, char*>)&AllocateWideString, null, (delegate*<byte*, void>)(delegate*<char*, void>)&fjm);
	}

	private static void UnionMemberAssign(byte* d, byte* s)
	{
		dcg((CORBA.UnionMember*)d, (CORBA.UnionMember*)s);
	}

	private static void ValueMemberAssign(byte* d, byte* s)
	{
		dch((CORBA.ValueMember*)d, (CORBA.ValueMember*)s);
	}

	private static void AnyAssign(byte* d, byte* s)
	{
		euq((CORBA.Any*)d, (CORBA.Any*)s);
	}

	private static void NameValuePairAssign(byte* d, byte* s)
	{
		dci((DynamicAny.NameValuePair*)d, (DynamicAny.NameValuePair*)s);
	}

	private static void NameDynAnyPairAssign(byte* d, byte* s)
	{
		dcj((DynamicAny.NameDynAnyPair*)d, (DynamicAny.NameDynAnyPair*)s);
	}

	private static void NameComponentAssign(byte* d, byte* s)
	{
		dck((CosNaming.NameComponent*)d, (CosNaming.NameComponent*)s);
	}

	internal static el* fkd(el* a, el* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 32, &UnionMemberAssign);
		return a;
	}

	internal static void fke(en* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<CORBA.ValueMember*, void>)&DeleteValueMember);
	}

	internal static en* fkf(en* a, en* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 28, &ValueMemberAssign);
		return a;
	}

	internal static void fkg(ep* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<CORBA.Any*, void>)&DeleteAny);
	}

	internal static ep* fkh(ep* a, ep* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 20, &AnyAssign);
		return a;
	}

	/// <summary>Copy constructor of the POA reference sequence.</summary>
	internal static fh* fky(fh* a, fh* s)
	{
		ObjRefSeqCopy((byte*)a, (byte*)s);
		return a;
	}

	internal static void fla(fk* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<DynamicAny.NameValuePair*, void>)&DeleteNameValuePair);
	}

	internal static fk* flb(fk* a, fk* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 24, &NameValuePairAssign);
		return a;
	}

	internal static void flc(fm* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<DynamicAny.NameDynAnyPair*, void>)&DeleteNameDynAnyPair);
	}

	internal static fm* fld(fm* a, fm* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 8, &NameDynAnyPairAssign);
		return a;
	}

	/// <summary>Copy constructor of the DynAny reference sequence.</summary>
	internal static fp* flf(fp* a, fp* s)
	{
		ObjRefSeqCopy((byte*)a, (byte*)s);
		return a;
	}

	internal static fs* fli(fs* a, fs* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 8, &NameComponentAssign);
		return a;
	}

	internal static fs* flj(fs* a, fs* s)
	{
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 8, &NameComponentAssign);
		return a;
	}

	internal static er* fse(er* a, er* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dke((ej*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 2, null);
		return a;
	}

	internal static et* fsg(et* a, et* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dkg((el*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 2, null);
		return a;
	}

	internal static ev* fsi(ev* a, ev* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dki((en*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 4, null);
		return a;
	}

	internal static ey* fsk(ey* a, ey* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dkk((ep*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 8, null);
		return a;
	}

	internal static fa* fsm(fa* a, fa* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dkm((er*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 8, null);
		return a;
	}

	internal static fc* fso(fc* a, fc* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dko((et*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 4, null);
		return a;
	}

	internal static fc* fsp(fc* a, fc* s)
	{
		dko((et*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 4, null);
		return a;
	}

	internal static fe* fsr(fe* a, fe* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dkq((ev*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 8, null);
		return a;
	}
}

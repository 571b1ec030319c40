using System;

// Sequence copy constructors, assignments, grows and destructors of the string
// sequence, the octet, boolean and wide-char sequences, the primitive-number sequences, the
// POA and DynAny reference sequences and the sequences of IR and naming structs.
internal unsafe partial class Module1
{
	/// <summary>The marker ahead of a string-sequence buffer ("SQST"), followed by the slot count.</summary>
	private const int StringSeqMagic = 0x53515354;

	/// <summary>
	/// freebuf of a string sequence: frees every string that is not null or the shared empty
	/// string, clears the marker and frees the block; a buffer without the marker is reported and
	/// nothing is freed.
	/// </summary>
	internal static void StringSeqFreebuf(uint buf)
	{
		if (buf == 0)
		{
			return;
		}
		int* header = (int*)(buf - 8);
		if (*header != StringSeqMagic)
		{
			_CORBA_bad_param_freebuf();
			return;
		}
		for (int i = 0; i < header[1]; i++)
		{
			StringFree(((int*)buf)[i]);
		}
		*header = 0;
		delete_array(header);
	}

	/// <summary>allocbuf of a string sequence: the marker and the count ahead of n slots that hold the shared empty string; null for 0.</summary>
	private static int* StringSeqAllocbuf(uint n)
	{
		if (n == 0)
		{
			return null;
		}
		int* buf = (int*)new_array(n <= 1073741821 ? (n + 2) << 2 : uint.MaxValue);
		buf[0] = StringSeqMagic;
		buf[1] = (int)n;
		for (uint i = 0; i < n; i++)
		{
			buf[2 + i] = *(int*)empty_string;
		}
		return buf + 2;
	}

	private static void StringSeqFreebuf(int* buf)
	{
		StringSeqFreebuf((uint)buf);
	}

	/// <summary>Grows a string sequence: an owned old buffer hands its strings on, a borrowed one has each copied.</summary>
	private static void StringSeqGrow(byte* b, uint newmax)
	{
		SlotSeqGrow(b, newmax, &StringSeqAllocbuf, &StringSeqFreebuf, *(int*)empty_string, &StringDup);
	}

	internal static _CORBA_Sequence_String* StringSeqCopy(_CORBA_Sequence_String* a, _CORBA_Sequence_String* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		return StringSeqAssign(a, s);
	}

	/// <summary>
	/// operator=: the length of s (dropped strings freed when owned), then each string: a different
	/// value frees the old one when the sequence owns its buffer and stores a copy.
	/// </summary>
	internal static _CORBA_Sequence_String* StringSeqAssign(_CORBA_Sequence_String* a, _CORBA_Sequence_String* s)
	{
		SlotSeqLength((byte*)a, *(uint*)((byte*)s + 4), *(int*)empty_string, &StringFree, &StringSeqGrow);
		int* dst = (int*)*(int*)((byte*)a + 12);
		int* src = (int*)*(int*)((byte*)s + 12);
		for (uint i = 0; i < *(uint*)((byte*)a + 4); i++)
		{
			if (dst[i] != src[i])
			{
				if (*((byte*)a + 8) != 0)
				{
					StringFree(dst[i]);
				}
				dst[i] = StringDup(src[i]);
			}
		}
		return a;
	}

	/// <summary>allocbuf of the one-byte sequences (octet, char, boolean): new[] of n bytes, null for 0.</summary>
	private static byte* OctetAllocbuf(uint n)
	{
		return n != 0 ? (byte*)new_array(n) : null;
	}

	internal static dz* OctetSeqCopy(dz* a, dz* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		OctetSeqAssign((byte*)a, (byte*)s);
		return a;
	}

	internal static void OctetSeqGrow(dz* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 1, &OctetAllocbuf, null, &OctetSeqFreebuf);
	}

	internal static void BooleanSeqGrow(ea* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 1, &OctetAllocbuf, null, (delegate*<byte*, void>)(delegate*<bool*, void>)&BooleanSeqFreebuf);
	}

	internal static void WCharSeqGrow(eb* b, uint newmax)
	{
		SeqGrow((byte*)b, newmax, 2, (delegate*<uint, byte*>)(delegate*<uint, char*>)&AllocateWideString, null, (delegate*<byte*, void>)(delegate*<char*, void>)&WCharSeqFreebuf);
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
		Assign((CORBA.Any*)d, (CORBA.Any*)s);
	}

	/// <summary>A {string, Any} pair of 24 bytes: DynamicAny::NameValuePair and SDOPackage::NameValue alike.</summary>
	internal static void NameValuePairAssign(byte* d, byte* s)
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

	/// <summary>Grows a POAList.</summary>
	internal static void PoaSeqGrow(byte* b, uint newmax)
	{
		SlotSeqGrow(b, newmax, (delegate*<uint, int*>)(delegate*<uint, PortableServer.POA**>)&dnd, (delegate*<int*, void>)(delegate*<PortableServer.POA**, void>)&FreePoaBuffer, 0, &_duplicate);
	}

	/// <summary>Copy constructor of the POA reference sequence.</summary>
	internal static fh* fky(fh* a, fh* s)
	{
		ObjRefSeqCopy((byte*)a, (byte*)s, &PoaSeqGrow);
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

	/// <summary>Grows a DynAnySeq.</summary>
	internal static void DynAnySeqGrow(byte* b, uint newmax)
	{
		SlotSeqGrow(b, newmax, (delegate*<uint, int*>)(delegate*<uint, DynamicAny.DynAny**>)&dng, (delegate*<int*, void>)(delegate*<DynamicAny.DynAny**, void>)&FreeDynAnyBuffer, 0, &_duplicate);
	}

	/// <summary>Copy constructor of the DynAny reference sequence.</summary>
	internal static fp* flf(fp* a, fp* s)
	{
		ObjRefSeqCopy((byte*)a, (byte*)s, &DynAnySeqGrow);
		return a;
	}

	internal static fs* fli(fs* a, fs* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		return flj(a, s);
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
		return fsp(a, s);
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

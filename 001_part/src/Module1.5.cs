using System;

// The shapes that the sequence, array, string-member and object-reference members of every part
// share. A sequence keeps its max at +0, its length at +4, the owning flag at +8, the bounded
// flag at +9 and its buffer at +12.
internal unsafe partial class Module1
{
	/// <summary>
	/// The copy constructor's header (as fkb writes it): max and bounded flag from s, length 0,
	/// owning, no buffer.
	/// </summary>
	internal static void SeqHeader(byte* a, byte* s)
	{
		*(int*)a = *(int*)s;
		*(int*)(a + 4) = 0;
		a[8] = 1;
		a[9] = s[9];
		*(int*)(a + 12) = 0;
	}

	/// <summary>
	/// The SetLength rule: a bounded sequence refuses a length past its max; a buffer is made when
	/// there is none or the length passes the max, with a max never below the old one.
	/// </summary>
	internal static void SeqLength(byte* b, uint len, delegate*<byte*, uint, void> grow)
	{
		if (b[9] != 0 && len > *(uint*)b)
		{
			_CORBA_bound_check_error();
		}
		if (len > 0 && (*(int*)(b + 12) == 0 || len > *(uint*)b))
		{
			grow(b, Math.Max(len, *(uint*)b));
		}
		*(uint*)(b + 4) = len;
	}

	/// <summary>
	/// Assigns the first length elements of a from those of s, size bytes apart; a null assign
	/// copies the bytes.
	/// </summary>
	internal static void SeqElements(byte* a, byte* s, uint size, delegate*<byte*, byte*, void> assign)
	{
		byte* dst = (byte*)*(int*)(a + 12);
		byte* src = (byte*)*(int*)(s + 12);
		uint len = *(uint*)(a + 4);
		for (uint i = 0; i < len; i++)
		{
			if (assign == null)
			{
				Buffer.MemoryCopy(src + i * size, dst + i * size, size, size);
			}
			else
			{
				assign(dst + i * size, src + i * size);
			}
		}
	}

	/// <summary>The sequence destructor: an owned buffer is freed, and the buffer is cleared.</summary>
	internal static void SeqRelease(byte* b, delegate*<byte*, void> freebuf)
	{
		if (b[8] != 0 && *(int*)(b + 12) != 0)
		{
			freebuf((byte*)*(int*)(b + 12));
		}
		*(int*)(b + 12) = 0;
	}

	/// <summary>
	/// Grows the buffer to newmax elements: the old elements are assigned into the new buffer, an
	/// owned old buffer is freed, a borrowed one is left and the sequence owns the new one.
	/// </summary>
	internal static void SeqGrow(byte* b, uint newmax, uint size, delegate*<uint, byte*> allocbuf, delegate*<byte*, byte*, void> assign, delegate*<byte*, void> freebuf)
	{
		byte* nb = allocbuf(newmax);
		if (nb == null)
		{
			_CORBA_new_operator_return_null();
		}
		byte* old = (byte*)*(int*)(b + 12);
		uint len = *(uint*)(b + 4);
		for (uint i = 0; i < len; i++)
		{
			if (assign == null)
			{
				Buffer.MemoryCopy(old + i * size, nb + i * size, size, size);
			}
			else
			{
				assign(nb + i * size, old + i * size);
			}
		}
		if (b[8] != 0)
		{
			if (old != null)
			{
				freebuf(old);
			}
		}
		else
		{
			b[8] = 1;
		}
		*(int*)(b + 12) = (int)nb;
		*(uint*)b = newmax;
	}

	/// <summary>
	/// new T[n] with the count in the 4 bytes before the elements; each element is built by ctor,
	/// or left zeroed when ctor is null.
	/// </summary>
	internal static byte* ArrayNew(uint n, uint size, delegate*<byte*, void> ctor)
	{
		ulong bytes = (ulong)n * size + 4;
		byte* p = (byte*)kmz(bytes > uint.MaxValue ? uint.MaxValue : (uint)bytes);
		*(uint*)p = n;
		for (uint i = 0; i < n; i++)
		{
			if (ctor != null)
			{
				ctor(p + 4 + i * size);
			}
		}
		return p + 4;
	}

	/// <summary>
	/// The vector deleting destructor: with flag 2 every element of the array is destroyed, last
	/// first, and with flag 1 the block is freed; without flag 2 only the one element at p.
	/// </summary>
	internal static void* ArrayDelete(byte* p, uint flags, uint size, delegate*<byte*, void> dtor)
	{
		if ((flags & 2) != 0)
		{
			uint n = *(uint*)(p - 4);
			for (uint i = n; i > 0; i--)
			{
				dtor(p + (i - 1) * size);
			}
			if ((flags & 1) != 0)
			{
				knb(p - 4);
			}
			return p - 4;
		}
		dtor(p);
		if ((flags & 1) != 0)
		{
			delete(p);
		}
		return p;
	}

	/// <summary>Frees a string member unless it is null or the shared empty string.</summary>
	internal static void StringFree(int s)
	{
		if (s != 0 && s != *(int*)eds)
		{
			delete((void*)s);
		}
	}

	/// <summary>
	/// The string member's assignment, as AssignComponentProfile writes it: a different value frees
	/// the old one and stores a copy, or null and the shared empty string as they are.
	/// </summary>
	internal static void StringAssign(int* dst, int src)
	{
		if (*dst == src)
		{
			return;
		}
		StringFree(*dst);
		*dst = StringDup(src);
	}

	/// <summary>The string member destructor on the member at p.</summary>
	internal static void StringDestroy(byte* p)
	{
		StringFree(*(int*)p);
	}

	/// <summary>The marker ahead of an object-reference sequence buffer, followed by the slot count.</summary>
	internal const int ObjRefSeqMagic = 0x53514F4A;

	/// <summary>The marker ahead of a string-sequence buffer ("SQST"), followed by the slot count.</summary>
	internal const int StringSeqMagic = 0x53515354;

	/// <summary>string_dup of a string member's value: null and the shared empty string stay as they are.</summary>
	internal static int StringDup(int s)
	{
		return s != 0 && s != *(int*)eds ? (int)eew((uint)s) : s;
	}

	// Sequences of 4-byte slots (strings, object references): the buffer follows a marker and the
	// slot count; an empty slot holds `empty`, and a slot's value is copied by dup and freed by free.

	/// <summary>allocbuf: the marker and the count ahead of n empty slots; null for 0.</summary>
	internal static int* SlotAllocbuf(uint n, int magic, int empty)
	{
		if (n == 0)
		{
			return null;
		}
		uint words = n + 2;
		int* buf = (int*)kmz(words <= 1073741823 ? words << 2 : uint.MaxValue);
		buf[0] = magic;
		buf[1] = (int)n;
		for (uint i = 0; i < n; i++)
		{
			buf[2 + i] = empty;
		}
		return buf + 2;
	}

	/// <summary>
	/// freebuf: frees every slot, clears the marker and frees the block; a buffer without the marker
	/// is reported and nothing is freed.
	/// </summary>
	internal static void SlotFreebuf(byte* buffer, int magic, delegate*<int, void> free)
	{
		if (buffer == null)
		{
			return;
		}
		int* header = (int*)(buffer - 8);
		if (*header != magic)
		{
			_CORBA_bad_param_freebuf();
			return;
		}
		for (int i = 0; i < header[1]; i++)
		{
			free(((int*)buffer)[i]);
		}
		*header = 0;
		knb(header);
	}

	/// <summary>
	/// Grows a slot sequence: an owned old buffer gives its values to the new one, a borrowed one
	/// has each copied; the sequence then owns the new buffer.
	/// </summary>
	internal static void SlotSeqGrow(byte* b, uint newmax, int magic, int empty, delegate*<int, int> dup, delegate*<int, void> free)
	{
		int* nb = SlotAllocbuf(newmax, magic, empty);
		if (nb == null)
		{
			_CORBA_new_operator_return_null();
		}
		int* old = (int*)*(int*)(b + 12);
		for (uint i = 0; i < *(uint*)(b + 4); i++)
		{
			if (b[8] != 0)
			{
				nb[i] = old[i];
				old[i] = empty;
			}
			else
			{
				nb[i] = dup(old[i]);
			}
		}
		if (b[8] != 0)
		{
			SlotFreebuf((byte*)old, magic, free);
		}
		else
		{
			b[8] = 1;
		}
		*(int*)(b + 12) = (int)nb;
		*(uint*)b = newmax;
	}

	/// <summary>
	/// The length rule of a slot sequence: slots dropped by a shorter length are freed when owned
	/// and emptied, then the SetLength rule grows the buffer.
	/// </summary>
	internal static void SlotSeqLength(byte* b, uint len, int empty, delegate*<int, void> free, delegate*<byte*, uint, void> grow)
	{
		int* buf = (int*)*(int*)(b + 12);
		for (uint i = len; i < *(uint*)(b + 4); i++)
		{
			if (b[8] != 0)
			{
				free(buf[i]);
			}
			buf[i] = empty;
		}
		SeqLength(b, len, grow);
	}

	/// <summary>
	/// Assigns the first length slots of a from those of s: a different value frees the old one
	/// when a owns its buffer and stores a copy.
	/// </summary>
	internal static void SlotSeqElements(byte* a, byte* s, delegate*<int, int> dup, delegate*<int, void> free)
	{
		int* dst = (int*)*(int*)(a + 12);
		int* src = (int*)*(int*)(s + 12);
		for (uint i = 0; i < *(uint*)(a + 4); i++)
		{
			if (dst[i] != src[i])
			{
				if (a[8] != 0)
				{
					free(dst[i]);
				}
				dst[i] = dup(src[i]);
			}
		}
	}

	internal static int* ObjRefAllocbuf(uint n)
	{
		return SlotAllocbuf(n, ObjRefSeqMagic, 0);
	}

	internal static void ObjRefFreebuf(byte* buffer)
	{
		SlotFreebuf(buffer, ObjRefSeqMagic, &ekj);
	}

	internal static void ObjRefSeqGrow(byte* b, uint newmax)
	{
		SlotSeqGrow(b, newmax, ObjRefSeqMagic, 0, &ObjDuplicate, &ekj);
	}

	internal static void ObjRefSeqLength(byte* b, uint len)
	{
		SlotSeqLength(b, len, 0, &ekj, &ObjRefSeqGrow);
	}

	internal static void ObjRefSeqElements(byte* a, byte* s)
	{
		SlotSeqElements(a, s, &ObjDuplicate, &ekj);
	}

	internal static void StringSeqGrow(byte* b, uint newmax)
	{
		SlotSeqGrow(b, newmax, StringSeqMagic, *(int*)eds, &StringDup, &StringFree);
	}

	internal static void StringSeqLength(byte* b, uint len)
	{
		SlotSeqLength(b, len, *(int*)eds, &StringFree, &StringSeqGrow);
	}

	internal static void StringSeqElements(byte* a, byte* s)
	{
		SlotSeqElements(a, s, &StringDup, &StringFree);
	}
}

using System;

// The shapes that the sequence, array, string-member and object-reference members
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
		CopyElements((byte*)*(int*)(a + 12), (byte*)*(int*)(s + 12), *(uint*)(a + 4), size, assign);
	}

	/// <summary>Assigns len elements of src to dst, size bytes apart; a null assign copies the bytes.</summary>
	private static void CopyElements(byte* dst, byte* src, uint len, uint size, delegate*<byte*, byte*, void> assign)
	{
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
		CopyElements(nb, (byte*)*(int*)(b + 12), *(uint*)(b + 4), size, assign);
		SeqTakeBuffer(b, nb, newmax, freebuf);
	}

	/// <summary>
	/// The end of a grow: an owned old buffer is freed, a borrowed one is left, and the sequence
	/// owns nb with newmax as its max.
	/// </summary>
	private static void SeqTakeBuffer(byte* b, byte* nb, uint newmax, delegate*<byte*, void> freebuf)
	{
		byte* old = (byte*)*(int*)(b + 12);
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
	/// or left zeroed when ctor is null. An allocbuf of 0 elements gives null.
	/// </summary>
	internal static byte* ArrayNew(uint n, uint size, delegate*<byte*, void> ctor)
	{
		if (n == 0)
		{
			return null;
		}
		ulong bytes = (ulong)n * size + 4;
		byte* p = (byte*)new_array(bytes > uint.MaxValue ? uint.MaxValue : (uint)bytes);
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
				delete_array(p - 4);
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
		if (s != 0 && s != *(int*)empty_string)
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

	/// <summary>string_dup of a string member's value: null and the shared empty string stay as they are.</summary>
	internal static int StringDup(int s)
	{
		return s != 0 && s != *(int*)empty_string ? (int)string_dup((uint)s) : s;
	}

	// Sequences of 4-byte slots (strings, object references) whose buffer follows a marker and the
	// slot count: an empty slot holds `empty`, a slot's value is copied by dup and freed by free.

	/// <summary>
	/// Grows a slot sequence through its allocbuf: an owned old buffer gives its values to the new
	/// one and goes to its freebuf, a borrowed one has each copied; the sequence owns the new buffer.
	/// </summary>
	internal static void SlotSeqGrow(byte* b, uint newmax, delegate*<uint, int*> allocbuf, delegate*<int*, void> freebuf, int empty, delegate*<int, int> dup)
	{
		int* nb = allocbuf(newmax);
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
		SeqTakeBuffer(b, (byte*)nb, newmax, (delegate*<byte*, void>)freebuf);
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
	/// Assigns the first length references of a from those of s: a sequence that owns its buffer
	/// releases the old reference and duplicates the new one; a borrowed buffer just takes it.
	/// </summary>
	internal static void ObjRefSeqElements(byte* a, byte* s)
	{
		int* dst = (int*)*(int*)(a + 12);
		int* src = (int*)*(int*)(s + 12);
		for (uint i = 0; i < *(uint*)(a + 4); i++)
		{
			if (a[8] != 0 && dst[i] != src[i])
			{
				release(dst[i]);
				_duplicate(src[i]);
			}
			dst[i] = src[i];
		}
	}

	/// <summary>operator= of an object-reference sequence that grows through grow.</summary>
	internal static void ObjRefSeqAssign(byte* a, byte* s, delegate*<byte*, uint, void> grow)
	{
		SlotSeqLength(a, *(uint*)(s + 4), 0, &release, grow);
		ObjRefSeqElements(a, s);
	}

	/// <summary>The copy constructor of an object-reference sequence that grows through grow.</summary>
	internal static void ObjRefSeqCopy(byte* a, byte* s, delegate*<byte*, uint, void> grow)
	{
		SeqHeader(a, s);
		ObjRefSeqAssign(a, s, grow);
	}
}

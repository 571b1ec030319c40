using System;

// std::string (24 bytes: the inline buffer or the heap pointer at +0, the size at +16, the capacity
// at +20; the text is inline while the capacity is below 16), vector<std::string> and
// vector<TreeObject*> (begin +0, end +4, end of storage +8), and the copy constructors and
// destructors of the sequences that Module1.IdlTypeMembers.cs wraps.
internal unsafe partial class Module1
{
	/// <summary>The string's largest size, npos - 1.</summary>
	internal const uint StdStringMaxSize = 4294967294u;

	/// <summary>The string's characters: the heap block at +0 from capacity 16 on, else inline.</summary>
	internal static unsafe byte* StdStringData(std.basic_string* a)
	{
		return *(uint*)((byte*)a + 20) >= 16u ? (byte*)*(int*)a : (byte*)a;
	}

	/// <summary>Sets the size and writes the terminator after it.</summary>
	internal static unsafe void StdStringEos(std.basic_string* a, uint n)
	{
		*(uint*)((byte*)a + 16) = n;
		StdStringData(a)[n] = 0;
	}

	/// <summary>
	/// Makes room for n characters without trimming: a capacity below n moves the text to a larger
	/// heap block, and n = 0 empties the string. True when there are characters to write.
	/// </summary>
	internal static unsafe bool StdStringGrow(std.basic_string* a, uint n)
	{
		if (n > StdStringMaxSize)
		{
			throw new ArgumentException("string too long");
		}
		if (*(uint*)((byte*)a + 20) < n)
		{
			StdStringCopy(a, n, *(uint*)((byte*)a + 16));
		}
		else if (n == 0)
		{
			StdStringEos(a, 0);
		}
		return n > 0;
	}

	/// <summary>
	/// Moves the first oldlen characters to a new heap block of at least newsize characters: newsize
	/// with its low 4 bits set, or half as much again as the old capacity when that is more.
	/// </summary>
	internal static unsafe void StdStringCopy(std.basic_string* a, uint newsize, uint oldlen)
	{
		uint cap = *(uint*)((byte*)a + 20);
		uint newres = newsize | 15u;
		if (newres > StdStringMaxSize)
		{
			newres = newsize;
		}
		else if (cap / 2 > newres / 3)
		{
			newres = cap <= StdStringMaxSize - cap / 2 ? cap + cap / 2 : StdStringMaxSize;
		}
		sbyte* p;
		try
		{
			p = gfs(null, newres + 1);
		}
		catch (OutOfMemoryException)
		{
			// The rounded-up size could not be had: retry with the size asked for.
			newres = newsize;
			try
			{
				p = gfs(null, newres + 1);
			}
			catch (OutOfMemoryException)
			{
				StdStringTidy(a, true, 0);
				throw;
			}
		}
		if (oldlen > 0)
		{
			memmove(p, StdStringData(a), oldlen);
		}
		StdStringTidy(a, true, 0);
		*(int*)a = (int)p;
		*(uint*)((byte*)a + 20) = newres;
		StdStringEos(a, oldlen);
	}

	/// <summary>
	/// _Tidy: with _Built, a heap block is freed after its first _Newsize characters go inline;
	/// always leaves capacity 15 and size _Newsize. (false, 0) makes an empty string, (true, 0) is
	/// the destructor.
	/// </summary>
	internal static unsafe void StdStringTidy(std.basic_string* a, bool _Built, uint _Newsize)
	{
		if (_Built && *(uint*)((byte*)a + 20) >= 16u)
		{
			byte* p = (byte*)*(int*)a;
			if (_Newsize > 0)
			{
				memmove(a, p, _Newsize);
			}
			delete(p);
		}
		*(uint*)((byte*)a + 20) = 15u;
		*(uint*)((byte*)a + 16) = _Newsize;
		((byte*)a)[_Newsize] = 0;
	}

	/// <summary>
	/// _Assign_rv: takes _Right's text (copying an inline one, taking a heap block) and leaves
	/// _Right empty.
	/// </summary>
	internal static unsafe void StdStringAssignRvalue(std.basic_string* a, std.basic_string* _Right)
	{
		if (*(uint*)((byte*)_Right + 20) < 16u)
		{
			memmove(a, _Right, *(uint*)((byte*)_Right + 16) + 1);
		}
		else
		{
			*(int*)a = *(int*)_Right;
			*(int*)_Right = 0;
		}
		*(int*)((byte*)a + 16) = *(int*)((byte*)_Right + 16);
		*(int*)((byte*)a + 20) = *(int*)((byte*)_Right + 20);
		StdStringTidy(_Right, false, 0);
	}

	/// <summary>
	/// assign(_Right, _Roff, _Count): the characters from _Roff, at most _Count of them; assigning
	/// part of the string itself keeps only that part.
	/// </summary>
	internal static unsafe std.basic_string* StdStringAssign(std.basic_string* a, std.basic_string* _Right, uint _Roff, uint _Count)
	{
		uint size = *(uint*)((byte*)_Right + 16);
		if (size < _Roff)
		{
			throw new ArgumentOutOfRangeException(null, "invalid string position");
		}
		uint n = Math.Min(_Count, size - _Roff);
		if (a == _Right)
		{
			byte* d = StdStringData(a);
			memmove(d, d + _Roff, n);
			StdStringEos(a, n);
		}
		else if (StdStringGrow(a, n))
		{
			memmove(StdStringData(a), StdStringData(_Right) + _Roff, n);
			StdStringEos(a, n);
		}
		return a;
	}

	/// <summary>assign(_Ptr, _Count); text from inside the string goes through the overload above.</summary>
	internal static unsafe std.basic_string* StdStringAssign(std.basic_string* a, sbyte* _Ptr, uint _Count)
	{
		if (StringContainsPointer(a, _Ptr))
		{
			return StdStringAssign(a, a, (uint)((byte*)_Ptr - StdStringData(a)), _Count);
		}
		if (StdStringGrow(a, _Count))
		{
			memmove(StdStringData(a), _Ptr, _Count);
			StdStringEos(a, _Count);
		}
		return a;
	}

	/// <summary>
	/// append(_Right, _Roff, _Count); _Right's text is read after the grow, so a string can append
	/// itself.
	/// </summary>
	internal static unsafe std.basic_string* StdStringAppend(std.basic_string* a, std.basic_string* _Right, uint _Roff, uint _Count)
	{
		uint size = *(uint*)((byte*)_Right + 16);
		if (size < _Roff)
		{
			throw new ArgumentOutOfRangeException(null, "invalid string position");
		}
		_Count = Math.Min(_Count, size - _Roff);
		uint old = *(uint*)((byte*)a + 16);
		if (uint.MaxValue - old <= _Count)
		{
			throw new ArgumentException("string too long");
		}
		if (_Count > 0 && StdStringGrow(a, old + _Count))
		{
			memmove(StdStringData(a) + old, StdStringData(_Right) + _Roff, _Count);
			StdStringEos(a, old + _Count);
		}
		return a;
	}

	/// <summary>append(_Ptr, _Count); text from inside the string goes through the overload above.</summary>
	internal static unsafe std.basic_string* StdStringAppend(std.basic_string* a, sbyte* _Ptr, uint _Count)
	{
		if (StringContainsPointer(a, _Ptr))
		{
			return StdStringAppend(a, a, (uint)((byte*)_Ptr - StdStringData(a)), _Count);
		}
		uint old = *(uint*)((byte*)a + 16);
		if (uint.MaxValue - old <= _Count)
		{
			throw new ArgumentException("string too long");
		}
		if (_Count > 0 && StdStringGrow(a, old + _Count))
		{
			memmove(StdStringData(a) + old, _Ptr, _Count);
			StdStringEos(a, old + _Count);
		}
		return a;
	}

	/// <summary>
	/// compare(_Off, _N0, _Ptr, _Count): the unsigned bytes of the common length decide, then the
	/// shorter text is the smaller.
	/// </summary>
	internal static unsafe int StdStringCompare(std.basic_string* a, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
	{
		uint size = *(uint*)((byte*)a + 16);
		if (size < _Off)
		{
			throw new ArgumentOutOfRangeException(null, "invalid string position");
		}
		_N0 = Math.Min(_N0, size - _Off);
		byte* d = StdStringData(a) + _Off;
		uint n = Math.Min(_N0, _Count);
		for (uint i = 0; i < n; i++)
		{
			if (d[i] != ((byte*)_Ptr)[i])
			{
				return d[i] < ((byte*)_Ptr)[i] ? -1 : 1;
			}
		}
		return _N0 < _Count ? -1 : _N0 == _Count ? 0 : 1;
	}

	/// <summary>
	/// vector&lt;std::string&gt;::_Reserve: with fewer than _Count free slots the strings move to new
	/// storage grown by half.
	/// </summary>
	internal static unsafe void VectorReserve(std.bx* a, uint _Count)
	{
		if (VectorUnusedCapacity(a) < _Count)
		{
			uint size = VectorElementCount(a);
			if (VectorMaxSize(a) - size < _Count)
			{
				throw new ArgumentException("vector<T> too long");
			}
			uint n = CalculateGrowth(a, size + _Count);
			byte* nb = (byte*)AllocateElements(null, n);
			byte* first = (byte*)*(int*)a;
			for (uint i = 0; i < size; i++)
			{
				gja(null, (std.basic_string*)(nb + i * 24), (std.basic_string*)(first + i * 24));
			}
			if (first != null)
			{
				StdStringDestroyRange((std.basic_string*)first, (std.basic_string*)*(int*)((byte*)a + 4), (std.lr*)null);
				DeallocateElements(null, (std.basic_string*)first, 0);
			}
			*(int*)((byte*)a + 8) = (int)(nb + n * 24);
			*(int*)((byte*)a + 4) = (int)(nb + size * 24);
			*(int*)a = (int)nb;
		}
	}

	/// <summary>~vector&lt;std::string&gt;: destroys every string and frees the storage.</summary>
	internal static unsafe void VectorTidy(std.bx* a)
	{
		if (*(int*)a != 0)
		{
			StdStringDestroyRange((std.basic_string*)*(int*)a, (std.basic_string*)*(int*)((byte*)a + 4), (std.lr*)null);
			DeallocateElements(null, (std.basic_string*)*(int*)a, 0);
			*(int*)a = 0;
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
		}
	}

	/// <summary>
	/// vector&lt;TreeObject*&gt;::_Reserve: with fewer than _Count free slots the pointers move to
	/// new storage grown by half.
	/// </summary>
	internal static unsafe void TreeObjectVectorReserve(std.kh* a, uint _Count)
	{
		uint first = *(uint*)a;
		uint last = *(uint*)((byte*)a + 4);
		uint end = *(uint*)((byte*)a + 8);
		if ((end - last) / 4 < _Count)
		{
			uint size = (last - first) / 4;
			if (1073741823u - size < _Count)
			{
				throw new ArgumentException("vector<T> too long");
			}
			uint cap = (end - first) / 4;
			uint n = 1073741823u - cap / 2 < cap ? 0 : cap + cap / 2;
			n = Math.Max(n, size + _Count);
			uint nb = (uint)ghm(n, null);
			gis((TreeObject**)first, (TreeObject**)last, (TreeObject**)nb, null);
			if (first != 0)
			{
				delete((void*)first);
			}
			*(uint*)((byte*)a + 8) = nb + n * 4;
			*(uint*)((byte*)a + 4) = nb + size * 4;
			*(uint*)a = nb;
		}
	}

	/// <summary>~vector&lt;TreeObject*&gt;: frees the storage; the pointers are not owned.</summary>
	internal static unsafe void TreeObjectVectorTidy(std.kh* a)
	{
		if (*(int*)a != 0)
		{
			delete((void*)*(int*)a);
			*(int*)a = 0;
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
		}
	}

	/// <summary>ComponentProfile sequence destructor.</summary>
	internal static unsafe void fna(hf* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<RTC.ComponentProfile*, void>)&DeleteComponentProfile);
	}

	/// <summary>ComponentProfile sequence copy constructor (60-byte elements).</summary>
	internal static unsafe void fnb(hf* a, hf* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		SetSequenceLength(a, *(uint*)((byte*)s + 4));
		byte* dst = (byte*)*(int*)((byte*)a + 12);
		byte* src = (byte*)*(int*)((byte*)s + 12);
		for (uint i = 0; i < *(uint*)((byte*)a + 4); i++)
		{
			AssignComponentProfile((RTC.ComponentProfile*)(dst + i * 60), (RTC.ComponentProfile*)(src + i * 60));
		}
	}

	/// <summary>ExecutionContextService reference sequence copy constructor: each reference duplicated.</summary>
	/// <summary>Grows an ExecutionContextServiceList.</summary>
	internal static unsafe void ExecutionContextServiceSeqGrow(byte* b, uint newmax)
	{
		SlotSeqGrow(b, newmax, (delegate*<uint, int*>)(delegate*<uint, RTC._objref_ExecutionContextService**>)&dny, (delegate*<int*, void>)(delegate*<RTC._objref_ExecutionContextService**, void>)&FreeExecutionContextServiceBuffer, 0, &_duplicate);
	}

	internal static unsafe void fnd(hh* a, hh* s)
	{
		ObjRefSeqCopy((byte*)a, (byte*)s, &ExecutionContextServiceSeqGrow);
	}

	/// <summary>Actuator sequence copy constructor (40-byte elements).</summary>
	internal static unsafe void fos(jd* a, jd* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dha((ix*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 40, null);
	}

	/// <summary>ActArrayActuatorGeometry sequence copy constructor (104-byte elements).</summary>
	internal static unsafe void fou(jf* a, jf* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhc((iz*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 104, null);
	}

	/// <summary>BumperGeometry sequence copy constructor (80-byte elements).</summary>
	internal static unsafe void fow(jh* a, jh* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhe((jb*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 80, null);
	}

	/// <summary>FiducialInfo sequence copy constructor (152-byte elements).</summary>
	internal static unsafe void foy(jj* a, jj* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhg((jd*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 152, null);
	}

	/// <summary>Hypothesis2D sequence copy constructor (80-byte elements).</summary>
	internal static unsafe void fpa(jl* a, jl* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhi((jf*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 80, null);
	}

	/// <summary>Hypothesis3D sequence copy constructor (224-byte elements).</summary>
	internal static unsafe void fpc(jn* a, jn* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhk((jh*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 224, null);
	}

	/// <summary>PointFeature sequence copy constructor (48-byte elements).</summary>
	internal static unsafe void fpe(jp* a, jp* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhm((jj*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 48, null);
	}

	/// <summary>PoseFeature sequence copy constructor (80-byte elements).</summary>
	internal static unsafe void fpg(jr* a, jr* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dho((jl*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 80, null);
	}

	/// <summary>LineFeature sequence copy constructor (88-byte elements).</summary>
	internal static unsafe void fpi(jt* a, jt* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhq((jn*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 88, null);
	}

	/// <summary>CameraImage sequence destructor.</summary>
	internal static unsafe void fpj(jv* a)
	{
		SeqRelease((byte*)a, (delegate*<byte*, void>)(delegate*<RTC.CameraImage*, void>)&dht);
	}

	/// <summary>CameraImage sequence copy constructor (48-byte elements, each assigned by dcw).</summary>
	internal static unsafe void fpk(jv* a, jv* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhs((jp*)a, *(uint*)((byte*)s + 4));
		byte* dst = (byte*)*(int*)((byte*)a + 12);
		byte* src = (byte*)*(int*)((byte*)s + 12);
		for (uint i = 0; i < *(uint*)((byte*)a + 4); i++)
		{
			dcw((RTC.CameraImage*)(dst + i * 48), (int)(src + i * 48));
		}
	}

	/// <summary>CameraInfo sequence copy constructor (64-byte elements).</summary>
	internal static unsafe void fpm(jx* a, jx* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhu((jr*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 64, null);
	}

	/// <summary>Geometry3D sequence copy constructor (72-byte elements).</summary>
	internal static unsafe void fpo(jz* a, jz* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhw((jt*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 72, null);
	}

	/// <summary>Waypoint2D sequence copy constructor (72-byte elements).</summary>
	internal static unsafe void fpq(kb* a, kb* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dhy((jv*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 72, null);
	}

	/// <summary>Waypoint3D sequence copy constructor (120-byte elements).</summary>
	internal static unsafe void fps(kd* a, kd* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dia((jx*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 120, null);
	}

	/// <summary>PointCloudPoint sequence copy constructor (48-byte elements).</summary>
	internal static unsafe void fpu(kf* a, kf* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		dic((jz*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 48, null);
	}

	/// <summary>ULong sequence copy constructor (4-byte elements).</summary>
	internal static unsafe void frt(eg* a, eg* s)
	{
		SeqHeader((byte*)a, (byte*)s);
		djx((dy*)a, *(uint*)((byte*)s + 4));
		SeqElements((byte*)a, (byte*)s, 4, null);
	}
}

// Stand-in for the C runtime heap (MSVC operator new/new[]/delete/delete[], calloc, memmove, the
// std::_Xbad_alloc hook and the istream sentry's destructor). The decompiled code keeps pointers in
// 4-byte fields, so every block comes from one region reserved below 2 GiB. Blocks are zeroed and
// followed by 8 zero bytes that nothing hands out; freeing an address that is not a live block throws.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	private const uint HeapRegionSize = 256u << 20;

	private static byte* heapBase;

	private static uint heapTop;

	/// <summary>The heap's books, kept apart so that they stand before any static field asks for a block.</summary>
	private static class Heap
	{
		internal static readonly object Lock = new object();

		internal static readonly Dictionary<uint, uint> Live = new Dictionary<uint, uint>();

		internal static readonly Dictionary<uint, Stack<uint>> Free = new Dictionary<uint, Stack<uint>>();
	}

	[DllImport("libc", EntryPoint = "mmap", SetLastError = true)]
	private static extern void* libc_mmap(void* addr, nuint length, int prot, int flags, int fd, nint offset);

	/// <summary>Number of blocks handed out and not yet freed.</summary>
	internal static int LiveBlocks
	{
		get
		{
			lock (Heap.Lock)
			{
				return Heap.Live.Count;
			}
		}
	}

	private static byte* HeapAlloc(uint size)
	{
		// Rounded to 8 bytes, plus the 8 zero bytes that follow every block.
		ulong wide = (((ulong)size + 7u) & ~7ul) + 8u;
		if (wide > HeapRegionSize)
		{
			return null;
		}
		uint span = (uint)wide;
		lock (Heap.Lock)
		{
			if (heapBase == null)
			{
				for (long hint = 0x10000000; hint <= 0x70000000 && heapBase == null; hint += 0x10000000)
				{
					void* p = libc_mmap((void*)hint, HeapRegionSize, 3, 0x02 | 0x20 | 0x100000, -1, 0);
					if ((long)p == hint)
					{
						heapBase = (byte*)p;
					}
				}
				if (heapBase == null)
				{
					throw new OutOfMemoryException("no native region below 2 GiB");
				}
				heapTop = 16u;
			}
			uint offset;
			if (Heap.Free.TryGetValue(span, out Stack<uint> stack) && stack.Count > 0)
			{
				offset = stack.Pop();
			}
			else
			{
				if (span > HeapRegionSize - heapTop)
				{
					return null;
				}
				offset = heapTop;
				heapTop += span;
			}
			Heap.Live.Add(offset, span);
			return heapBase + offset;
		}
	}

	private static void HeapFree(void* p)
	{
		if (p == null)
		{
			return;
		}
		lock (Heap.Lock)
		{
			uint offset = (uint)((byte*)p - heapBase);
			if (heapBase == null || (byte*)p < heapBase || !Heap.Live.Remove(offset, out uint span))
			{
				throw new InvalidOperationException($"free of 0x{(ulong)p:X}, which is not a live block");
			}
			new Span<byte>(p, (int)span).Clear();
			if (!Heap.Free.TryGetValue(span, out Stack<uint> stack))
			{
				Heap.Free[span] = stack = new Stack<uint>();
			}
			stack.Push(offset);
		}
	}

	/// <summary>operator new: size 0 still gives a unique block; null when the region is full.</summary>
	internal static void* @new(uint size)
	{
		return HeapAlloc(size);
	}

	/// <summary>operator new[]: throws, as std::bad_alloc does, where a block cannot be had.</summary>
	internal static void* new_array(uint size)
	{
		void* p = HeapAlloc(size);
		if (p == null)
		{
			_Xbad_alloc();
		}
		return p;
	}

	internal static void delete(void* p)
	{
		HeapFree(p);
	}

	/// <summary>Placement delete: frees nothing.</summary>
	internal static void delete(void* p, void* place)
	{
	}

	/// <summary>operator delete[].</summary>
	internal static void delete_array(void* p)
	{
		HeapFree(p);
	}

	internal static void* calloc(uint num, uint size)
	{
		ulong total = (ulong)num * size;
		return total > uint.MaxValue ? null : HeapAlloc((uint)total);
	}

	internal static void* memmove(void* dest, void* src, uint count)
	{
		Buffer.MemoryCopy(src, dest, count, count);
		return dest;
	}

	/// <summary>std::_Xbad_alloc.</summary>
	internal static void _Xbad_alloc()
	{
		throw new OutOfMemoryException("bad allocation");
	}

	/// <summary>basic_istream::_Sentry_base::~_Sentry_base: no stream is modelled, so there is nothing to unlock.</summary>
	internal static void Destroy(std.dm._Sentry_base* self)
	{
	}
}

/*
 * Exercises Module1's native sequence routines through raw 32-bit memory, building sequence blocks
 * by hand with Native helpers and checking the results byte by byte. Each sequence is a 16-byte
 * block read as follows: offset 0 is the maximum, 4 the length, byte 8 the ownership flag, byte 9
 * the bound flag, and 12 the buffer pointer. String and reference buffers carry a magic word and a
 * count in the two ints before their first slot. Every test starts from Live() and compares
 * Module1.LiveBlocks against it, so allocations and frees must pair up, while reference counts are
 * read back with Native.Count.
 */
using System;
using System.IO;
using Xunit;

/// <summary>IDL sequences, their _var and _out holders, and the allocbuf / freebuf pairs.</summary>
public unsafe class SequenceTests
{
	/// <summary>
	/// Header word that string buffers carry two ints before their first slot; copies are expected
	/// to carry it too, and a buffer without it is reported rather than freed.
	/// </summary>
	private const int StringMagic = 0x53515354;

	/// <summary>
	/// Header word found two ints before the slots of a reference buffer from
	/// AllocatePortServiceBuffer.
	/// </summary>
	private const int ObjRefMagic = 0x53514F4A;

	/// <summary>The live block count, once the library's statics stand.</summary>
	private static int Live()
	{
		// Reading EmptyString first makes the library set up its statics, so any blocks that setup
		// allocates are already in the baseline and never look like a leak later.
		_ = Native.EmptyString;
		return Module1.LiveBlocks;
	}

	/// <summary>An owning string sequence laid out as the ORB's allocbuf leaves it; null items are the shared empty string.</summary>
	private static byte* Strings(params string[] items)
	{
		// The header holds the magic, the count and one pointer per item, so three items take (3 +
		// 2) * 4 = 20 bytes; the sequence points past the first two ints.
		int* header = (int*)Native.Block((uint)(items.Length + 2) * 4);
		header[0] = StringMagic;
		header[1] = items.Length;
		for (int i = 0; i < items.Length; i++)
		{
			// Pointers are stored as 32-bit ints; a null item shares the library's empty string
			// instead of allocating one.
			header[2 + i] = items[i] == null ? Native.EmptyString : (int)Native.Text(items[i]);
		}
		byte* s = Native.Block(16);
		Native.SetField(s, 0, items.Length);
		Native.SetField(s, 4, items.Length);
		// Setting byte 8 to 1 marks the buffer as owned, which is what lets Destroy and Assign
		// free it and its strings.
		s[8] = 1;
		Native.SetField(s, 12, (int)(header + 2));
		return s;
	}

	/// <summary>An owning ComponentProfile list of one profile named name whose parent is a new reference.</summary>
	private static byte* Profiles(string name, out int parent)
	{
		// Only the ownership flag is set before SetSequenceLength creates the single default
		// element.
		byte* list = Native.Block(16);
		list[8] = 1;
		Module1.SetSequenceLength((hf*)list, 1);
		byte* e = (byte*)Native.Field(list, 12);
		// The name goes at element offset 0 and the parent reference at 40; elements are 60 bytes
		// apart, as the other tests read the next element at offset 60.
		Native.SetField(e, 0, (int)Native.Text(name));
		parent = Native.NewRef();
		Native.SetField(e, 40, parent);
		return list;
	}

	/// <summary>
	/// Hands each block to Module1.delete, the release the tests use for blocks from Native.Block.
	/// </summary>
	private static void Free(params void*[] blocks)
	{
		foreach (void* b in blocks)
		{
			Module1.delete(b);
		}
	}

	[Fact]
	public void FloatSequenceGrowsCopiesAssignsAndDestroys()
	{
		int live = Live();
		byte* a = Native.Block(16);
		Module1.Construct((FloatSeq*)a);
		// A constructed float sequence is empty: maximum, length and buffer are zero, the
		// ownership flag is set and the bound flag is clear.
		Assert.Equal(new[] { 0, 0, 0 }, new[] { Native.Field(a, 0), Native.Field(a, 4), Native.Field(a, 12) });
		Assert.Equal(1, a[8]);
		Assert.Equal(0, a[9]);
		// dko with 3 sets both maximum and length to 3 and provides a buffer of three floats.
		Module1.dko((et*)a, 3);
		Assert.Equal(3, Native.Field(a, 0));
		Assert.Equal(3, Native.Field(a, 4));
		float* fa = (float*)Native.Field(a, 12);
		fa[0] = 1.5f;
		fa[1] = 2.5f;
		fa[2] = 3.5f;
		byte* b = Native.Block(16);
		// The copy must get its own buffer holding the same three values, not share the source's.
		Module1.CopyConstruct((FloatSeq*)b, (FloatSeq*)a);
		float* fb = (float*)Native.Field(b, 12);
		Assert.True(fb != fa);
		Assert.Equal(3, Native.Field(b, 4));
		Assert.Equal(3.5f, fb[2]);
		byte* c = Native.Block(16);
		Module1.Construct((FloatSeq*)c);
		// Assigning into an empty owned sequence allocates and copies, giving c the same length
		// and values.
		Module1.Assign((FloatSeq*)c, (FloatSeq*)a);
		Assert.Equal(3, Native.Field(c, 4));
		Assert.Equal(2.5f, ((float*)Native.Field(c, 12))[1]);
		Module1.Destroy((FloatSeq*)a);
		Module1.Destroy((FloatSeq*)b);
		Module1.Destroy((FloatSeq*)c);
		// Destroy clears the buffer pointer, and the final count shows that all three buffers were
		// freed.
		Assert.Equal(0, Native.Field(a, 12));
		Free(a, b, c);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void VarHolderCopiesDeeplyAndOutHolderSharesThePointer()
	{
		int live = Live();
		int r = Native.NewRef();
		// dny(2) gives a two-slot reference buffer; slot 1 stays zero, so the copy must reproduce
		// a nil slot as nil.
		int* buf = (int*)Module1.dny(2);
		buf[0] = r;
		byte* src = Native.Block(16);
		Native.SetField(src, 0, 2);
		Native.SetField(src, 4, 2);
		src[8] = 1;
		Native.SetField(src, 12, (int)buf);
		// sv and dv are one-pointer _var holders, and sv points at the hand-built source sequence.
		int* sv = (int*)Native.Block(4);
		*sv = (int)src;
		int* dv = (int*)Native.Block(4);
		int* ov = (int*)Native.Block(4);
		int n = Module1.LiveBlocks;
		// The _var copy allocates exactly two blocks, a new sequence and a new buffer, and
		// duplicates each non-nil reference, taking r's count from 1 to 2.
		Module1.CopyExecutionContextServiceListVar((RTC.ExecutionContextServiceList_var*)dv, (RTC.ExecutionContextServiceList_var*)sv);
		byte* copy = (byte*)*dv;
		Assert.True(copy != null && copy != src);
		Assert.Equal(n + 2, Module1.LiveBlocks);
		int* cb = (int*)Native.Field(copy, 12);
		Assert.True(cb != buf);
		Assert.Equal(2, Native.Field(copy, 4));
		Assert.Equal(1, copy[8]);
		Assert.Equal(r, cb[0]);
		Assert.Equal(0, cb[1]);
		Assert.Equal(2, Native.Count(r));
		// Copying into the _out holder copies only the pointer: no block is allocated, and ov ends
		// up with the same sequence as dv.
		Module1.CopyExecutionContextServiceListOut((RTC.ExecutionContextServiceList_out*)ov, (RTC.ExecutionContextServiceList_out*)dv);
		Assert.Equal(*dv, *ov);
		Assert.Equal(n + 2, Module1.LiveBlocks);
		// FreeRdBuffer on the copy releases its reference, bringing r back to 1; the later call on
		// src drops the last one, as the final count shows.
		Module1.FreeRdBuffer((rd*)copy);
		Assert.Equal(1, Native.Count(r));
		Module1.FreeRdBuffer((rd*)src);
		Free(copy, src, sv, dv, ov);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void ObjectReferenceAllocbufIsNilUnderItsMagicAndFreebufReleasesEverySlot()
	{
		int live = Live();
		// A count of zero returns null and allocates nothing.
		Assert.True(Module1.AllocatePortServiceBuffer(0) == null);
		Assert.Equal(live, Module1.LiveBlocks);
		int* b = (int*)Module1.AllocatePortServiceBuffer(3);
		Assert.Equal(live + 1, Module1.LiveBlocks);
		// Three slots take one block: the magic and the count sit in the two ints before slot 0,
		// and every slot starts nil.
		Assert.Equal(new[] { ObjRefMagic, 3, 0, 0, 0 }, new[] { b[-2], b[-1], b[0], b[1], b[2] });
		int last = Native.NewRef();
		int kept = Native.NewRef();
		// Writing 2 at offset 0 of kept raises its reference count, so the release done by freebuf
		// leaves it alive at count 1.
		Native.SetField((void*)kept, 0, 2);
		b[0] = last;
		b[2] = kept;
		// Freebuf releases every slot and skips the nil one: last goes with the buffer and kept
		// survives, so exactly one block remains above the baseline.
		Module1.FreePortServiceBuffer((RTC._objref_PortService**)b);
		Assert.Equal(live + 1, Module1.LiveBlocks);
		Assert.Equal(1, Native.Count(kept));
		Module1.release(kept);

		// A struct allocbuf builds every element: the profiles' six strings are the shared empty string.
		byte* p = (byte*)Module1.dnx(2);
		// dnx(2) stores the element count in the int just before the first element.
		Assert.Equal(2, Native.Field(p, -4));
		// Offsets 0 to 20 hold the six strings of element 0, and 60 to 80 those of element 1.
		for (int off = 0; off < 24; off += 4)
		{
			Assert.Equal(Native.EmptyString, Native.Field(p, off));
			Assert.Equal(Native.EmptyString, Native.Field(p, 60 + off));
		}
		// Byte 32 is the ownership flag of the sequence embedded at offset 24 of the first
		// element, already set when the element was built.
		Assert.Equal(1, p[24 + 8]);
		// dgf frees the array together with every element, returning the count to the baseline.
		Module1.dgf((RTC.ComponentProfile*)p);
		Assert.Equal(live, Module1.LiveBlocks);

		// A request that passes 32 bits, or the heap, fails instead of wrapping to a small block.
		Assert.Throws<OutOfMemoryException>(() => Module1.AllocateWideString(0x7FFFFFFF));
		// With four-byte slots plus the two header ints, 0x3FFFFFFF slots would need 0x3FFFFFFF *
		// 4 + 8 = 0x100000004 bytes.
		Assert.Throws<OutOfMemoryException>(() => Module1.AllocatePortServiceBuffer(0x3FFFFFFF));
		// Neither failed request leaves a block behind.
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void ObjectReferenceAssignDuplicatesOnlyIntoAnOwnedBuffer()
	{
		int live = Live();
		int first = Native.NewRef();
		int second = Native.NewRef();
		byte* source = Native.Block(16);
		// source has maximum and length 2 with the ownership flag clear, and its buffer comes from
		// AllocatePortServiceBuffer so that freebuf can later release both references.
		Native.SetField(source, 0, 2);
		Native.SetField(source, 4, 2);
		int* refs = (int*)Module1.AllocatePortServiceBuffer(2);
		refs[0] = first;
		refs[1] = second;
		Native.SetField(source, 12, (int)refs);

		// A borrowed buffer takes the references as they are.
		byte* borrowed = Native.Block(16);
		Native.SetField(borrowed, 0, 2);
		Native.SetField(borrowed, 4, 2);
		int* slots = (int*)Module1.AllocatePortServiceBuffer(2);
		Native.SetField(borrowed, 12, (int)slots);
		// The target buffer is not owned, so AssignQl stores the two pointers without duplicating
		// them; both counts stay 1 and the flag stays clear.
		Module1.AssignQl((ql*)borrowed, (ql*)source);
		Assert.Equal(new[] { first, second }, new[] { slots[0], slots[1] });
		Assert.Equal((1, 1), (Native.Count(first), Native.Count(second)));
		Assert.Equal(0, borrowed[8]);

		// An owned buffer holds its own duplicates and releases what it drops.
		byte* owned = Native.Block(16);
		// An owned, empty target makes AssignQl allocate a buffer and duplicate each reference,
		// raising both counts to 2.
		owned[8] = 1;
		Module1.AssignQl((ql*)owned, (ql*)source);
		Assert.Equal((2, 2), (Native.Count(first), Native.Count(second)));
		// Shrinking the source to one element and assigning again releases the second reference
		// the target held, so second falls back to 1.
		Native.SetField(source, 4, 1);
		Module1.AssignQl((ql*)owned, (ql*)source);
		Assert.Equal((2, 1), (Native.Count(first), Native.Count(second)));
		// Freeing the owned buffer and then the source buffer releases the remaining references
		// along with both buffers.
		Module1.FreePortServiceBuffer((RTC._objref_PortService**)Native.Field(owned, 12));
		Module1.FreePortServiceBuffer((RTC._objref_PortService**)refs);
		// slots holds borrowed pointers, so its block is freed directly from its header start, two
		// ints back, without releasing anything a second time.
		Module1.delete_array(slots - 2);
		Free(source, borrowed, owned);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void LengthPastABoundedMaximumOrIndexPastTheLengthRaisesTheBoundError()
	{
		int live = Live();
		byte* s = Native.Block(16);
		// A maximum of 4 with byte 9 set makes this a bounded sequence.
		Module1.Construct((dz*)s);
		Native.SetField(s, 0, 4);
		s[9] = 1;
		// A length within the bound allocates a buffer but leaves the maximum at 4.
		Module1.SetLength((dz*)s, 3);
		Assert.Equal(4, Native.Field(s, 0));
		int buf = Native.Field(s, 12);
		// Length 5 exceeds the bound, so the call throws and leaves both the length and the buffer
		// as they were.
		Assert.Throws<IndexOutOfRangeException>(() => Module1.SetLength((dz*)s, 5));
		Assert.Equal(3, Native.Field(s, 4));
		Assert.Equal(buf, Native.Field(s, 12));
		Module1.SetLength((dz*)s, 4);
		Assert.Equal(4, Native.Field(s, 4));
		Module1.Destroy((dz*)s);

		byte* t = Native.Block(16);
		Module1.Construct((StringSeq*)t);
		Native.SetField(t, 0, 2);
		t[9] = 1;
		byte* src = Strings("a", "b", "c");
		int n = Module1.LiveBlocks;
		// A bound of 2 cannot take three strings: Assign throws before allocating, so t stays
		// empty and the live count is unchanged.
		Assert.Throws<IndexOutOfRangeException>(() => Module1.Assign((StringSeq*)t, (StringSeq*)src));
		Assert.Equal(0, Native.Field(t, 4));
		Assert.Equal(0, Native.Field(t, 12));
		Assert.Equal(n, Module1.LiveBlocks);
		Module1.Destroy((StringSeq*)src);

		byte* name = Native.Block(16);
		Module1.Construct((fr*)name);
		Module1.SetSequenceLength((fs*)name, 2);
		// The address for index 1 is the buffer plus 8, so elements are 8 bytes apart; index 2
		// equals the length and throws.
		Assert.Equal(Native.Field(name, 12) + 8, (int)Module1.fcw((fs*)name, 1));
		Assert.Throws<IndexOutOfRangeException>(() => Module1.fcw((fs*)name, 2));
		// The final count relies on fcv freeing name's buffer before the block itself goes through
		// Free.
		Module1.fcv((fr*)name);
		Free(s, t, src, name);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void GrowthKeepsOldElementsAndFreesTheOldBufferOnlyWhenOwned()
	{
		int live = Live();
		byte* s = Native.Block(16);
		Module1.Construct((dz*)s);
		Module1.SetLength((dz*)s, 2);
		byte* old = (byte*)Native.Field(s, 12);
		old[0] = 7;
		old[1] = 9;
		int n = Module1.LiveBlocks;
		// Growing past the maximum gives a new 10-element buffer with the two old bytes copied;
		// the old buffer was owned and is freed, so the count stays n.
		Module1.SetLength((dz*)s, 10);
		byte* grown = (byte*)Native.Field(s, 12);
		Assert.True(grown != old);
		Assert.Equal(10, Native.Field(s, 0));
		Assert.Equal(new byte[] { 7, 9 }, new[] { grown[0], grown[1] });
		Assert.Equal(n, Module1.LiveBlocks);
		// Shrinking keeps the buffer and the maximum of 10 and lowers only the length.
		Module1.SetLength((dz*)s, 1);
		Assert.Equal((int)grown, Native.Field(s, 12));
		Assert.Equal(10, Native.Field(s, 0));
		Assert.Equal(1, Native.Field(s, 4));

		byte* lent = Native.Block(2);
		lent[0] = 5;
		lent[1] = 6;
		// b borrows lent: maximum and length are 2 and the ownership flag is clear.
		byte* b = Native.Block(16);
		Native.SetField(b, 0, 2);
		Native.SetField(b, 4, 2);
		Native.SetField(b, 12, (int)lent);
		n = Module1.LiveBlocks;
		// Growing a borrowed buffer allocates an owned one, copies 5 and 6 and sets the flag, but
		// leaves lent alive, so the count rises by one and the test frees lent itself.
		Module1.SetLength((dz*)b, 4);
		byte* own = (byte*)Native.Field(b, 12);
		Assert.Equal(n + 1, Module1.LiveBlocks);
		Assert.Equal(new byte[] { 5, 6 }, new[] { own[0], own[1] });
		Assert.Equal(1, b[8]);
		Module1.delete_array(lent);

		// A profile list grown from one to three keeps the profile: its own name copy and the parent.
		byte* list = Profiles("camera", out int parent);
		n = Module1.LiveBlocks;
		// Growing from 1 to 3 nets no new blocks and leaves parent at count 1; the new element at
		// offset 60 holds the shared empty string.
		Module1.SetSequenceLength((hf*)list, 3);
		byte* e = (byte*)Native.Field(list, 12);
		Assert.Equal(3, Native.Field(list, 0));
		Assert.Equal("camera", Native.Str(Native.Field(e, 0)));
		Assert.Equal(parent, Native.Field(e, 40));
		Assert.Equal(1, Native.Count(parent));
		Assert.Equal(Native.EmptyString, Native.Field(e, 60));
		Assert.Equal(n, Module1.LiveBlocks);

		Module1.Destroy((dz*)s);
		Module1.Destroy((dz*)b);
		// fna frees the list's contents; the 16-byte list block itself is then freed by Free.
		Module1.fna((hf*)list);
		Free(s, b, list);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void CopiesOfStringAndProfileSequencesOwnDeepCopies()
	{
		int live = Live();
		byte* src = Strings("alpha", null, "gamma");
		int* sb = (int*)Native.Field(src, 12);
		byte* copy = Native.Block(16);
		int n = Module1.LiveBlocks;
		// The copy allocates three blocks, one buffer and the two non-null strings, while the null
		// item still points at the shared empty string.
		Module1.CopyConstruct((StringSeq*)copy, (StringSeq*)src);
		Assert.Equal(n + 3, Module1.LiveBlocks);
		int* cb = (int*)Native.Field(copy, 12);
		Assert.True(cb != sb);
		// The new buffer carries the same magic-and-count header.
		Assert.Equal(new[] { StringMagic, 3 }, new[] { cb[-2], cb[-1] });
		Assert.NotEqual(sb[0], cb[0]);
		Assert.Equal("alpha", Native.Str(cb[0]));
		Assert.Equal(Native.EmptyString, cb[1]);
		Assert.Equal("gamma", Native.Str(cb[2]));
		int first = cb[0];
		// Self-assignment keeps the existing string pointers and allocates nothing.
		Module1.Assign((StringSeq*)copy, (StringSeq*)copy);
		Assert.Equal(first, cb[0]);
		Assert.Equal(n + 3, Module1.LiveBlocks);

		// Assigning a shorter sequence replaces the contents and frees the strings it drops.
		byte* one = Strings("delta");
		n = Module1.LiveBlocks;
		// The count drops by one, since delta is copied in (+1) while alpha and gamma are freed
		// (-2). The buffer stays, the length becomes 1, and the vacated slot 2 is reset to the
		// shared empty string.
		Module1.Assign((StringSeq*)copy, (StringSeq*)one);
		Assert.Equal(n - 1, Module1.LiveBlocks);
		Assert.Equal((int)cb, Native.Field(copy, 12));
		Assert.Equal(1, Native.Field(copy, 4));
		Assert.Equal("delta", Native.Str(cb[0]));
		Assert.NotEqual(((int*)Native.Field(one, 12))[0], cb[0]);
		Assert.Equal(Native.EmptyString, cb[2]);
		// Destroying the source sequences leaves copy's own delta readable.
		Module1.Destroy((StringSeq*)src);
		Module1.Destroy((StringSeq*)one);
		Assert.Equal("delta", Native.Str(cb[0]));
		Module1.Destroy((StringSeq*)copy);

		byte* list = Profiles("camera", out int parent);
		int name = Native.Field((void*)Native.Field(list, 12), 0);
		int* sv = (int*)Native.Block(4);
		*sv = (int)list;
		int* dv = (int*)Native.Block(4);
		n = Module1.LiveBlocks;
		// The _var copy allocates three blocks: the new list, its element buffer and a copy of the
		// name. Empty strings stay shared, and the parent is duplicated to count 2.
		Module1.CopyComponentProfileListVar((RTC.ComponentProfileList_var*)dv, (RTC.ComponentProfileList_var*)sv);
		Assert.Equal(n + 3, Module1.LiveBlocks);
		byte* e = (byte*)Native.Field((void*)*dv, 12);
		Assert.NotEqual(name, Native.Field(e, 0));
		Assert.Equal("camera", Native.Str(Native.Field(e, 0)));
		Assert.Equal(Native.EmptyString, Native.Field(e, 4));
		Assert.Equal(parent, Native.Field(e, 40));
		Assert.Equal(2, Native.Count(parent));
		// fna frees the copy's buffer and name and releases the parent; delete then frees the list
		// block, returning the count to n.
		Module1.fna((hf*)*dv);
		Module1.delete((void*)*dv);
		Assert.Equal(n, Module1.LiveBlocks);
		Assert.Equal(1, Native.Count(parent));
		Module1.fna((hf*)list);
		Free(src, one, copy, list, sv, dv);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void DestroyFreesOnlyAnOwnedBuffer()
	{
		int live = Live();
		byte* s = Strings("kept");
		// Clearing byte 8 turns the sequence into a borrower of its buffer.
		s[8] = 0;
		int* buf = (int*)Native.Field(s, 12);
		int n = Module1.LiveBlocks;
		// Destroy of a non-owned sequence only clears the pointer; the buffer and its string
		// remain until StringSeqFreebuf frees them.
		Module1.Destroy((StringSeq*)s);
		Assert.Equal(0, Native.Field(s, 12));
		Assert.Equal(n, Module1.LiveBlocks);
		Assert.Equal(StringMagic, buf[-2]);
		Assert.Equal("kept", Native.Str(buf[0]));
		Module1.StringSeqFreebuf((uint)buf);

		int r = Native.NewRef();
		int* refs = (int*)Module1.dny(1);
		refs[0] = r;
		byte* l = Native.Block(16);
		Native.SetField(l, 4, 1);
		Native.SetField(l, 12, (int)refs);
		n = Module1.LiveBlocks;
		// l's flag is clear, so FreeRdBuffer only clears the pointer and leaves both the buffer
		// and r's count alone.
		Module1.FreeRdBuffer((rd*)l);
		Assert.Equal(0, Native.Field(l, 12));
		Assert.Equal(n, Module1.LiveBlocks);
		Assert.Equal(1, Native.Count(r));
		// dgh frees the buffer and releases r, which the final count shows is gone.
		Module1.dgh((RTC._objref_ExecutionContextService**)refs);
		Free(s, l);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void VarCopyOfNullStaysNullAndAllocatesNothing()
	{
		int live = Live();
		int* src = (int*)Native.Block(4);
		int* dst = (int*)Native.Block(4);
		*dst = 1;
		Module1.CopyConstruct((StringSeq_var*)dst, (StringSeq_var*)src);
		Assert.Equal(0, *dst);
		*dst = 1;
		Module1.CopyComponentProfileListVar((RTC.ComponentProfileList_var*)dst, (RTC.ComponentProfileList_var*)src);
		Assert.Equal(0, *dst);
		*dst = 1;
		Module1.CopyExecutionContextServiceListVar((RTC.ExecutionContextServiceList_var*)dst, (RTC.ExecutionContextServiceList_var*)src);
		Assert.Equal(0, *dst);
		// Only the two holder blocks exist, because none of the three copies allocated anything
		// for a null source.
		Assert.Equal(live + 2, Module1.LiveBlocks);
		Free(src, dst);
	}

	[Fact]
	public void FreebufOfABufferWithoutItsMagicReportsAndFreesNothing()
	{
		int live = Live();
		int r = Native.NewRef();
		int* block = (int*)Native.Block(12);
		// block mimics a buffer header with count 1 but a zero where the magic belongs, and the
		// slot at block + 2 holds r.
		block[1] = 1;
		block[2] = r;
		byte* s = Native.Block(16);
		Native.SetField(s, 4, 1);
		s[8] = 1;
		Native.SetField(s, 12, (int)(block + 2));
		// Standard error is captured so the reports can be counted, and finally restores it even
		// if a call throws.
		TextWriter stderr = Console.Error;
		StringWriter report = new StringWriter();
		Console.SetError(report);
		try
		{
			Module1.dgh((RTC._objref_ExecutionContextService**)(block + 2));
			Module1.FreePortServiceBuffer((RTC._objref_PortService**)(block + 2));
			Module1.Destroy((StringSeq*)s);
		}
		finally
		{
			Console.SetError(stderr);
		}
		// Each of the three calls writes one line, and the text names BAD_PARAM.
		Assert.Equal(3, report.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
		Assert.Contains("BAD_PARAM", report.ToString());
		// Nothing was freed: block, s and r are still live, and r's count was not touched.
		Assert.Equal(live + 3, Module1.LiveBlocks);
		Assert.Equal(1, Native.Count(r));
		// Destroy still clears the buffer pointer even though it refused to free the buffer.
		Assert.Equal(0, Native.Field(s, 12));
		Module1.release(r);
		Free(block, s);
		Assert.Equal(live, Module1.LiveBlocks);
	}
}

/*
 * Tests Module1's struct assignment and teardown for profile arrays, along with its std::string
 * and std::vector routines, by reading their raw 32-bit layouts. Profiles come from array
 * allocators whose strings start as the shared EmptyString and whose nested sequences are filled
 * with SetSequenceLength; copies must hold their own strings and duplicated references. A string
 * is a 24-byte object whose first 16 bytes hold short text inline or, from capacity 16 up, a heap
 * pointer, with the size at 16 and the capacity at 20. Most tests compare LiveBlocks before and
 * after to show that allocations and frees pair up.
 */
using System;
using Xunit;
using static Module1;
using static Native;

/// <summary>Struct assignment and teardown, std::string, std::vector and its allocators.</summary>
public unsafe class StructStringVectorTests
{
	/// <summary>
	/// Index 2 is null, so NewProfile leaves string slot 8 as the shared empty string while the
	/// other five become their own copies.
	/// </summary>
	private static readonly string[] ProfileNames = { "inst", "type", null, "1.0", "vendor", "cat" };

	/// <summary>
	/// Twenty characters is more than the 15 an inline string holds, so this text always lives on
	/// the heap.
	/// </summary>
	private static readonly string Long = "abcdefghijklmnopqrst";

	/// <summary>
	/// A ComponentProfile array of one from dnx: the six strings (slot 8 keeps the shared empty
	/// string), one port named "port", the owner reference and one property named "key".
	/// </summary>
	private static byte* NewProfile(int owner)
	{
		byte* p = (byte*)dnx(1);
		for (int i = 0; i < 6; i++)
		{
			if (ProfileNames[i] != null)
			{
				SetField(p, i * 4, (int)Text(ProfileNames[i]));
			}
		}
		// The nested sequences at offsets 24 and 44 get one element each; their buffer pointers
		// then sit 12 bytes in, at 36 and 56.
		SetSequenceLength((gz*)(p + 24), 1);
		SetField((byte*)Field(p, 36), 0, (int)Text("port"));
		SetField(p, 40, owner);
		SetSequenceLength((gd*)(p + 44), 1);
		SetField((byte*)Field(p, 56), 0, (int)Text("key"));
		return p;
	}

	/// <summary>A std::string on the heap built by StdStringConstruct from a C string.</summary>
	private static std.basic_string* Std(string s)
	{
		// 24 bytes: a 16-byte text area followed by the size and the capacity.
		std.basic_string* a = (std.basic_string*)Block(24);
		sbyte* t = Text(s);
		StdStringConstruct(a, t);
		// StdStringConstruct copies the text, so the temporary C string is freed at once.
		delete(t);
		return a;
	}

	private static uint Size(void* s) => *(uint*)((byte*)s + 16);

	private static uint Cap(void* s) => *(uint*)((byte*)s + 20);

	/// <summary>
	/// A capacity of 16 or more means the first 4 bytes point at heap text; below that, the text
	/// sits inline at the start of the object.
	/// </summary>
	private static sbyte* Data(void* s) => Cap(s) >= 16 ? (sbyte*)*(int*)s : (sbyte*)s;

	/// <summary>Runs f with a temporary C string of s.</summary>
	private static T With<T>(string s, Func<IntPtr, T> f)
	{
		sbyte* t = Text(s);
		T r = f((IntPtr)t);
		delete(t);
		return r;
	}

	/// <summary>
	/// Capacity in elements is the end-of-storage pointer at offset 8 minus the first-element
	/// pointer at offset 0, divided by the element size; offset 4 marks the end of the used part.
	/// </summary>
	private static uint Capacity(byte* v, uint size) => (uint)(Field(v, 8) - Field(v, 0)) / size;

	[Fact]
	public void AssignComponentProfileCopiesEveryMember()
	{
		int owner = NewRef();
		byte* src = NewProfile(owner);
		int before = LiveBlocks;
		byte* dst = (byte*)dnx(1);
		// dst starts with an allocated name that the assignment has to free, and the final count
		// check shows it did.
		SetField(dst, 0, (int)Text("old"));
		AssignComponentProfile((RTC.ComponentProfile*)dst, (RTC.ComponentProfile*)src);
		for (int i = 0; i < 6; i++)
		{
			if (ProfileNames[i] == null)
			{
				Assert.Equal(EmptyString, Field(dst, i * 4));
			}
			else
			{
				// Each non-null string is a fresh copy with equal text.
				Assert.NotEqual(Field(src, i * 4), Field(dst, i * 4));
				Assert.Equal(ProfileNames[i], Str(Field(dst, i * 4)));
			}
		}
		Assert.Equal(owner, Field(dst, 40));
		// The owner reference is duplicated, not moved, giving count 2.
		Assert.Equal(2, Count(owner));
		foreach ((int off, string name) in new[] { (24, "port"), (44, "key") })
		{
			// Both nested sequences have length 1, with their own buffers holding their own string
			// copies.
			Assert.Equal(1, Field(dst, off + 4));
			Assert.NotEqual(Field(src, off + 12), Field(dst, off + 12));
			int copy = Field((byte*)Field(dst, off + 12), 0);
			Assert.NotEqual(Field((byte*)Field(src, off + 12), 0), copy);
			Assert.Equal(name, Str(copy));
		}
		// Deleting dst frees its copies and releases the owner, restoring the block and reference
		// counts from before dst existed.
		DeleteComponentProfile((RTC.ComponentProfile*)dst);
		Assert.Equal(before, LiveBlocks);
		Assert.Equal(1, Count(owner));
		dgf((RTC.ComponentProfile*)src);
	}

	[Fact]
	public void AssignComponentProfileToItselfChangesNothing()
	{
		byte* p = NewProfile(NewRef());
		// The first 60 bytes are one whole element, so comparing them proves no pointer in it was
		// replaced.
		byte[] bytes = new ReadOnlySpan<byte>(p, 60).ToArray();
		int port = Field((byte*)Field(p, 36), 0);
		int key = Field((byte*)Field(p, 56), 0);
		int before = LiveBlocks;
		AssignComponentProfile((RTC.ComponentProfile*)p, (RTC.ComponentProfile*)p);
		Assert.Equal(bytes, new ReadOnlySpan<byte>(p, 60).ToArray());
		Assert.Equal(port, Field((byte*)Field(p, 36), 0));
		Assert.Equal("port", Str(port));
		Assert.Equal(key, Field((byte*)Field(p, 56), 0));
		Assert.Equal(1, Count(Field(p, 40)));
		// Self-assignment neither frees nor allocates.
		Assert.Equal(before, LiveBlocks);
		DeleteComponentProfile((RTC.ComponentProfile*)p);
	}

	[Fact]
	public void AssignComponentProfileKeepsSharedEmptyAndNullStrings()
	{
		byte* src = (byte*)dnx(1);
		byte* dst = (byte*)dnx(1);
		SetField(src, 0, (int)Text("a"));
		// A null string slot in the source means the copy must come out null too.
		SetField(src, 4, 0);
		SetField(dst, 4, (int)Text("freed"));
		SetField(dst, 8, (int)Text("freed too"));
		int before = LiveBlocks;
		AssignComponentProfile((RTC.ComponentProfile*)dst, (RTC.ComponentProfile*)src);
		// One copy made, two old strings freed, the shared empty string left alone.
		Assert.Equal(before - 1, LiveBlocks);
		Assert.Equal("a", Str(Field(dst, 0)));
		Assert.NotEqual(Field(src, 0), Field(dst, 0));
		Assert.Equal(0, Field(dst, 4));
		for (int off = 8; off < 24; off += 4)
		{
			Assert.Equal(EmptyString, Field(dst, off));
		}
		// A nil owner copies as nil.
		Assert.Equal(0, Field(dst, 40));
		DeleteComponentProfile((RTC.ComponentProfile*)dst);
		DeleteComponentProfile((RTC.ComponentProfile*)src);
		// The five blocks are the two arrays, a, and the two dst strings, and all are gone; the
		// shared empty string still reads as empty.
		Assert.Equal(before - 5, LiveBlocks);
		Assert.Equal(0, *(byte*)EmptyString);
	}

	[Fact]
	public void PortProfileCopyDuplicatesAndReleaseFrees()
	{
		int portRef = NewRef();
		int owner = NewRef();
		// dnu(1) gives a profile whose name at offset 0 is the shared empty string; the port
		// reference goes at 20 and the owner at 40.
		byte* src = (byte*)dnu(1);
		SetField(src, 20, portRef);
		SetField(src, 40, owner);
		byte* t = Block(60);
		int before = LiveBlocks;
		// Copying into the 60-byte block shares the empty name and allocates nothing, but
		// duplicates both references.
		RTC.PortProfile.CopyProfile((RTC.PortProfile*)t, (RTC.PortProfile*)src);
		Assert.Equal(EmptyString, Field(t, 0));
		Assert.Equal(before, LiveBlocks);
		Assert.Equal(2, Count(portRef));
		Assert.Equal(2, Count(owner));
		// ReleaseProfile releases both references and leaves the block for the test to free.
		RTC.PortProfile.ReleaseProfile((RTC.PortProfile*)t);
		Assert.Equal(1, Count(portRef));
		Assert.Equal(1, Count(owner));
		SetField(src, 0, (int)Text("port"));
		before = LiveBlocks;
		// With a real name, the copy allocates its own string, which ReleaseProfile frees again.
		RTC.PortProfile.CopyProfile((RTC.PortProfile*)t, (RTC.PortProfile*)src);
		Assert.NotEqual(Field(src, 0), Field(t, 0));
		Assert.Equal("port", Str(Field(t, 0)));
		RTC.PortProfile.ReleaseProfile((RTC.PortProfile*)t);
		Assert.Equal(before, LiveBlocks);
		delete(t);
		DeletePortProfile((RTC.PortProfile*)src);
	}

	[Fact]
	public void DeleteFreesEveryElementAndIgnoresNull()
	{
		// All three delete routines accept null.
		DeleteComponentProfile(null);
		dgf(null);
		dgd(null);
		int action = NewRef();
		// Held by the test and by the two elements.
		*(int*)action = 3;
		int before = LiveBlocks;
		// dnw(2) elements are 8 bytes, with the action reference at 0 and an id string at 4.
		byte* p = (byte*)dnw(2);
		for (int i = 0; i < 2; i++)
		{
			SetField(p, i * 8, action);
			SetField(p, i * 8 + 4, (int)Text("id" + i));
		}
		// dgd releases the action once per element and frees both ids and the array.
		dgd((RTC.FsmBehaviorProfile*)p);
		Assert.Equal(before, LiveBlocks);
		Assert.Equal(1, Count(action));
	}

	[Fact]
	public void StdStringConstructAssignAppendCompareDestroy()
	{
		int before = LiveBlocks;
		std.basic_string* a = Std("hello");
		std.basic_string* b = (std.basic_string*)Block(24);
		// b is copy-constructed from a, so both read hello but own separate text.
		StdStringConstruct(b, a);
		Assert.Equal("hello", StdString(a));
		Assert.Equal("hello", StdString(b));
		std.basic_string* c = Std("world");
		StdStringAssign(b, c);
		StdStringAppend(b, a);
		// After the assign, append and += steps, b reads world, then hello, then !, while c, the
		// assigned source, is unchanged.
		With("!", t => (IntPtr)StdStringAddAssign(b, (sbyte*)t));
		Assert.Equal("worldhello!", StdString(b));
		Assert.Equal(0, With("worldhello!", t => StdStringCompare(b, (sbyte*)t)));
		Assert.Equal("world", StdString(c));
		// Destroy leaves a empty with size 0, so the deleting destructor run afterwards frees only
		// the object.
		StdStringDestroy(a);
		Assert.Equal(0u, Size(a));
		StdStringDeletingDestructor(a, 1);
		StdStringDeletingDestructor(b, 1);
		StdStringDeletingDestructor(c, 1);
		Assert.Equal(before, LiveBlocks);
	}

	[Fact]
	public void StdStringInlineUpTo15CharactersHeapFrom16()
	{
		int before = LiveBlocks;
		std.basic_string* a = Std(new string('a', 15));
		// 15 characters fit inline: capacity reports 15 and only the object block is counted.
		Assert.Equal(15u, Cap(a));
		Assert.Equal(before + 1, LiveBlocks);
		Assert.Equal(new string('a', 15), StdString(a));
		std.basic_string* b = Std(new string('b', 16));
		Assert.True(Cap(b) >= 16);
		// 16 characters need heap text, so the object and its text make two blocks, before + 3
		// overall.
		Assert.Equal(before + 3, LiveBlocks);
		Assert.Equal(new string('b', 16), StdString(b));
		// Appending one character moves a's text to the heap, adding the fourth block.
		With("a", t => (IntPtr)StdStringAddAssign(a, (sbyte*)t));
		Assert.True(Cap(a) >= 16);
		Assert.Equal(new string('a', 16), StdString(a));
		Assert.Equal(before + 4, LiveBlocks);
		StdStringDestroy(a);
		StdStringDestroy(b);
		// Destroy frees both heap texts, bringing the count back to before + 2, and resets a to
		// the inline capacity of 15.
		Assert.Equal(15u, Cap(a));
		Assert.Equal(before + 2, LiveBlocks);
		delete(a);
		delete(b);
	}

	[Fact]
	public void StdStringSubstringAssignAppendCompareGiveCppResults()
	{
		std.basic_string* s = Std("abcdefgh");
		std.basic_string* a = Std("xy");
		// Assign takes 3 characters starting at offset 2 of abcdefgh.
		Assert.Equal("cde", StdString(StdStringAssign(a, s, 2, 3)));
		// A count past the end is clamped to the 3 characters left; offset 8 equals the size and
		// gives an empty string, while offset 9 lies past it and throws.
		Assert.Equal("fgh", StdString(StdStringAssign(a, s, 5, 100)));
		Assert.Equal("", StdString(StdStringAssign(a, s, 8, 1)));
		Assert.Throws<ArgumentOutOfRangeException>(() => { StdStringAssign(a, s, 9, 1); });
		// Append follows the same rules: bc, then offset 7 with count 9 adds only h, and the
		// throwing append leaves a as bch.
		Assert.Equal("bc", StdString(StdStringAppend(a, s, 1, 2)));
		Assert.Equal("bch", StdString(StdStringAppend(a, s, 7, 9)));
		Assert.Throws<ArgumentOutOfRangeException>(() => { StdStringAppend(a, s, 9, 1); });
		Assert.Equal("bch", StdString(a));
		int Cmp(uint off, uint n0, string t) => With(t, p => Math.Sign(StdStringCompare(s, off, n0, (sbyte*)p, (uint)t.Length)));
		// Compare works on the clamped substring: cde equals cde, is less than cdf, and is greater
		// than the shorter cd, while offset 6 with count 10 gives gh.
		Assert.Equal(0, Cmp(2, 3, "cde"));
		Assert.Equal(-1, Cmp(2, 3, "cdf"));
		Assert.Equal(1, Cmp(2, 3, "cd"));
		Assert.Equal(0, Cmp(6, 10, "gh"));
		// Lowercase f sorts above uppercase F, so the result is positive.
		Assert.Equal(1, Cmp(0, 8, "abcdeFgh"));
		Assert.Throws<ArgumentOutOfRangeException>(() => Cmp(9, 1, "a"));
		// A prefix compares less than its longer string, and a longer string compares greater than
		// its prefix.
		Assert.Equal(-1, With("abcdefghi", p => Math.Sign(StdStringCompare(s, (sbyte*)p))));
		Assert.Equal(1, With("abc", p => Math.Sign(StdStringCompare(s, (sbyte*)p))));
		std.basic_string* e = Std("\u00e9");
		// The first byte of the accented character has its high bit set, so comparing as unsigned
		// characters places it after z.
		Assert.Equal(1, With("z", p => Math.Sign(StdStringCompare(e, (sbyte*)p))));
		StdStringDeletingDestructor(s, 1);
		StdStringDeletingDestructor(a, 1);
		StdStringDeletingDestructor(e, 1);
	}

	[Fact]
	public void StdStringSelfAssignmentAndTextFromItself()
	{
		std.basic_string* a = Std("0123456789");
		int before = LiveBlocks;
		// Self-assignment through either routine keeps the text and allocates nothing.
		StdStringAssign(a, a);
		StringAssign((std.basic_string*)a, (std.basic_string*)a);
		Assert.Equal("0123456789", StdString(a));
		Assert.Equal(before, LiveBlocks);
		// Appending a string to itself doubles it.
		StdStringAddAssign(a, a);
		Assert.Equal("01234567890123456789", StdString(a));
		std.basic_string* b = Std("0123456789");
		// b is inline, so b + 2 points into its own text, and 23456789 is appended from the very
		// string being changed.
		StdStringAppend(b, (sbyte*)b + 2);
		Assert.Equal("012345678923456789", StdString(b));
		std.basic_string* c = Std(Long);
		// c is on the heap. Assigning from its own text at offset 5 leaves fghijklmnopqrst, and 3
		// characters from offset 2 of that give hij.
		StringAssign((std.basic_string*)c, Data(c) + 5);
		Assert.Equal(Long.Substring(5), StdString(c));
		StdStringAssign(c, Data(c) + 2, 3);
		Assert.Equal("hij", StdString(c));
		StdStringDeletingDestructor(a, 1);
		StdStringDeletingDestructor(b, 1);
		StdStringDeletingDestructor(c, 1);
	}

	[Fact]
	public void StdStringPointsInsideOnlyWithinItsCharacters()
	{
		foreach (string text in new[] { "abc", Long })
		{
			std.basic_string* a = Std(text);
			sbyte* d = Data(a);
			bool Inside(sbyte* p)
			{
				// StringContainsPointer and dgl must agree for every probe.
				bool r = StringContainsPointer(a, p);
				Assert.Equal(r, dgl((std.basic_string*)a, p));
				return r;
			}
			// Pointers from the first character to the last are inside, while one past the end,
			// one before the start and null are not, for both an inline and a heap string.
			Assert.True(Inside(d));
			Assert.True(Inside(d + text.Length - 1));
			Assert.False(Inside(d + text.Length));
			Assert.False(Inside(d - 1));
			Assert.False(Inside(null));
			StdStringDeletingDestructor(a, 1);
		}
	}

	[Fact]
	public void StdStringMoveTakesTheTextAndDestroyFreesByFlag()
	{
		std.basic_string* h = Std(Long);
		int text = *(int*)h;
		int before = LiveBlocks;
		std.basic_string* m = (std.basic_string*)Block(24);
		// The move takes h's heap pointer and leaves h empty with the inline capacity of 15.
		StdStringMoveConstruct(m, h);
		Assert.Equal(text, *(int*)m);
		Assert.Equal(Long, StdString(m));
		Assert.Equal(0u, Size(h));
		Assert.Equal(15u, Cap(h));
		std.basic_string* n = (std.basic_string*)Block(24);
		// StringConstruct from m takes the same heap pointer, so no new text is allocated and only
		// m and n count as new blocks.
		StringConstruct(n, (std.basic_string*)m);
		Assert.Equal(text, *(int*)n);
		Assert.Equal(before + 2, LiveBlocks);
		std.basic_string* e = (std.basic_string*)Block(24);
		StringConstruct(e);
		Assert.Equal("", StdString(e));
		Assert.Equal(15u, Cap(e));
		// e raised the count to before + 3. Flag 0 frees the text n holds but not n's own block,
		// giving before + 2, so the test deletes n itself.
		StdStringDeletingDestructor((std.basic_string*)n, 0);
		Assert.Equal(before + 2, LiveBlocks);
		delete(n);
		StdStringDeletingDestructor((std.basic_string*)e, 1);
		StdStringDeletingDestructor(m, 1);
		// m was freed by its deleting destructor with flag 1, so deleting it again throws.
		Assert.Throws<InvalidOperationException>(() => delete(m));
		StdStringDeletingDestructor(h, 1);
		// h's object and its original text are both gone, two blocks below before.
		Assert.Equal(before - 2, LiveBlocks);
	}

	[Fact]
	public void VectorPushBackReadBackAndDestroy()
	{
		string[] texts = { "one", Long, "three" };
		std.basic_string*[] values = new std.basic_string*[3];
		for (int i = 0; i < 3; i++)
		{
			values[i] = Std(texts[i]);
		}
		int before = LiveBlocks;
		// Twelve bytes hold the first, last and end-of-storage pointers.
		std.bx* v = (std.bx*)Block(12);
		VectorConstruct(v);
		foreach (std.basic_string* value in values)
		{
			// Push back copies each string, so the originals stay with the test.
			VectorPushBack(v, value);
		}
		Assert.Equal(3u, VectorElementCount(v));
		for (uint i = 0; i < 3; i++)
		{
			Assert.Equal(texts[i], StdString(VectorAt(v, i)));
		}
		VectorDestroy(v);
		// Destroy frees the elements and zeroes all three pointers.
		Assert.Equal(new byte[12], new ReadOnlySpan<byte>(v, 12).ToArray());
		delete(v);
		foreach (std.basic_string* value in values)
		{
			StdStringDeletingDestructor(value, 1);
		}
		// The three strings and the one heap text are gone, and nothing else.
		Assert.Equal(before - 4, LiveBlocks);
	}

	[Fact]
	public void VectorPushBackOfOwnElementWhileGrowing()
	{
		int before = LiveBlocks;
		std.bx* v = (std.bx*)Block(12);
		VectorConstruct(v);
		foreach (string t in new[] { Long, "short" })
		{
			std.basic_string* s = Std(t);
			// The vector keeps its own copy, so s can be destroyed straight away.
			VectorPushBack(v, s);
			StdStringDeletingDestructor(s, 1);
		}
		var caps = new System.Collections.Generic.List<uint>();
		for (uint i = 0; i < 4; i++)
		{
			// Each push passes a reference into the vector's own storage, which reallocation
			// replaces; the value must still arrive intact, alternating between Long and short.
			VectorPushBack(v, VectorAt(v, i));
			caps.Add(Capacity((byte*)v, 24));
			Assert.Equal(i % 2 == 0 ? Long : "short", StdString(VectorAt(v, VectorElementCount(v) - 1)));
		}
		// Growth by half: 2 -> 3 -> 4 -> 6, then the last push fits without growing.
		Assert.Equal(new uint[] { 3, 4, 6, 6 }, caps);
		Assert.Equal(6u, VectorElementCount(v));
		// Six elements fill capacity 6 exactly.
		Assert.Equal(0u, VectorUnusedCapacity(v));
		VectorDestroy(v);
		delete(v);
		Assert.Equal(before, LiveBlocks);
	}

	[Fact]
	public void AllocateElementsRefusesZeroAndOversizedCounts()
	{
		int before = LiveBlocks;
		// A count of zero returns null and allocates nothing.
		Assert.True(AllocateElements(null, 0) == null);
		Assert.Equal(before, LiveBlocks);
		// 178956971 elements of 24 bytes need 4294967304 bytes, 8 more than 32 bits can hold, so
		// the call throws instead of wrapping.
		Assert.Throws<OutOfMemoryException>(() => { AllocateElements(null, 178956971); });
		std.basic_string* p = AllocateElements(null, 2);
		Assert.Equal(before + 1, LiveBlocks);
		// Deallocate takes the same count and frees the one block.
		DeallocateElements(null, p, 2);
		Assert.Equal(before, LiveBlocks);
	}

	[Fact]
	public void TreeObjectVectorPushBackOfOwnElementAndDestroy()
	{
		int* values = (int*)Block(12);
		// The vector stores these values as pointers, and the test checks that it never changes
		// them.
		values[0] = 11;
		values[1] = 22;
		values[2] = 33;
		int before = LiveBlocks;
		std.kh* v = (std.kh*)Block(12);
		TreeObjectVectorConstruct(v);
		for (int i = 0; i < 3; i++)
		{
			TreeObjectVectorPushBack(v, (TreeObject**)(values + i));
		}
		// Three 4-byte pointers fill a capacity of 3.
		Assert.Equal(3u, Capacity((byte*)v, 4));
		// Both pushes pass addresses inside the vector's buffer while it grows, first from 3 to 4
		// and then from 4 to 6.
		TreeObjectVectorPushBack(v, (TreeObject**)Field(v, 0));
		TreeObjectVectorPushBack(v, (TreeObject**)(Field(v, 0) + 4));
		Assert.Equal(6u, Capacity((byte*)v, 4));
		Assert.Equal(new[] { 11, 22, 33, 11, 22 }, new ReadOnlySpan<int>((int*)Field(v, 0), (Field(v, 4) - Field(v, 0)) / 4).ToArray());
		// Destroy frees only the buffer: the count is back to v's own block, and the pointed-to
		// values are unchanged.
		TreeObjectVectorDestroy(v);
		Assert.Equal(before + 1, LiveBlocks);
		Assert.Equal(new[] { 11, 22, 33 }, new ReadOnlySpan<int>(values, 3).ToArray());
		delete(v);
		delete(values);
	}
}

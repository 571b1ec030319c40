using System;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Native values for the tests, all on the library's own heap.</summary>
internal static unsafe class Native
{
	/// <summary>A NUL-terminated UTF-8 copy of s.</summary>
	internal static sbyte* Text(string s)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(s);
		sbyte* p = (sbyte*)Module1.@new((uint)bytes.Length + 1);
		for (int i = 0; i < bytes.Length; i++)
		{
			p[i] = (sbyte)bytes[i];
		}
		return p;
	}

	/// <summary>The text at a C string held in a 4-byte slot.</summary>
	internal static string Str(int p)
	{
		return p == 0 ? null : new string((sbyte*)p);
	}

	/// <summary>The text of a std::string: inline while its capacity is below 16.</summary>
	internal static string StdString(void* s)
	{
		return new string(*(uint*)((byte*)s + 20) >= 16 ? (sbyte*)*(int*)s : (sbyte*)s);
	}

	/// <summary>A new object reference with count 1.</summary>
	internal static int NewRef()
	{
		int* r = (int*)Module1.@new(4);
		*r = 1;
		return (int)r;
	}

	internal static int Count(int reference)
	{
		return *(int*)reference;
	}

	/// <summary>A zeroed block of size bytes, cast as the caller needs.</summary>
	internal static byte* Block(uint size)
	{
		return (byte*)Module1.@new(size);
	}

	internal static int Field(void* p, int offset)
	{
		return *(int*)((byte*)p + offset);
	}

	internal static void SetField(void* p, int offset, int value)
	{
		*(int*)((byte*)p + offset) = value;
	}

	internal static int EmptyString => *(int*)Module1.empty_string;
}

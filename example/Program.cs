/*
 * Exercises the library's helpers on memory from Module1.@new and prints each result: it builds a
 * string and a vector of strings, copies a float sequence, converts UTF-8 to big-endian UTF-16 and
 * moves a Word selection. Fields are read at fixed byte offsets, so those offsets must match the
 * layouts the Module1 helpers use. ModuleUninitializer keeps exit handlers on a stack, so the
 * handler added last prints first at unload.
 */
using System;
using System.Text;
using Microsoft.Office.Interop.Word;

/// <summary>
/// Runs a few of the library's jobs on native memory from its heap and prints what comes back.
/// </summary>
internal static unsafe class Program
{
	/// <summary>
	/// The buffer is length + 1 bytes; "aé€" is 1 + 2 + 3 = 6 UTF-8 bytes, so 7 are requested.
	/// </summary>
	private static sbyte* Text(string s)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(s);
		sbyte* p = (sbyte*)Module1.@new((uint)bytes.Length + 1);
		for (int i = 0; i < bytes.Length; i++)
		{
			p[i] = (sbyte)bytes[i];
		}
		return p;
	}

	private static string Read(std.basic_string* s)
	{
		// When the int at offset 20 is 16 or more, the characters are in a separate buffer whose
		// address is the first int. Below 16, they sit inline at the start of the object.
		sbyte* data = *(uint*)((byte*)s + 20) >= 16 ? (sbyte*)*(int*)s : (sbyte*)s;
		return new string(data);
	}

	private static void Main()
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler((sender, e) => Console.WriteLine("at exit: the handler added first"));
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler((sender, e) => Console.WriteLine("at exit: the handler added last"));

		// std::string and std::vector<std::string>.
		std.basic_string* name = (std.basic_string*)Module1.@new(24);
		Module1.StdStringConstruct(name, Text("spreadsheet"));
		Module1.StdStringAppend(name, Text(" port of the OCR component"));
		// Offset 16 holds the character count.
		Console.WriteLine($"string: \"{Read(name)}\" ({*(uint*)((byte*)name + 16)} chars)");
		std.bx* names = (std.bx*)Module1.@new(16);
		Module1.VectorConstruct(names);
		Module1.VectorPushBack(names, name);
		Module1.VectorPushBack(names, Module1.VectorAt(names, 0));
		Console.WriteLine($"vector: {Module1.VectorElementCount(names)} strings, [1] = \"{Read(Module1.VectorAt(names, 1))}\"");
		Module1.VectorDestroy(names);
		Module1.StdStringDestroy(name);

		// An IDL float sequence: set a length, copy it, destroy both.
		FloatSeq* a = (FloatSeq*)Module1.@new(16);
		FloatSeq* b = (FloatSeq*)Module1.@new(16);
		Module1.Construct(a);
		Module1.dko((et*)a, 3);
		// Offset 12 holds the sequence's buffer, which dko has just sized to 3.
		float* values = (float*)*(int*)((byte*)a + 12);
		values[0] = 1.5f;
		values[1] = 2.5f;
		values[2] = 4f;
		Module1.CopyConstruct(b, a);
		float* copied = (float*)*(int*)((byte*)b + 12);
		// Comparing the two buffer pointers shows whether CopyConstruct gave b its own storage.
		Console.WriteLine($"float sequence copy: length {*(uint*)((byte*)b + 4)}, {copied[0]} {copied[1]} {copied[2]}, own buffer: {copied != values}");
		Module1.Destroy(a);
		Module1.Destroy(b);

		// UTF-8 to UTF-16, big-endian.
		int count;
		char* units = WordObject.utf8_to_utf16be(Text("aé€"), &count, 1);
		StringBuilder hex = new StringBuilder();
		// The loop runs up to count inclusive, so it prints count + 1 units.
		for (int i = 0; i <= count; i++)
		{
			hex.Append($"{(ushort)units[i]:X4} ");
		}
		Console.WriteLine($"utf8_to_utf16be(\"aé€\"): {count} units: {hex}");

		// The Word holder on the selection stand-in.
		WordObject word = new WordObject();
		word.dcApplication = new Application();
		word.dcApplication.Selection.Content = "Hello spreadsheet world";
		word.moveSelection(WdUnits.wdCharacter, 6);
		word.movementType = true;
		word.moveSelection(WdUnits.wdWord, 1);
		Console.WriteLine($"word selection: \"{word.getSelWord()}\"");
	}
}

/*
 * Tests the Excel and Word holders' defaults, setters and Close, the Word holder's selection
 * movement over a known text, and UTF-8 to UTF-16 conversion in both byte orders. A last test runs
 * the example program in a child process to see the order of its exit handlers. Convert copies a
 * native result into a managed array so whole unit sequences can be compared.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Office.Interop.Word;
using Xunit;

public unsafe class HostTests
{
	[Fact]
	public void ExcelHolderDefaultsColorAndClose()
	{
		ExcelObject excel = new ExcelObject();
		Assert.Null(excel.xlApplication);
		Assert.Null(excel.xlWorkbooks);
		Assert.Null(excel.xlWorkbook);
		Assert.Null(excel.xlWorksheets);
		Assert.Empty(excel.xlWorksheet);
		Assert.Equal(" ", excel.filename);
		Assert.Equal((255, 255, 0), (excel.red, excel.green, excel.blue));
		excel.setColor(12, 34, 56);
		Assert.Equal((12, 34, 56), (excel.red, excel.green, excel.blue));
		excel.Close();
		// A second Close must not throw, and the fields stay cleared.
		excel.Close();
		Assert.Null(excel.xlApplication);
		Assert.Empty(excel.xlWorksheet);
	}

	[Fact]
	public void WordHolderMovesAndExtendsTheSelection()
	{
		WordObject word = new WordObject();
		Assert.Equal((10f, " ", 255), (word.fontSize, word.filename, word.back_Red));
		Assert.False(word.movementType);
		word.setFontSize(12f);
		word.setFontColor(1, 2, 3);
		word.setBackColor(4, 5, 6);
		Assert.Equal((12f, 1, 2, 3, 4, 5, 6), (word.fontSize, word.char_Red, word.char_Green, word.char_Blue, word.back_Red, word.back_Green, word.back_Blue));

		word.dcApplication = new Application();
		word.dcApplication.Selection.Content = "one two three";
		// With movementType false both ends move: Start and End go from 0 to 4, so the selection
		// is empty.
		word.moveSelection(WdUnits.wdCharacter, 4);
		Assert.Equal("", word.getSelWord());
		word.movementType = true;
		// Extending moves End alone, from 4 to 7, which selects "two" in "one two three".
		word.moveSelection(WdUnits.wdCharacter, 3);
		Assert.Equal("two", word.getSelWord());
		// Position 7 is a space, so the word step skips no letters, then skips the space, and End
		// lands on 8.
		word.moveSelection(WdUnits.wdWord, 1);
		Assert.Equal("two ", word.getSelWord());
		word.movementType = false;
		// From 8 the word step passes "three" to 13, the end of the text, and moving pulls Start
		// there too.
		word.moveSelection(WdUnits.wdWord, 1);
		Assert.Equal("", word.getSelWord());

		word.Close();
		Assert.Null(word.dcDocuments);
		Assert.Null(word.dcDocument);
	}

	private static ushort[] Convert(string text, int bigEndian, out int count)
	{
		int n;
		char* units = WordObject.utf8_to_utf16be(Native.Text(text), &n, bigEndian);
		count = n;
		ushort[] result = new ushort[n + 1];
		// The loop runs through n so the terminating zero unit is compared too, while count
		// reports n alone.
		for (int i = 0; i <= n; i++)
		{
			result[i] = units[i];
		}
		Module1.delete(units);
		return result;
	}

	[Fact]
	public void Utf8ToUtf16InBothByteOrders()
	{
		Assert.Equal(new ushort[] { 0x0061, 0x00E9, 0x20AC, 0 }, Convert("aé€", 1, out int count));
		Assert.Equal(3, count);
		Assert.Equal(new ushort[] { 0x6100, 0xE900, 0xAC20, 0 }, Convert("aé€", 0, out count));
		Assert.Equal(new ushort[] { 0 }, Convert("", 1, out count));
		Assert.Equal(0, count);
	}

	[Fact]
	public void UninitializerRunsHandlersOnceAtExitLastAddedFirst()
	{
		string example = Path.Combine(AppContext.BaseDirectory, "Module1.Example.dll");
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + example + "\"") { RedirectStandardOutput = true };
		using Process process = Process.Start(start);
		string[] lines = process.StandardOutput.ReadToEnd().TrimEnd().Split('\n');
		process.WaitForExit();
		Assert.Equal(0, process.ExitCode);
		Assert.Equal(new[] { "at exit: the handler added last", "at exit: the handler added first" }, lines[^2..]);
		Assert.Single(lines, l => l.EndsWith("added last"));
	}
}

// Stand-in for Microsoft Office's Excel and Word interop types (a host program; NuGet serves no
// Office interop package here). Excel's types carry no members, since nothing calls any. Word's
// Selection works on a text that the stand-in holds, so moving and extending it can be seen.
namespace Microsoft.Office.Interop.Excel
{
	public class Application
	{
	}

	public class Workbooks
	{
	}

	public class Workbook
	{
	}

	public class Sheets
	{
	}

	public class Worksheet
	{
	}
}

namespace Microsoft.Office.Interop.Word
{
	public enum WdUnits
	{
		wdCharacter = 1,
		wdWord = 2
	}

	public enum WdMovementType
	{
		wdMove = 0,
		wdExtend = 1
	}

	public class Application
	{
		public Selection Selection = new Selection();
	}

	public class Documents
	{
	}

	public class Document
	{
	}

	/// <summary>
	/// The selection over the held text: Start is the anchor, End the active end; they are equal
	/// for a bare insertion point.
	/// </summary>
	public class Selection
	{
		public string Content = "";

		public int Start;

		public int End;

		public string Text
		{
			get { return Content.Substring(Start, End - Start); }
		}

		public void MoveRight(ref object Unit, ref object Count, ref object Extend)
		{
			int end = End;
			for (int i = 0; i < (int)Count && end < Content.Length; i++)
			{
				end = (WdUnits)Unit == WdUnits.wdWord ? NextWord(end) : end + 1;
			}
			End = end;
			if ((WdMovementType)Extend == WdMovementType.wdMove)
			{
				Start = end;
			}
		}

		private int NextWord(int pos)
		{
			while (pos < Content.Length && !char.IsWhiteSpace(Content[pos]))
			{
				pos++;
			}
			while (pos < Content.Length && char.IsWhiteSpace(Content[pos]))
			{
				pos++;
			}
			return pos;
		}
	}
}

/*
 * Wraps a Word automation session: the application, its documents collection and one document,
 * plus text-formatting settings that the setters only store. moveSelection and getSelWord act on
 * the application's selection, and Close releases the document references. Static helpers turn a
 * zero-terminated UTF-8 string into 16-bit units by counting first and then writing. The two
 * structs forward their copy and release operations to Module1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;

internal class WordObject
{
	public unsafe static WordObject Obj;

	public string filename;

	public Application dcApplication;

	public Microsoft.Office.Interop.Word.Documents dcDocuments;

	public Document dcDocument;

	public string fontName;

	public float fontSize;

	public int char_Red;

	public int char_Green;

	public int char_Blue;

	public bool movementType;

	public bool italic;

	public bool bold;

	public bool underline;

	public bool shadow;

	public bool strikeout;

	public bool contoured;

	public bool emphasis;

	public int back_Red;

	public int back_Green;

	public int back_Blue;

	/// <summary>
	/// Defaults are a 10-point font, black text (0,0,0), a white background (255,255,255), every
	/// style flag off and no Word objects.
	/// </summary>
	public WordObject()
	{
		dcApplication = null;
		dcDocuments = null;
		dcDocument = null;
		fontSize = 10f;
		fontName = "ＭＳ 明朝";
		filename = " ";
		char_Red = 0;
		char_Green = 0;
		char_Blue = 0;
		movementType = false;
		italic = false;
		bold = false;
		underline = false;
		shadow = false;
		strikeout = false;
		contoured = false;
		emphasis = false;
		back_Red = 255;
		back_Green = 255;
		back_Blue = 255;
	}

	/// <summary>
	/// Releases the documents collection, then the document, and nulls each field, so a second call
	/// releases nothing; dcApplication is left as is.
	/// </summary>
	public void Close()
	{
		Document currentDocument;
		Microsoft.Office.Interop.Word.Documents dcDocuments = this.dcDocuments;
		if (dcDocuments != null)
		{
			Microsoft.Office.Interop.Word.Documents documents2 = dcDocuments;
			System.Runtime.InteropServices.Marshal.ReleaseComObject(documents2);
		}
		this.dcDocuments = null;
		currentDocument = dcDocument;
		if (currentDocument != null)
		{
			Document currentDocument2 = currentDocument;
			System.Runtime.InteropServices.Marshal.ReleaseComObject(currentDocument2);
		}
		dcDocument = null;
	}

	public void setFontSize(float fs)
	{
		fontSize = fs;
	}

	public void moveSelection(WdUnits m_type, int leng)
	{
		Microsoft.Office.Interop.Word.Selection selection = dcApplication.Selection;
		// The movementType field picks the mode: false moves the insertion point right by leng
		// units of m_type, true extends the selection by the same amount.
		if (!movementType)
		{
			object count = leng;
			object unit = m_type;
			object movementType = WdMovementType.wdMove;
			selection.MoveRight(ref unit, ref count, ref movementType);
		}
		else
		{
			object count2 = WdMovementType.wdExtend;
			object leng2 = leng;
			object m_type2 = m_type;
			selection.MoveRight(ref m_type2, ref leng2, ref count2);
		}
	}

	public string getSelWord()
	{
		return dcApplication.Selection.Text;
	}

	public void setFontColor(int r, int g, int b)
	{
		char_Red = r;
		char_Green = g;
		char_Blue = b;
	}

	public void setBackColor(int r, int g, int b)
	{
		back_Red = r;
		back_Green = g;
		back_Blue = b;
	}

	public float oCurrentCursorPositionX()
	{
		return 0f;
	}

	public float oCurrentCursorPositionY()
	{
		return 0f;
	}

	public void gotoStart()
	{
	}

	public void gotoEnd()
	{
	}

	public void gotoStartOfLine()
	{
	}

	public void gotoEndOfLine()
	{
	}

	/// <summary>
	/// Classifies each lead byte: a clear top bit is one byte, a 110 prefix starts two, and any
	/// other lead is read as three; each step yields one 16-bit unit. With bCountOnly nonzero
	/// nothing is written and pUcs2 may be null.
	/// </summary>
	public unsafe static int utf8_to_utf16be_sub(char* pUcs2, sbyte* pUtf8, int nUtf8Num, int bCountOnly, int bBigEndian)
	{
		int num = 0;
		int num2 = 0;
		if (num2 < nUtf8Num)
		{
			do
			{
				sbyte b = pUtf8[num2];
				if ((b & 0x80) == 0)
				{
					if (bCountOnly == 0)
					{
						*(ushort*)(pUcs2 + num) = (ushort)(sbyte)(b & 0x7F);
					}
					num2++;
				}
				else if ((b & 0xE0) == 192)
				{
					if (bCountOnly == 0)
					{
						// Example: bytes 0xC3 0xA9 give (0xC3 << 6) & 0x7C0 = 0xC0, OR 0xA9 & 0x3F
						// = 0x29, so the unit is 0xE9; the masks drop the sign bits that shifting
						// an sbyte carries.
						char c = (char)(((b << 6) & 0x7C0) | 0);
						*(ushort*)(pUcs2 + num) = c;
						*(ushort*)(pUcs2 + num) = (ushort)((0x3F & pUtf8[num2 + 1]) | c);
					}
					num2 += 2;
				}
				else
				{
					if (bCountOnly == 0)
					{
						char c2 = (char)(((b << 12) & 0xF000) | 0);
						*(ushort*)(pUcs2 + num) = c2;
						char c3 = (char)(((pUtf8[num2 + 1] << 6) & 0xFC0) | c2);
						*(ushort*)(pUcs2 + num) = c3;
						*(ushort*)(pUcs2 + num) = (ushort)((0x3F & pUtf8[num2 + 2]) | c3);
					}
					num2 += 3;
				}
				// When bBigEndian is zero the finished unit's bytes are swapped, so 0x00E9 becomes
				// 0xE900.
				if (bCountOnly == 0 && bBigEndian == 0)
				{
					ushort num3 = *(ushort*)(pUcs2 + num);
					*(ushort*)(pUcs2 + num) = (ushort)((num3 << 8) | (num3 >> 8));
				}
				num++;
			}
			while (num2 < nUtf8Num);
		}
		if (bCountOnly == 0)
		{
			*(ushort*)(pUcs2 + num) = 0;
		}
		return num;
	}

	/// <summary>
	/// Finds the length by scanning to the zero byte, stores the unit count in nNumOut[0], and
	/// returns a buffer of count plus one two-byte units, the extra one holding the terminator.
	/// </summary>
	public unsafe static char* utf8_to_utf16be(sbyte* pUtf8Str, int* nNumOut, int bBigEndian)
	{
		sbyte* ptr = pUtf8Str;
		if (*pUtf8Str != 0)
		{
			do
			{
				ptr++;
			}
			while (*ptr != 0);
		}
		int num = (int)(ptr - pUtf8Str);
		int num2 = utf8_to_utf16be_sub(null, pUtf8Str, num, 1, bBigEndian);
		nNumOut[0] = num2;
		char* ptr2 = (char*)Module1.calloc((uint)(num2 + 1), 2u);
		utf8_to_utf16be_sub(ptr2, pUtf8Str, num, 0, bBigEndian);
		return ptr2;
	}
}
namespace RTC
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 60)]
	internal struct PortProfile
	{
		[SpecialName]
		public unsafe static void CopyProfile(PortProfile* thisRef, PortProfile* other)
		{
			Module1.daa(thisRef, other);
		}

		[SpecialName]
		public unsafe static void ReleaseProfile(PortProfile* thisRef)
		{
			Module1.dab(thisRef);
		}
	}
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandle
{
	[SpecialName]
	public unsafe static void CopyHandle(NativeHandle* thisRef, NativeHandle* other)
	{
		*(int*)thisRef = *(int*)other;
		Module1._duplicate(*(int*)other);
	}

	[SpecialName]
	public unsafe static void ReleaseHandle(NativeHandle* thisRef)
	{
		Module1.release(*(int*)thisRef);
	}
}

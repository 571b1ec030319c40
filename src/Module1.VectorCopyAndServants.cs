// std::vector's uninitialized copy and move for its string and OtherPort elements, the
// configuration-update handler, and the destructors of the program's own servant classes.
internal unsafe partial class Module1
{
	/// <summary>
	/// Builds a 24-byte string in each slot from _Dest on out of [_First, _Last) with construct. If
	/// one throws, the strings already built are destroyed before the exception goes on. Returns the
	/// end of the built range (_Dest for an empty range).
	/// </summary>
	internal static unsafe std.basic_string* StringsConstruct(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std.lr* _Al, delegate*<std.lr*, std.basic_string*, std.basic_string*, void> construct)
	{
		std.basic_string* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (std.basic_string*)((byte*)_First + 24), _Dest = (std.basic_string*)((byte*)_Dest + 24))
			{
				construct(_Al, _Dest, _First);
			}
		}
		catch
		{
			for (; next != _Dest; next = (std.basic_string*)((byte*)next + 24))
			{
				gji(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	/// <summary>std::_Uninit_copy for strings: each one is copy-constructed.</summary>
	internal static unsafe std.basic_string* gjt(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std.lr* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		return StringsConstruct(_First, _Last, _Dest, _Al, &ggu);
	}

	/// <summary>std::_Uninit_move for strings: each one is move-constructed, leaving the source empty.</summary>
	internal static unsafe std.basic_string* gjx(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std.lr* _Al, int _Valty_unused, std._Nonscalar_ptr_iterator_tag tag)
	{
		return StringsConstruct(_First, _Last, _Dest, _Al, &ggp);
	}

	/// <summary>std::_Uninit_move for the 20-byte OtherPort elements; returns the end of dest.</summary>
	internal static unsafe OtherPort* gkb(OtherPort* _First, OtherPort* _Last, OtherPort* _Dest, std.mb* _Al, int _Valty_unused, std._Nonscalar_ptr_iterator_tag tag)
	{
		// OtherPort's copy constructor is not in the code, so each element is moved byte for byte.
		uint num = (uint)((byte*)_Last - (byte*)_First);
		return (OtherPort*)((byte*)memmove(_Dest, _First, num) + num);
	}

	/// <summary>The handler that ExcelConfigUpdateParam runs on the object it keeps at +4.</summary>
	internal static unsafe void gqa(int target)
	{
		// The handler's body is not in the code, so what it does on a configuration update cannot be known.
	}

	/// <summary>ExcelControl::~ExcelControl, the part before the virtual bases (self is at +4060).</summary>
	internal static unsafe void gpp(ExcelControl* self)
	{
		// The destructor's body is not in the code, so what it releases cannot be known; nothing is released.
	}

	/// <summary>SpreadSheet::_impl_mSpreadSheet::~_impl_mSpreadSheet.</summary>
	internal static unsafe void kdy(SpreadSheet._impl_mSpreadSheet* self)
	{
		// The generated skeleton has no members and an empty destructor: nothing to release.
	}

	/// <summary>POA_SpreadSheet::mSpreadSheet::~mSpreadSheet.</summary>
	internal static unsafe void kee(POA_SpreadSheet.mSpreadSheet* self)
	{
		// The generated skeleton has no members and an empty destructor: nothing to release.
	}

	/// <summary>mSpreadSheetSVC_impl::~mSpreadSheetSVC_impl, the part before the virtual bases (self is at +8).</summary>
	internal static unsafe void kfj(mSpreadSheetSVC_impl* self)
	{
		// The destructor's body is not in the code, so what it releases cannot be known; nothing is released.
	}
}

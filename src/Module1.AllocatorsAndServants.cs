internal partial class Module1
{
    /// <summary>
    /// Returns a byte buffer of _Count bytes, or null when _Count is 0; on allocation failure it
    /// calls _Xbad_alloc and returns null, so callers must check for null.
    /// </summary>
    internal static unsafe sbyte* gfs(std.ky *allocator, uint _Count)
    {
        // result starts as null, so a _Count of 0 skips @new entirely and returns null, the same
        // value the failure paths return; callers cannot tell an empty request from a failed one
        // by the pointer alone.
        void *result = null;
        if (_Count != 0U)
        {
            if (4294967295U < _Count)
            {
                _Xbad_alloc();
                return null;
            }
            // Elements here are single bytes, so _Count goes to @new unscaled and no
            // multiplication can wrap.
            result = @new(_Count);
            // A null from @new is reported through _Xbad_alloc and then turned into a null return
            // rather than a partial buffer.
            if (result == null)
            {
                _Xbad_alloc();
                return null;
            }
        }
        return (sbyte*)result;
    }

    internal static unsafe uint gft(std.ky *_Al)
    {
        // The limit for one-byte elements is the uint maximum itself, since every count up to it
        // is also a valid byte size; gfx returns the same value for the same parameter type.
        return 4294967295U;
    }

    /// <summary>
    /// The largest count of 24-byte std.basic_string elements: 178956970 * 24 = 4294967280, the largest
    /// multiple of 24 that still fits in a uint.
    /// </summary>
    internal static unsafe uint gfu(std.lp *allocator)
    {
        // ghl checks _Count against this same value before multiplying by 24, so the two limits
        // stay in step.
        return 178956970U;
    }

    internal static unsafe uint gfv(std.lv *allocator)
    {
        // 1073741823 * 4 = 4294967292, the largest multiple of 4 in a uint; ghm rejects counts
        // above this before shifting left by 2, since 1073741824 << 2 would wrap to 0.
        return 1073741823U;
    }

    internal static unsafe uint gfw(std.nb *allocator)
    {
        // 214748364 * 20 = 4294967280 fits in a uint, while 214748365 * 20 = 4294967300 does not;
        // ghn uses this bound before multiplying by 20.
        return 214748364U;
    }

    internal static unsafe uint gfx(std.ky *allocator)
    {
        return 4294967295U;
    }

    /// <summary>
    /// Fills the first int of self with the value from _nil and returns self, so the call can be
    /// chained the way a constructor is.
    /// </summary>
    internal static unsafe ff* gfy(ff *self)
    {
        *(int*)self = _nil();
        // Only the first four bytes of self are written; any later bytes keep whatever they held.
        return self;
    }

    /// <summary>
    /// Fills the handle in the first int of self from Object_nil and returns self.
    /// </summary>
    internal static unsafe ni* ggb(ni *self)
    {
        *(int*)self = (int)Object_nil();
        // The value from Object_nil is cast to int and overwrites the slot directly; any handle
        // already stored there is not passed to release first.
        return self;
    }

    /// <summary>
    /// Hands the int handle stored in self to release; the handle is not cleared afterwards, so self
    /// must not be used again.
    /// </summary>
    internal static unsafe void ggc(ni *self)
    {
        release(*(int*)self);
    }

    internal static unsafe ni* ggd(ni *self, ni *p)
    {
        // Comparing the stored handle with p's first means assigning a slot the handle it already
        // holds does nothing at all: no release and no _duplicate.
        int num = *(int*)self;
        if (num != *(int*)p)
        {
            // The old handle is released before the new one is stored, and the value stored is
            // what _duplicate returns for p's handle, not p's handle itself.
            release((uint)num);
            *(int*)self = _duplicate(*(int*)p);
        }
        return self;
    }

    /// <summary>
    /// True when StdStringCompare compares _Left and _Right as equal, that is, when it returns zero.
    /// </summary>
    internal static unsafe bool StdStringEquals(std.basic_string *_Left, sbyte *_Right)
    {
        return StdStringCompare(_Left, _Right) == 0;
    }

    internal static unsafe std.basic_string* ggl(std.basic_string *_Arg)
    {
        // Returns _Arg unchanged; ggn, ggt, gic, gie, gix, ggw, gig, gii and the other
        // single-statement pass-throughs in this class work the same way.
        return _Arg;
    }

    internal static unsafe bool ggm(std.la *_Left, std.la *_Right)
    {
        // Ignores both arguments and always reports false; ggq does the same, while ghw, ghz, gil
        // and gjb always report true.
        return false;
    }

    internal static unsafe std.basic_string* ggn(std.basic_string *_Val)
    {
        return _Val;
    }

    /// <summary>
    /// Builds a std.basic_string copy of value in the storage at _Ptr; a null _Ptr is a no-op. If a step
    /// throws, flag stays false and the finally block frees the storage.
    /// </summary>
    internal static unsafe void ggp(std.lr *allocator, std.basic_string *_Ptr, std.basic_string *value)
    {
        // result keeps the original _Ptr so the finally block still has the storage address to
        // hand to delete if a later step throws.
        std.basic_string *result = _Ptr;
        bool flag = false;
        try
        {
            // A null _Ptr counts as success: flag becomes true, so nothing is built and nothing is
            // freed.
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)((byte*)_Ptr + 16L) = 0;
                *(int*)((byte*)_Ptr + 20L) = 0;
                // The two ints at offsets 16 and 20 are zeroed before StdStringTidy runs, so StdStringTidy starts from
                // an empty state and does not read stale memory.
                StdStringTidy(_Ptr, false, 0U);
                // value is handed to StdStringAssignRvalue as is; ggp itself neither reads nor
                // clears it afterwards.
                StdStringAssignRvalue(_Ptr, value);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe bool ggq(std.lr *_Left, std.lr *_Right)
    {
        return false;
    }

    /// <summary>
    /// Copies each 24-byte std.basic_string in [_First, _Last) into consecutive slots from _Dest and returns
    /// the end of the written range; an empty range writes nothing and returns _Dest.
    /// </summary>
    internal static unsafe std.basic_string* ggr(std.basic_string *_First, std.basic_string *_Last, std.basic_string *_Dest)
    {
        // ptr walks the destination and ptr2 the source in 24-byte steps; both advance together,
        // so source element i lands in destination slot i.
        std.basic_string *ptr = _Dest;
        std.basic_string *ptr2 = _First;
        // The loop is a do-while that runs its body before testing, so this guard keeps an empty
        // range from copying an element at _Last.
        if (_First != _Last)
        {
            do
            {
                // No zeroing and no StdStringTidy happen before this call, unlike ggp and giu, so
                // each destination slot is assigned into as it stands.
                StdStringAssign(ptr, ptr2);
                ptr = (std.basic_string*)((byte*)ptr + 24);
                ptr2 = (std.basic_string*)((byte*)ptr2 + 24);
            }
            while (ptr2 != _Last);
        }
        // Example: copying three strings returns _Dest plus 72 bytes.
        return ptr;
    }

    internal static unsafe std.basic_string* ggt(std.basic_string *_Val)
    {
        return _Val;
    }

    internal static unsafe void ggu(std.lr *allocator, std.basic_string *_Ptr, std.basic_string *value)
    {
        // The allocator pointer is only retyped for gjd, which never reads it; gjd builds the copy
        // with StdStringAssign over the whole of value.
        gjd((std.lp*)allocator, _Ptr, value);
    }

    internal static unsafe void ggv(std.lr *allocator, std.basic_string *_Ptr, std.basic_string *value)
    {
        // giu and gjd have identical bodies, so ggu and ggv build the same result in _Ptr.
        giu((std.lp*)allocator, _Ptr, value);
    }

    internal static unsafe TreeObject** ggw(TreeObject** _Val)
    {
        return _Val;
    }

    internal static unsafe void ggx(std.lx *allocator, TreeObject** _Ptr, TreeObject** value)
    {
        // Same try/finally shape as ggp, but the body is a single four-byte copy.
        TreeObject** result = _Ptr;
        // flag can stay false only if dereferencing value or _Ptr throws, so the delete in the
        // finally block is reached only on that path.
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)value;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe void ggy(std.lx *allocator, TreeObject** _Ptr, TreeObject** value)
    {
        // Same four-byte copy as ggx without the try/finally; a null _Ptr is skipped silently and
        // value is not read.
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }

    internal static unsafe OtherPort* ggz(OtherPort *_Val)
    {
        // Returns _Val unchanged; gha does the same for _Arg.
        return _Val;
    }

    internal static unsafe OtherPort* gha(OtherPort *_Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Only the low four bytes of *value are copied into *_Ptr, the same int-sized pointer slots
    /// that giz and gjr use; gin and gjg repeat this body for other allocator types.
    /// </summary>
    internal static unsafe void ghc(std.la *allocator, sbyte **_Ptr, sbyte **value)
    {
        sbyte **result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)value;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    /// <summary>
    /// Empty body: _Ptr and the pointer it addresses are left unchanged; gio and gjh are likewise
    /// empty.
    /// </summary>
    internal static unsafe void ghd(std.la *allocator, sbyte **_Ptr)
    {
    }

    internal static unsafe sbyte* ghe(sbyte *_Val)
    {
        return _Val;
    }

    /// <summary>
    /// Runs StdStringTidy(ptr, true, 0) on each 24-byte element in [_First, _Last) to release what it owns;
    /// the storage itself is not freed here.
    /// </summary>
    internal static unsafe void StdStringDestroyRange(std.basic_string *_First, std.basic_string *_Last, std.lr *_Al)
    {
        std.basic_string *ptr = _First;
        // Guards the do-while as in ggr, so an empty range never calls StdStringTidy.
        if (_First != _Last)
        {
            do
            {
                StdStringTidy(ptr, true, 0U);
                ptr = (std.basic_string*)((byte*)ptr + 24);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Empty body: nothing is done for the TreeObject** range and none of the three arguments is
    /// read.
    /// </summary>
    internal static unsafe void ghi(TreeObject** _First, TreeObject** _Last, std.lx *_Al)
    {
    }

    internal static unsafe TreeObject** ghj(std.kh *allocator, TreeObject** _First, TreeObject** _Last, TreeObject** _Ptr)
    {
        // Shifting the byte span right by 2 and multiplying by 4 rounds it down to a whole number
        // of four-byte elements; a 14-byte span gives 3 elements and num of 12.
        uint num = (uint)(int)(((byte*)_Last - (byte*)_First >> 2) * 4);
        // memmove permits overlapping source and destination; adding num to the destination it
        // returns gives the end of the written range, which is what this method returns.
        return (TreeObject**)((byte*)memmove(_Ptr, _First, num) + num);
    }

    /// <summary>
    /// Allocates _Count * 24 bytes. The limit check comes first so the multiplication cannot wrap:
    /// 178956971 * 24 would overflow a uint and produce a buffer OctetSeqCopy too small.
    /// </summary>
    internal static unsafe std.basic_string* ghl(uint _Count, std.basic_string *hint)
    {
        void *result = null;
        if (_Count != 0U)
        {
            if (178956970U < _Count)
            {
                _Xbad_alloc();
                return null;
            }
            // Example: a _Count of 3 requests 72 bytes from @new.
            result = @new(_Count * 24U);
            // As in gfs, failure calls _Xbad_alloc and yields null instead of a partial buffer.
            if (result == null)
            {
                _Xbad_alloc();
                return null;
            }
        }
        return (std.basic_string*)result;
    }

    internal static unsafe TreeObject** ghm(uint _Count, TreeObject** hint)
    {
        void *result = null;
        if (_Count != 0U)
        {
            // 1073741823 is the value gfv returns; at that limit the shift gives 4294967292 bytes.
            if (1073741823U < _Count)
            {
                _Xbad_alloc();
                return null;
            }
            result = @new(_Count << 2);
            if (result == null)
            {
                _Xbad_alloc();
                return null;
            }
        }
        return (TreeObject**)result;
    }

    internal static unsafe OtherPort* ghn(uint _Count, OtherPort *hint)
    {
        void *result = null;
        if (_Count != 0U)
        {
            // 214748364 is the value gfw returns; for example a _Count of 5 requests 100 bytes.
            if (214748364U < _Count)
            {
                _Xbad_alloc();
                return null;
            }
            result = @new(_Count * 20U);
            if (result == null)
            {
                _Xbad_alloc();
                return null;
            }
        }
        return (OtherPort*)result;
    }

    internal static unsafe sbyte* gho(uint _Count, sbyte *hint)
    {
        // Same steps as gfs, with the allocator parameter replaced by a hint that is never read.
        void *result = null;
        if (_Count != 0U)
        {
            if (4294967295U < _Count)
            {
                _Xbad_alloc();
                return null;
            }
            result = @new(_Count);
            if (result == null)
            {
                _Xbad_alloc();
                return null;
            }
        }
        return (sbyte*)result;
    }

    internal static unsafe uint ftl(gd *self)
    {
        // The int at byte offset 4 is reinterpreted as uint, so a stored -1 comes back as
        // 4294967295.
        return (uint)(*(int*)((byte*)self + 4L));
    }

    internal static unsafe bool ghw(std.la *_Left, std.la *_Right)
    {
        return true;
    }

    internal static unsafe void ghy(std.lp *_Al, std.basic_string *_Ptr, std.basic_string *value)
    {
        // Same steps as ggp, with the allocator taken as std.lp; neither version reads its
        // allocator argument. gja repeats this body exactly.
        std.basic_string *result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)((byte*)_Ptr + 16L) = 0;
                *(int*)((byte*)_Ptr + 20L) = 0;
                StdStringTidy(_Ptr, false, 0U);
                StdStringAssignRvalue(_Ptr, value);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe bool ghz(std.lr *_Left, std.lr *_Right)
    {
        return true;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag gia(std.basic_string *first, std.basic_string *second)
    {
        // Both pointers are ignored and an empty default tag is returned; only its type matters,
        // as the argument that selects the tagged overloads such as the second ggr.
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe std.basic_string* ggr(std.basic_string *_First, std.basic_string *_Last, std.basic_string *_Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Same loop as the three-argument ggr, but it advances _Dest and _First themselves instead
        // of local copies.
        if (_First != _Last)
        {
            do
            {
                StdStringAssign(_Dest, _First);
                _Dest = (std.basic_string*)((byte*)_Dest + 24);
                _First = (std.basic_string*)((byte*)_First + 24);
            }
            while (_First != _Last);
        }
        return _Dest;
    }

    internal static unsafe std.basic_string* gib(std.basic_string *_First, std.basic_string *_Last, std.basic_string *_Dest, std.lr *_Al)
    {
        // A default _Nonscalar_ptr_iterator_tag is built only to reach gjt's tagged overload; giy
        // and gjc have exactly this body.
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag;
        _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return gjt(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std.basic_string* gic(std.basic_string *_Arg)
    {
        return _Arg;
    }

    internal static unsafe void gid(std.lp *_Al, std.basic_string *_Ptr, std.basic_string *value)
    {
        // gid forwards to gjd and gif forwards to giu, whose bodies are identical, so both build a
        // full copy of value.
        gjd(_Al, _Ptr, value);
    }

    internal static unsafe std.basic_string* gie(std.basic_string *_Arg)
    {
        return _Arg;
    }

    internal static unsafe void gif(std.lp *_Al, std.basic_string *_Ptr, std.basic_string *value)
    {
        giu(_Al, _Ptr, value);
    }

    internal static unsafe TreeObject** gig(TreeObject** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void gih(std.lv *_Al, TreeObject** _Ptr, TreeObject** value)
    {
        // Same four-byte copy under try/finally as ggx; gje repeats this body for the same
        // allocator type.
        TreeObject** result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)value;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe TreeObject** gii(TreeObject** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same as ggy: a four-byte copy when _Ptr is not null; giv repeats it with _Val.
    /// </summary>
    internal static unsafe void gij(std.lv *_Al, TreeObject** _Ptr, TreeObject** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }

    internal static unsafe bool gil(std.ky *left, std.ky *right)
    {
        return true;
    }

    internal static unsafe sbyte** gim(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void gin(std.ky *_Al, sbyte **_Ptr, sbyte **value)
    {
        sbyte **result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)value;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe void gio(std.ky *_Al, sbyte **_Ptr)
    {
    }

    internal static unsafe void StdStringDestroyRange(std.basic_string *_First, std.basic_string *_Last, std.lr *_Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Same loop as the three-argument StdStringDestroyRange; the tag only selects this
        // overload and is never read.
        if (_First != _Last)
        {
            do
            {
                StdStringTidy(_First, true, 0U);
                _First = (std.basic_string*)((byte*)_First + 24);
            }
            while (_First != _Last);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag gip(OtherPort *first, OtherPort *second)
    {
        // Returns an empty tag whatever the arguments; gir below does the same but yields a
        // _Scalar_ptr_iterator_tag for TreeObject** ranges.
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe std.basic_string* giq(std.basic_string *_First, std.basic_string *_Last, std.basic_string *_Dest, std.lr *_Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag;
        _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        // giq and gjk pass 0 to gjx together with the tag; git and gjp do the same with gkb for
        // OtherPort ranges.
        return gjx(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std._Scalar_ptr_iterator_tag gir(TreeObject** first, TreeObject** second)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Empty like the untagged ghi; neither the range nor the tag is read.
    /// </summary>
    internal static unsafe void ghi(TreeObject** _First, TreeObject** _Last, std.lx *_Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe TreeObject** gis(TreeObject** _First, TreeObject** _Last, TreeObject** _Dest, std.lx *_Al)
    {
        // Same memmove copy as ghj, with the same rounding of the span down to a multiple of 4
        // bytes; gjm and gjz repeat it, and gjz reads neither its hint nor its tag.
        uint num = (uint)(int)(((byte*)_Last - (byte*)_First >> 2) * 4);
        return (TreeObject**)((byte*)memmove(_Dest, _First, num) + num);
    }

    internal static unsafe OtherPort* git(OtherPort *_First, OtherPort *_Last, OtherPort *_Dest, std.mb *_Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag;
        _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return gkb(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same as the copy constructor above, except that StdStringAssign copies from position 0 with a length of
    /// 4294967295, which takes the whole of _Val.
    /// </summary>
    internal static unsafe void giu(std.lp *allocator, std.basic_string *_Ptr, std.basic_string *_Val)
    {
        std.basic_string *result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)((byte*)_Ptr + 16L) = 0;
                *(int*)((byte*)_Ptr + 20L) = 0;
                StdStringTidy(_Ptr, false, 0U);
                StdStringAssign(_Ptr, _Val, 0U, 4294967295U);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe void giv(std.lv *allocator, TreeObject** _Ptr, TreeObject** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static unsafe std.basic_string* gix(std.basic_string *_Src)
    {
        return _Src;
    }

    internal static unsafe std.basic_string* giy(std.basic_string *_First, std.basic_string *_Last, std.basic_string *_Dest, std.lr *_Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag;
        _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return gjt(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std.basic_string** giz(std.basic_string **_Dest, std.basic_string *_Src)
    {
        *(int*)_Dest = (int)((long)_Src);
        return _Dest;
    }

    internal static unsafe void gja(std.lp *allocator, std.basic_string *_Ptr, std.basic_string *value)
    {
        std.basic_string *result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)((byte*)_Ptr + 16L) = 0;
                *(int*)((byte*)_Ptr + 20L) = 0;
                StdStringTidy(_Ptr, false, 0U);
                StdStringAssignRvalue(_Ptr, value);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe bool gjb(std.lp *left, std.lp *right)
    {
        return true;
    }

    internal static unsafe std.basic_string* gjc(std.basic_string *_First, std.basic_string *_Last, std.basic_string *_Dest, std.lr *_Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag;
        _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return gjt(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void gjd(std.lp *allocator, std.basic_string *_Ptr, std.basic_string *value)
    {
        std.basic_string *result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)((byte*)_Ptr + 16L) = 0;
                *(int*)((byte*)_Ptr + 20L) = 0;
                StdStringTidy(_Ptr, false, 0U);
                StdStringAssign(_Ptr, value, 0U, 4294967295U);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe void gje(std.lv *allocator, TreeObject** _Ptr, TreeObject** value)
    {
        TreeObject** result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)value;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe void gjg(std.ky *allocator, sbyte **_Ptr, sbyte **value)
    {
        sbyte **result = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)value;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static unsafe void gjh(std.ky *allocator, sbyte **_Ptr)
    {
    }

    internal static unsafe void gji(std.lr *allocator, std.basic_string *_Ptr)
    {
        // StdStringTidy with true releases the contents but leaves the 24-byte slot in place; gju
        // and gkc make the same call.
        StdStringTidy(_Ptr, true, 0U);
    }

    internal static unsafe std.basic_string* gjk(std.basic_string *_First, std.basic_string *_Last, std.basic_string *_Dest, std.lr *_Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag;
        _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return gjx(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe TreeObject** gjl(TreeObject** _Src)
    {
        return _Src;
    }

    internal static unsafe TreeObject** gjm(TreeObject** _First, TreeObject** _Last, TreeObject** _Dest, std.lx *_Al)
    {
        uint num = (uint)(int)(((byte*)_Last - (byte*)_First >> 2) * 4);
        return (TreeObject**)((byte*)memmove(_Dest, _First, num) + num);
    }

    internal static unsafe TreeObject*** gjn(TreeObject ***_Dest, TreeObject** _Src)
    {
        *(int*)_Dest = (int)((long)_Src);
        return _Dest;
    }

    internal static unsafe OtherPort* gjo(OtherPort *_Src)
    {
        return _Src;
    }

    internal static unsafe OtherPort* gjp(OtherPort *_First, OtherPort *_Last, OtherPort *_Dest, std.mb *_Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag;
        _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return gkb(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe OtherPort **gjq(OtherPort **_Dest, OtherPort *_Src)
    {
        *(int*)_Dest = (int)((long)_Src);
        return _Dest;
    }

    /// <summary>
    /// Reads the first int of self and returns it as a std.basic_string pointer.
    /// </summary>
    internal static unsafe std.basic_string* gjr(std.cb *self)
    {
        return (std.basic_string*)(*(int*)self);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag lcf(std.basic_string *first, std.basic_string *second)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void gju(std.lp *_Al, std.basic_string *_Ptr)
    {
        StdStringTidy(_Ptr, true, 0U);
    }

    internal static unsafe std.basic_string* gjw(std.basic_string *hint)
    {
        // Always null, whatever the hint; gjy and gka likewise return null without reading theirs.
        return null;
    }

    internal static unsafe TreeObject** gjy(TreeObject** hint)
    {
        return null;
    }

    internal static unsafe TreeObject** gjz(TreeObject** _First, TreeObject** _Last, TreeObject** _Dest, std.lx *allocator, TreeObject** hint, std._Scalar_ptr_iterator_tag tag)
    {
        uint num = (uint)(int)(((byte*)_Last - (byte*)_First >> 2) * 4);
        return (TreeObject**)((byte*)memmove(_Dest, _First, num) + num);
    }

    internal static unsafe OtherPort* gka(OtherPort *hint)
    {
        return null;
    }

    internal static unsafe void gkc(std.lp *allocator, std.basic_string *_Ptr)
    {
        StdStringTidy(_Ptr, true, 0U);
    }

    /// <summary>
    /// Destructor helper: StdStringTidy always releases the contents, but the memory for self is freed only
    /// when bit 0 of flags is set; the returned pointer must not be dereferenced after a freeing
    /// call.
    /// </summary>
    internal static unsafe void* StdStringDeletingDestructor(std.basic_string *self, uint flags)
    {
        StdStringTidy(self, true, 0U);
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe bool glm(int *_Left, int *_Right)
    {
        // Compares the two ints the pointers address, not the pointers themselves.
        return *_Left == *_Right;
    }

    internal static int gln()
    {
        // Returns -1, the one value gmt below maps to 0.
        return -1;
    }

    internal static unsafe bool glu(std.dq.sentry *self)
    {
        // Only the byte at offset 4 is read, and any nonzero value counts as true.
        return *((byte*)self + 4) != 0;
    }

    internal static unsafe _CORBA_Sequence_Char* eec(_CORBA_Sequence_Char *self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *((byte*)self + 8) = 1;
        *((byte*)self + 9) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    internal static unsafe _CORBA_Unbounded_Sequence_Char* eel(_CORBA_Unbounded_Sequence_Char *self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *((byte*)self + 8) = 1;
        *((byte*)self + 9) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    internal static unsafe void gmp(CORBA.ORB_var *self)
    {
        // Same as ggc: the handle in the first int is passed to release and left in place
        // afterwards.
        release(*(int*)self);
    }

    internal static unsafe bool gmq(sbyte *_Left, sbyte *_Right)
    {
        // Compares the two characters the pointers address, not the pointers.
        return *_Left == *_Right;
    }

    internal static unsafe sbyte gmr(int *_Meta)
    {
        // The cast keeps only the low 8 bits, so 0x141 becomes 0x41 and 255 becomes -1.
        return (sbyte)(*_Meta);
    }

    internal static unsafe int gms(sbyte *_Ch)
    {
        // Casting through byte zero-extends, so a character of -1 yields 255; every character
        // therefore comes out in 0 to 255 and never equals gln's -1.
        return (byte)(*_Ch);
    }

    internal static unsafe int gmt(int *_Meta)
    {
        int num = *_Meta;
        int result;
        // A -1 becomes 0 and any other value passes through unchanged, so 65 stays 65.
        if (num == -1)
        {
            result = 0;
        }
        else
        {
            result = num;
        }
        return result;
    }

    internal static unsafe std._Container_base0* gmu(std._Iterator_base0 *self)
    {
        // Always null, whatever self holds.
        return null;
    }

    internal static unsafe void gmv(std.dm.sentry *self)
    {
        Destroy((std.dm._Sentry_base*)self);
    }

    /// <summary>
    /// True when PropertiesHasKey finds a configuration set with config_id in the admin object whose handle is
    /// held in the first int of self.
    /// </summary>
    internal static unsafe bool gmz(RTC.ConfigAdmin *self, sbyte *config_id)
    {
        int num;
        // The pointer PropertiesHasKey returns is tested only against null and then dropped.
        if (PropertiesHasKey(*(int*)self, config_id) != null)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    internal static unsafe bool gne(ExcelPortBase *self)
    {
        // Always false; gnf below has an empty body and ignores moption.
        return false;
    }

    internal static unsafe void gnf(ExcelPortBase *self, bool moption)
    {
    }

    internal static unsafe void gnj(ExcelConfigUpdateParam *self, coil.Properties *config_set)
    {
        // Only the int at offset 4 of self reaches gqa; config_set is never read.
        gqa(*(int*)((byte*)self + 4));
    }

    internal static unsafe void gnm(ExcelConfigUpdateParam *self)
    {
        Destroy((RTC.ConfigurationSetListener*)self);
    }

    internal static unsafe void gog(RTC.CorbaPort *self)
    {
        // ptr is self + 644; it is destroyed first, the sub-objects at 700, 696, 692, 680 and 668
        // follow in descending offset order, and the same address, viewed as omniServant, goes
        // last.
        RTC.CorbaPort *ptr = (RTC.CorbaPort*)((byte*)self + 644);
        Destroy(ptr);
        Destroy((POA_RTC.PortService*)((byte*)self + 700));
        Destroy((POA_SDOPackage.SDOService*)((byte*)self + 696));
        Destroy((PortableServer.ServantBase*)((byte*)self + 692));
        Destroy((RTC._impl_PortService*)((byte*)self + 680));
        Destroy((SDOPackage._impl_SDOService*)((byte*)self + 668));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void goh(mSpreadSheetSVC_impl *self)
    {
        // kfj runs on self + 8 first, then kee on the part at 56, Destroy on 52 and kdy on 40, and
        // the omniServant view of self + 8 is destroyed last.
        mSpreadSheetSVC_impl *ptr = (mSpreadSheetSVC_impl*)((byte*)self + 8);
        kfj(ptr);
        kee((POA_SpreadSheet.mSpreadSheet*)((byte*)self + 56));
        Destroy((PortableServer.ServantBase*)((byte*)self + 52));
        kdy((SpreadSheet._impl_mSpreadSheet*)((byte*)self + 40));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void goi(ExcelControl *self)
    {
        // gpp runs on self + 4060 first; the POA_ parts go next from 4204 down to 4172, then the
        // _impl_ parts from 4160 down to 4092, and the omniServant view of self + 4060 is
        // destroyed last.
        ExcelControl *ptr = (ExcelControl*)((byte*)self + 4060);
        gpp(ptr);
        Destroy((POA_OpenRTM.DataFlowComponent*)((byte*)self + 4204));
        Destroy((POA_RTC.DataFlowComponent*)((byte*)self + 4200));
        Destroy((POA_RTC.DataFlowComponentAction*)((byte*)self + 4196));
        Destroy((POA_RTC.RTObject*)((byte*)self + 4192));
        Destroy((POA_SDOPackage.SDO*)((byte*)self + 4188));
        Destroy((POA_SDOPackage.SDOSystemElement*)((byte*)self + 4184));
        Destroy((POA_RTC.LightweightRTObject*)((byte*)self + 4180));
        Destroy((POA_RTC.ComponentAction*)((byte*)self + 4176));
        Destroy((PortableServer.ServantBase*)((byte*)self + 4172));
        Destroy((OpenRTM._impl_DataFlowComponent*)((byte*)self + 4160));
        Destroy((RTC._impl_DataFlowComponent*)((byte*)self + 4156));
        Destroy((RTC._impl_DataFlowComponentAction*)((byte*)self + 4152));
        Destroy((RTC._impl_RTObject*)((byte*)self + 4140));
        Destroy((SDOPackage._impl_SDO*)((byte*)self + 4128));
        Destroy((SDOPackage._impl_SDOSystemElement*)((byte*)self + 4116));
        Destroy((RTC._impl_LightweightRTObject*)((byte*)self + 4104));
        Destroy((RTC._impl_ComponentAction*)((byte*)self + 4092));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void goz(RTC._impl_ComponentAction *self)
    {
        // ptr is self + 12 and is destroyed twice, first through its own type and then as
        // omniServant; this first-and-last pattern frames each destructor from here to the end of
        // the class.
        RTC._impl_ComponentAction *ptr = (RTC._impl_ComponentAction*)((byte*)self + 12);
        Destroy(ptr);
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpa(RTC._impl_LightweightRTObject *self)
    {
        RTC._impl_LightweightRTObject *ptr = (RTC._impl_LightweightRTObject*)((byte*)self + 12);
        Destroy(ptr);
        // The ComponentAction part at offset 40 is destroyed between the two calls on ptr.
        Destroy((RTC._impl_ComponentAction*)((byte*)self + 40));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpb(SDOPackage._impl_SDOSystemElement *self)
    {
        SDOPackage._impl_SDOSystemElement *ptr = (SDOPackage._impl_SDOSystemElement*)((byte*)self + 12);
        // Only ptr itself is destroyed, through its own type and then as omniServant; there is no
        // separate sub-object here.
        Destroy(ptr);
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpc(SDOPackage._impl_SDO *self)
    {
        SDOPackage._impl_SDO *ptr = (SDOPackage._impl_SDO*)((byte*)self + 12);
        Destroy(ptr);
        // The SDOSystemElement part at offset 40 is the single sub-object destroyed between the
        // two calls on ptr.
        Destroy((SDOPackage._impl_SDOSystemElement*)((byte*)self + 40));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpd(RTC._impl_RTObject *self)
    {
        RTC._impl_RTObject *ptr = (RTC._impl_RTObject*)((byte*)self + 12);
        Destroy(ptr);
        // The sub-objects at 64, 56, 48 and 40 go in descending offset order before the
        // omniServant call.
        Destroy((SDOPackage._impl_SDO*)((byte*)self + 64));
        Destroy((SDOPackage._impl_SDOSystemElement*)((byte*)self + 56));
        Destroy((RTC._impl_LightweightRTObject*)((byte*)self + 48));
        Destroy((RTC._impl_ComponentAction*)((byte*)self + 40));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpe(RTC._impl_DataFlowComponentAction *self)
    {
        RTC._impl_DataFlowComponentAction *ptr = (RTC._impl_DataFlowComponentAction*)((byte*)self + 12);
        // As in goz, only ptr at self + 12 is destroyed, first through its own type and then as
        // omniServant.
        Destroy(ptr);
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpf(RTC._impl_DataFlowComponent *self)
    {
        // ptr here is self + 8 rather than the + 12 used by the destructors above; the parts at
        // 52, 44 and 36 follow in descending order.
        RTC._impl_DataFlowComponent *ptr = (RTC._impl_DataFlowComponent*)((byte*)self + 8);
        Destroy(ptr);
        Destroy((RTC._impl_DataFlowComponentAction*)((byte*)self + 52));
        Destroy((RTC._impl_LightweightRTObject*)((byte*)self + 44));
        Destroy((RTC._impl_ComponentAction*)((byte*)self + 36));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpg(OpenRTM._impl_DataFlowComponent *self)
    {
        OpenRTM._impl_DataFlowComponent *ptr = (OpenRTM._impl_DataFlowComponent*)((byte*)self + 8);
        Destroy(ptr);
        // The seven sub-objects from offset 80 down to 36 are destroyed in descending order
        // between the two calls on ptr.
        Destroy((RTC._impl_DataFlowComponent*)((byte*)self + 80));
        Destroy((RTC._impl_DataFlowComponentAction*)((byte*)self + 76));
        Destroy((RTC._impl_RTObject*)((byte*)self + 68));
        Destroy((SDOPackage._impl_SDO*)((byte*)self + 60));
        Destroy((SDOPackage._impl_SDOSystemElement*)((byte*)self + 52));
        Destroy((RTC._impl_LightweightRTObject*)((byte*)self + 44));
        Destroy((RTC._impl_ComponentAction*)((byte*)self + 36));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gph(POA_RTC.ComponentAction *self)
    {
        POA_RTC.ComponentAction *ptr = (POA_RTC.ComponentAction*)((byte*)self + 8);
        // The ServantBase part at 48 is destroyed before the _impl_ComponentAction part at 36.
        Destroy(ptr);
        Destroy((PortableServer.ServantBase*)((byte*)self + 48));
        Destroy((RTC._impl_ComponentAction*)((byte*)self + 36));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpi(POA_RTC.LightweightRTObject *self)
    {
        POA_RTC.LightweightRTObject *ptr = (POA_RTC.LightweightRTObject*)((byte*)self + 8);
        Destroy(ptr);
        // The POA_ and ServantBase parts at 60 and 56 go before the _impl_ parts at 44 and 36.
        Destroy((POA_RTC.ComponentAction*)((byte*)self + 60));
        Destroy((PortableServer.ServantBase*)((byte*)self + 56));
        Destroy((RTC._impl_LightweightRTObject*)((byte*)self + 44));
        Destroy((RTC._impl_ComponentAction*)((byte*)self + 36));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpj(POA_SDOPackage.SDOSystemElement *self)
    {
        POA_SDOPackage.SDOSystemElement *ptr = (POA_SDOPackage.SDOSystemElement*)((byte*)self + 8);
        Destroy(ptr);
        // Same shape as gph: ServantBase at 48, then the _impl_ part at 36.
        Destroy((PortableServer.ServantBase*)((byte*)self + 48));
        Destroy((SDOPackage._impl_SDOSystemElement*)((byte*)self + 36));
        Destroy((omniServant*)ptr);
    }

    internal static unsafe void gpk(POA_SDOPackage.SDO *self)
    {
        POA_SDOPackage.SDO *ptr = (POA_SDOPackage.SDO*)((byte*)self + 8);
        Destroy(ptr);
        // Parts at 60, 56, 44 and 36 are destroyed in descending offset order, the POA_ and
        // ServantBase parts before the _impl_ parts.
        Destroy((POA_SDOPackage.SDOSystemElement*)((byte*)self + 60));
        Destroy((PortableServer.ServantBase*)((byte*)self + 56));
        Destroy((SDOPackage._impl_SDO*)((byte*)self + 44));
        Destroy((SDOPackage._impl_SDOSystemElement*)((byte*)self + 36));
        Destroy((omniServant*)ptr);
    }
}

/*
 * Declares empty value types marked NativeCppClass with sequential layout, plus two plain enums,
 * so that managed code has typed names for native objects. None of the structs has fields, so
 * managed code never reads their contents through these declarations; it holds pointers to them
 * and passes those pointers between routines. Where a Size is set, sizeof and pointer arithmetic
 * step by exactly that many bytes, as with the 24-byte strings that StringsConstruct walks and the
 * 20-byte OtherPort elements that gkb moves. Without a Size an empty struct takes the one-byte
 * minimum, so its managed size records nothing about the native object. Names repeat across
 * namespaces: mb, kn and kp exist both at global scope and in std, and iz at global scope and in
 * RTC_Utils, and each pair is two distinct types that cannot be swapped for each other.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// With no fields and no Size, the only way to reach anything inside an instance is raw byte
/// offsets from its address, not member access.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ExcelConfigUpdateParam
{
}

/// <summary>
/// Reserves 4208 bytes, so an ExcelControl* advanced by one moves 4208 bytes; gpp receives its self
/// pointer as this type, and any member it touched would have to be reached by byte offsets inside
/// this span.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4208)]
internal struct ExcelControl
{
}

/// <summary>
/// No Size, so sizeof gives one byte; do not allocate or copy an ExcelPortBase by value from
/// managed code, because nothing here records how large the native object is.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ExcelPortBase
{
}

/// <summary>
/// FloatList, FloatList_out and FloatList_var form a group: the list reserves 16 bytes and each of
/// the other two reserves 4. The same 16/4/4 pattern repeats for FloatSeq, StringList, StringSeq
/// and the RTC list types further down.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct FloatList
{
}

/// <summary>
/// Four bytes, the same as FloatList_var, yet a separate type: a FloatList_out* does not convert to
/// a FloatList_var* or FloatList* without an explicit cast that reinterprets the memory.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct FloatList_out
{
}

/// <summary>
/// Because the struct is empty, copying a FloatList_var value in managed code copies four bytes of
/// raw storage and runs no C++ copy constructor or destructor, so any ownership the native wrapper
/// tracks is not carried by such a copy.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct FloatList_var
{
}

/// <summary>
/// Same 16-byte size as FloatList but a separate type, so pointers to the two never convert
/// implicitly even though their strides agree.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct FloatSeq
{
}

/// <summary>
/// Like FloatList_out, four bytes with no fields; an array of these steps four bytes per element.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct FloatSeq_out
{
}

/// <summary>
/// Copying one by value duplicates four raw bytes and nothing more, as with the other _var types.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct FloatSeq_var
{
}

/// <summary>
/// Sizeless, so only an OCR* is meaningful in managed code; sizeof(OCR) is one byte.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct OCR
{
}

/// <summary>
/// Reserves 20 bytes, the element size gkb works with: for three elements _Last lies 60 bytes past
/// _First, gkb moves those 60 bytes with memmove and returns _Dest plus 60, which equals _Dest + 3
/// in OtherPort* arithmetic only because this Size is 20.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct OtherPort
{
}

/// <summary>
/// Sixteen bytes, heading the StringList group whose _out and _var partners below take four bytes
/// each.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct StringList
{
}

/// <summary>
/// Four bytes; distinct from StringSeq_out even though the two have the same size and no fields.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct StringList_out
{
}

/// <summary>
/// Four bytes, copied by value as raw storage with no native copy logic run.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct StringList_var
{
}

/// <summary>
/// Sixteen bytes, heading the StringSeq group; a StringSeq* and a StringList* step alike but do not
/// convert to each other.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct StringSeq
{
}

/// <summary>
/// Four bytes, matching every other _out type in this file.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct StringSeq_out
{
}

/// <summary>
/// Four bytes, matching every other _var type in this file.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct StringSeq_var
{
}

/// <summary>
/// No Size, so a TreeObject is usable in managed code only through a pointer.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct TreeObject
{
}

/// <summary>
/// The four _CORBA sequence types here each reserve 16 bytes, the same as the list and sequence
/// types above, but the compiler still treats all of them as unrelated.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _CORBA_Sequence_Char
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _CORBA_Sequence_String
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _CORBA_Unbounded_Sequence_Char
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _CORBA_Unbounded_Sequence_Octet
{
}

/// <summary>
/// Sizeless; an _IplImage* advanced by one moves a single byte, so pointer arithmetic on it does
/// not step over whole native objects.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct _IplImage
{
}

/// <summary>
/// cf, cg and ch each reserve 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct cf
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct cg
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ch
{
}

/// <summary>
/// Sizeless, unlike its 16-byte neighbours cf to ch.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct cl
{
}

/// <summary>
/// From dr down to kn every struct is either sizeless or sized; the sized ones take 16 bytes except
/// gw, iw, iy, km and kn, which take 4.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct dr
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct du
{
}

/// <summary>
/// dv, dw and dy carry no Size and so take one byte each in managed code.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct dv
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct dw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct dy
{
}

/// <summary>
/// dz through eg form an unbroken run of eight 16-byte structs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct dz
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ea
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct eb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ec
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ed
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ee
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ef
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct eg
{
}

/// <summary>
/// eh and ei are sizeless; the run continues to alternate between sizeless and 16-byte declarations
/// down to el.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct eh
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ei
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ej
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ek
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct el
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct em
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct en
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct eo
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ep
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct eq
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct er
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct es
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct et
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct eu
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ev
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ew
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ey
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ez
{
}

/// <summary>
/// fa through fe form an unbroken run of five 16-byte structs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fa
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fc
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fd
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fe
{
}

/// <summary>
/// Sizeless, between two runs of 16-byte structs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ff
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fg
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fh
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct fi
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct fj
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fk
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct fl
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fm
{
}

/// <summary>
/// fo, fp, fr, fs, fu, fw and fx are 16 bytes; fq, ft and fy between them have no Size.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fo
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fp
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct fq
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fr
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fs
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ft
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fu
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fx
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct fy
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct fz
{
}

/// <summary>
/// ga is 16 bytes; gb, ge, gg, gi and gm among the following ones are sizeless.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ga
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct gb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gc
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gd
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ge
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gf
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct gg
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gh
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct gi
{
}

/// <summary>
/// gj, gk and gl are three consecutive 16-byte structs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gj
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gk
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gl
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct gm
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gn
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct go
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gp
{
}

/// <summary>
/// gq and gr are consecutive sizeless structs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct gq
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct gr
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gs
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct gt
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gu
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gv
{
}

/// <summary>
/// Four bytes, one of the few short single-letter structs in a run otherwise made of 16-byte and
/// sizeless ones.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct gw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct gx
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gy
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gz
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ha
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct hb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct hc
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct hd
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct he
{
}

/// <summary>
/// hf, hg and hh are three consecutive 16-byte structs; hi after them is sizeless.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct hf
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct hg
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct hh
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct hi
{
}

/// <summary>
/// Four bytes, like iy two declarations further on.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct iw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ix
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct iy
{
}

/// <summary>
/// This global iz reserves 16 bytes, while RTC_Utils.iz has no Size; code inside namespace
/// RTC_Utils that writes iz gets that sizeless one, not this.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct iz
{
}

/// <summary>
/// From jb to kl the declarations strictly alternate: a 16-byte struct, then a sizeless one.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct jc
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jd
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct je
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jf
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct jg
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jh
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ji
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jj
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct jk
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jl
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct jm
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jn
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct jo
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jp
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct jq
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jr
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct js
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jt
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ju
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jv
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct jw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jx
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct jy
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct jz
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ka
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct kb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct kc
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct kd
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ke
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct kf
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct ki
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct kj
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct kk
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct kl
{
}

/// <summary>
/// km and kn each reserve four bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct km
{
}

/// <summary>
/// This global kn has Size 4, while std.kn has none; inside namespace std the name kn refers to the
/// std one.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct kn
{
}

/// <summary>
/// Global kp is sizeless, like std.kp, but the two are still distinct types.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct kp
{
}

/// <summary>
/// Reserves 60 bytes; kfj takes its self pointer as this type, so any member reached through it
/// would need byte offsets inside those 60.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 60)]
internal struct mSpreadSheetSVC_impl
{
}

/// <summary>
/// ma, mb, mc, mg, mh, mi, ni and nu each reserve four bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ma
{
}

/// <summary>
/// This global mb has Size 4 and is not std.mb, the sizeless type gkb takes as _Al; the two cannot
/// be passed for each other.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct mb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct mc
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct mg
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct mh
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct mi
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ni
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct nu
{
}

/// <summary>
/// Sizeless; an omniServant* advanced by one moves a single byte.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct omniServant
{
}

/// <summary>
/// Four bytes, the last short struct before the run of 16-byte and sizeless ones from pr to rf.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct pl
{
}

/// <summary>
/// pr and ps are 16 bytes; between pr and rf the sized structs take 16 bytes except qt and qu,
/// which take 4.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct pr
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ps
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct pu
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct pv
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct pw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct px
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct py
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct pz
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct qa
{
}

/// <summary>
/// qb, qd, qf, qg and qh take 16 bytes; qc, qe and qi between them are sizeless.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct qc
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qd
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct qe
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qf
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qg
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qh
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct qi
{
}

/// <summary>
/// qj through qm form an unbroken run of four 16-byte structs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qj
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qk
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ql
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qm
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct qn
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qo
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qp
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct qq
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qr
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qs
{
}

/// <summary>
/// qt and qu each reserve four bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct qt
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct qu
{
}

/// <summary>
/// qv and qw are 16 bytes; qx after them is sizeless.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qv
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct qx
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct qy
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct qz
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ra
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct rb
{
}

/// <summary>
/// rc, rd and re form a run of three 16-byte structs; rf after them is sizeless.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct rc
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct rd
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct re
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
internal struct rf
{
}

/// <summary>
/// Four bytes; the last global declaration before the namespaced ones.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct rs
{
}

namespace CORBA
{
	/// <summary>
	/// Reserves 20 bytes, so a CORBA.Any* steps 20 bytes per element.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal struct Any
	{
	}

	/// <summary>
	/// Four bytes, the same as the _var types at global scope.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ORB_var
	{
	}

	/// <summary>
	/// Inside namespace CORBA an unqualified Object means this empty struct, not System.Object; the
	/// object keyword still means System.Object.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct Object
	{
	}

	/// <summary>
	/// Reserves 12 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct StructMember
	{
	}

	/// <summary>
	/// Reserves 32 bytes, the largest of the three member structs here.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct UnionMember
	{
	}

	/// <summary>
	/// Reserves 28 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct ValueMember
	{
	}
}

namespace CosNaming
{
	/// <summary>
	/// Reserves 20 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal struct Binding
	{
	}

	/// <summary>
	/// Reserves eight bytes, so a run of three takes 24.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct NameComponent
	{
	}

	/// <summary>
	/// Sizeless, like _objref_NamingContext, so both are handled through pointers only.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _objref_BindingIterator
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _objref_NamingContext
	{
	}
}

namespace DynamicAny
{
	/// <summary>
	/// Sizeless, unlike the two sized pair structs that follow it.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct DynAny
	{
	}

	/// <summary>
	/// Eight bytes, while NameValuePair below reserves 24.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct NameDynAnyPair
	{
	}

	/// <summary>
	/// Reserves 24 bytes, the same as SDOPackage.NameValue, though the two are separate types.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct NameValuePair
	{
	}
}

namespace IOP
{
	/// <summary>
	/// ServiceContext, TaggedComponent and TaggedProfile each reserve 20 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal struct ServiceContext
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal struct TaggedComponent
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal struct TaggedProfile
	{
	}
}

namespace OpenRTM
{
	/// <summary>
	/// Shares its simple name with RTC._impl_DataFlowComponent; the two are distinct types, so the
	/// namespace decides which one an unqualified name means.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_DataFlowComponent
	{
	}
}

namespace POA_OpenRTM
{
	/// <summary>
	/// Shares its simple name with POA_RTC.DataFlowComponent but is a separate type.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct DataFlowComponent
	{
	}
}

namespace POA_RTC
{
	/// <summary>
	/// Every type in POA_RTC is sizeless and reachable only through pointers.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ComponentAction
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct DataFlowComponent
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct DataFlowComponentAction
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct LightweightRTObject
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct PortService
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct RTObject
	{
	}
}

namespace POA_SDOPackage
{
	/// <summary>
	/// Every type in POA_SDOPackage is sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct SDO
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct SDOService
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct SDOSystemElement
	{
	}
}

namespace POA_SpreadSheet
{
	/// <summary>
	/// The self type of kee; sizeless, so kee can only work through the pointer it receives.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct mSpreadSheet
	{
	}
}

namespace PortableServer
{
	/// <summary>
	/// POA and ServantBase are both sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct POA
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ServantBase
	{
	}
}

namespace RTC
{
	/// <summary>
	/// Reserves 104 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 104)]
	internal struct ActArrayActuatorGeometry
	{
	}

	/// <summary>
	/// Reserves 40 bytes, the same as ConnectorProfile below.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct Actuator
	{
	}

	/// <summary>
	/// Reserves 80 bytes, as do Hypothesis2D and PoseFeature below.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	internal struct BumperGeometry
	{
	}

	/// <summary>
	/// Reserves 48 bytes, as do PointCloudPoint and PointFeature below.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct CameraImage
	{
	}

	/// <summary>
	/// Reserves 64 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	internal struct CameraInfo
	{
	}

	/// <summary>
	/// Reserves 60 bytes, the same as mSpreadSheetSVC_impl at global scope.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 60)]
	internal struct ComponentProfile
	{
	}

	/// <summary>
	/// ComponentProfileList and the other RTC types named as lists, plus RFIDTagData, each reserve
	/// 16 bytes, and each _out and _var partner reserves 4.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct ComponentProfileList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ComponentProfileList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ComponentProfileList_var
	{
	}

	/// <summary>
	/// ConfigAdmin and ConfigurationSetListener have no Size and take one byte each in managed
	/// code.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ConfigAdmin
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ConfigurationSetListener
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct ConnectorProfile
	{
	}

	/// <summary>
	/// CorbaConsumerBase and CorbaPort are sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct CorbaConsumerBase
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct CorbaPort
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct ElementGeometryList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ElementGeometryList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ElementGeometryList_var
	{
	}

	/// <summary>
	/// Reserves 56 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	internal struct ExecutionContextProfile
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct ExecutionContextServiceList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ExecutionContextServiceList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ExecutionContextServiceList_var
	{
	}

	/// <summary>
	/// Reserves 152 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 152)]
	internal struct FiducialInfo
	{
	}

	/// <summary>
	/// Reserves eight bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct FsmBehaviorProfile
	{
	}

	/// <summary>
	/// Reserves 72 bytes, the same as Waypoint2D.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	internal struct Geometry3D
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	internal struct Hypothesis2D
	{
	}

	/// <summary>
	/// Reserves 224 bytes, the largest RTC struct here.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 224)]
	internal struct Hypothesis3D
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct IntensityList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct IntensityList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct IntensityList_var
	{
	}

	/// <summary>
	/// A plain int enum, not a NativeCppClass struct, whose members take the implicit values 0 to 3
	/// in declaration order.
	/// </summary>
	internal enum LifeCycleState
	{
		/// <summary>
		/// Value 0, also the default of an uninitialised LifeCycleState.
		/// </summary>
		CREATED_STATE,
		/// <summary>
		/// Value 1.
		/// </summary>
		INACTIVE_STATE,
		/// <summary>
		/// Value 2.
		/// </summary>
		ACTIVE_STATE,
		/// <summary>
		/// Value 3; a cast from any larger int still yields a LifeCycleState, just without a name.
		/// </summary>
		ERROR_STATE
	}

	/// <summary>
	/// Reserves 88 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	internal struct LineFeature
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct LineFeatureList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct LineFeatureList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct LineFeatureList_var
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct MulticameraGeometryList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct MulticameraGeometryList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct MulticameraGeometryList_var
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct MulticameraImageList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct MulticameraImageList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct MulticameraImageList_var
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct MulticameraInfoList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct MulticameraInfoList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct MulticameraInfoList_var
	{
	}

	/// <summary>
	/// The outer struct has no fields, so nesting DFPBase inside it adds no storage to either type.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct PeriodicExecutionContext
	{
		/// <summary>
		/// Its full name is RTC.PeriodicExecutionContext.DFPBase; it is sizeless like its outer
		/// type.
		/// </summary>
		[NativeCppClass]
		[StructLayout(LayoutKind.Sequential)]
		internal struct DFPBase
		{
		}
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct PointCloudPoint
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct PointCloudPointList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct PointCloudPointList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct PointCloudPointList_var
	{
	}

	/// <summary>
	/// Reserves 48 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct PointFeature
	{
	}

	/// <summary>
	/// Reserves 12 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct PortInterfaceProfile
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	internal struct PoseFeature
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct PoseFeatureList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct PoseFeatureList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct PoseFeatureList_var
	{
	}

	/// <summary>
	/// Named without List, yet it follows the same 16/4/4 layout with its _out and _var partners.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct RFIDTagData
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct RFIDTagData_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct RFIDTagData_var
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct RangeList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct RangeList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct RangeList_var
	{
	}

	/// <summary>
	/// A plain int enum with a single named member.
	/// </summary>
	internal enum ReturnCode_t
	{
		/// <summary>
		/// Value 0 and the default; any other int cast to ReturnCode_t is still accepted but has no
		/// name here, so comparing against RTC_OK is the only named test available.
		/// </summary>
		RTC_OK
	}

	/// <summary>
	/// TimedString and TimedStringSeq are sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct TimedString
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct TimedStringSeq
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	internal struct Waypoint2D
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct Waypoint2DList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct Waypoint2DList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct Waypoint2DList_var
	{
	}

	/// <summary>
	/// Reserves 120 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 120)]
	internal struct Waypoint3D
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct Waypoint3DList
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct Waypoint3DList_out
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct Waypoint3DList_var
	{
	}

	/// <summary>
	/// The _impl_ and _objref_ types in RTC and the ko struct are sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_ComponentAction
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_DataFlowComponent
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_DataFlowComponentAction
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_LightweightRTObject
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_PortService
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_RTObject
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _objref_ExecutionContext
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _objref_ExecutionContextService
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _objref_PortService
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _objref_RTObject
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ko
	{
	}
}

namespace RTC_Utils
{
	/// <summary>
	/// Sizeless, unlike the global 16-byte iz.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct iz
	{
	}

	/// <summary>
	/// Sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct rt
	{
	}
}

namespace SDOPackage
{
	/// <summary>
	/// Reserves 24 bytes, as does NameValue.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct ConfigurationSet
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct NameValue
	{
	}

	/// <summary>
	/// Reserves 128 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	internal struct Parameter
	{
	}

	/// <summary>
	/// Reserves 28 bytes.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct ServiceProfile
	{
	}

	/// <summary>
	/// The _impl_ and _objref_ types of SDOPackage are sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_SDO
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_SDOService
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_SDOSystemElement
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _objref_Organization
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _objref_SDO
	{
	}
}

namespace SpreadSheet
{
	/// <summary>
	/// The self type of kdy; sizeless, so kdy reaches it only through a pointer.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _impl_mSpreadSheet
	{
	}
}

namespace coil
{
	/// <summary>
	/// Declaring a coil.Mutex value in managed code yields one byte of storage and no locking at
	/// all.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct Mutex
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct Properties
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct TimeMeasure
	{
	}

	/// <summary>
	/// Sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct rj
	{
	}
}

namespace std
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Container_base0
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Iterator_base0
	{
	}

	/// <summary>
	/// gjt, gjx and gkb each take this tag by value and never read it, so any value, including
	/// default, works; being empty it has no state to pass.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Nonscalar_ptr_iterator_tag
	{
	}

	/// <summary>
	/// A distinct type from _Nonscalar_ptr_iterator_tag, so a method taking one cannot be called
	/// with the other.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Scalar_ptr_iterator_tag
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct br
	{
	}

	/// <summary>
	/// Reserves 24 bytes, the stride StringsConstruct uses: with _Last 48 bytes past _First the
	/// loop builds two strings and returns _Dest plus 48, which is _Dest + 2 in basic_string*
	/// arithmetic only because this Size is 24.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct basic_string
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct bx
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct cb
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct dm
	{
		/// <summary>
		/// dm._Sentry_base and dm.sentry are separate nested types, and neither is dq.sentry.
		/// </summary>
		[NativeCppClass]
		[StructLayout(LayoutKind.Sequential)]
		internal struct _Sentry_base
		{
		}

		[NativeCppClass]
		[StructLayout(LayoutKind.Sequential)]
		internal struct sentry
		{
		}
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct dq
	{
		/// <summary>
		/// Shares the name sentry with the one nested in dm but is a different type.
		/// </summary>
		[NativeCppClass]
		[StructLayout(LayoutKind.Sequential)]
		internal struct sentry
		{
		}
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct dx
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ij
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct kh
	{
	}

	/// <summary>
	/// Sizeless, unlike the global 4-byte kn.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct kn
	{
	}

	/// <summary>
	/// Not the global kp, though both are sizeless.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct kp
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ks
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct kv
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ky
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct la
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct ld
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct le
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct lg
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct lp
	{
	}

	/// <summary>
	/// The type of _Al in StringsConstruct, gjt and gjx, which pass the pointer on to construct and
	/// gji without reading it themselves.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct lr
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct lv
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct lx
	{
	}

	/// <summary>
	/// The type of _Al in gkb, which never uses it; this sizeless std.mb is not the global 4-byte
	/// mb.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct mb
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct mk
	{
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct nb
	{
	}

	/// <summary>
	/// Sizeless, the last of the std types.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential)]
	internal struct sj
	{
	}
}

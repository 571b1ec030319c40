/*
 * Grows and allocates buffers for sequences and object-reference arrays. The grow routines, dla
 * through dmi, work on a sequence header with the maximum at offset 0, the element count at 4, an
 * ownership byte at 8 and the buffer pointer at 12. Each one allocates a buffer for newmax
 * elements and passes every existing element, with its new slot, to a per-type routine. It then
 * frees the old buffer only if the sequence owned it, and installs the new buffer and maximum. The
 * allocators below cap element counts so byte sizes fit in 32 bits, and small helpers set, release
 * or reassign reference slots and reset sequence headers to an empty owned state.
 */
#pragma warning disable 436

internal partial class Module1
{ internal unsafe static void dla(fw* b, uint newmax)
    { int olddata;
      // Allocates the replacement buffer through dnl before the header is touched, so the sequence
      // keeps its old buffer and maximum until the copy loop has run. A null result is handed to
      // _CORBA_new_operator_return_null.
      uint i; SDOPackage.NameValue* newdata; newdata = dnl(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        // Only the current element count at offset 4 is carried over, not the old maximum, so
        // slots from that count up to newmax stay as dnl produced them. An empty sequence skips
        // the loop entirely and no element routine is called.
        if (i < (uint)*(int*)((byte*)b + 4))
        {fw* bd;
            // bd points at the buffer-pointer word at offset 12, and the loop rereads that word on
            // every step instead of caching the old buffer address.
            bd = (fw*)((byte*)b + 12);
            olddata = 0;
            // Each step hands dcm the new slot and the old element at the same byte offset. With
            // three elements the offsets are 0, 24 and 48, matching the 24-byte stride below.
            do {dcm(
(SDOPackage.NameValue*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                olddata = olddata+24;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        // The byte at offset 8 marks whether the sequence owns its buffer. Only an owned, non-null
        // old buffer is passed to fxx with 3. A buffer that was not owned is left alone and the
        // flag is set to 1, since the new buffer came from dnl here.
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fxx(
(SDOPackage.NameValue*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Same grow steps as dla for 128-byte Parameter elements: dnm allocates, dcn takes each new
    /// slot with its old element, and fxy receives an owned old buffer.
    /// </summary>
    internal unsafe static void dlb(fy* b, uint newmax)
    { int olddata;
      uint i; SDOPackage.Parameter* newdata; newdata = dnm(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {fy* bd;
            bd = (fy*)((byte*)b + 12);
            olddata = 0;
            do {dcn(
(SDOPackage.Parameter*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                // With a 128-byte stride the fourth element starts at offset 384 in both the old
                // and the new buffer.
                olddata = olddata+128;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fxy(
(SDOPackage.Parameter*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Passes the reference word held at offset 0 of b to release. The word itself is left as it
    /// was.
    /// </summary>
    internal unsafe static void dlc(mb* b)
        { release(*(int*)b); }

    /// <summary>
    /// Same grow steps as dla for 28-byte ServiceProfile elements, through dnn, dco and fxz.
    /// </summary>
    internal unsafe static void dld(ga* b, uint newmax)
    { int olddata;
      uint i; SDOPackage.ServiceProfile* newdata; newdata = dnn(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {ga* bd;
            bd = (ga*)((byte*)b + 12);
            olddata = 0;
            do {dco(
(SDOPackage.ServiceProfile*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                olddata = olddata+28;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fxz(
(SDOPackage.ServiceProfile*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Same grow steps as dla for 24-byte ConfigurationSet elements, through dno, dcp and fya.
    /// </summary>
    internal unsafe static void dle(gc* b, uint newmax)
    { int olddata;
      uint i; SDOPackage.ConfigurationSet* newdata; newdata = dno(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {gc* bd;
            bd = (gc*)((byte*)b + 12);
            olddata = 0;
            do {dcp(
(SDOPackage.ConfigurationSet*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                olddata = olddata+24;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fya(
(SDOPackage.ConfigurationSet*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Same grow steps as dla for 12-byte PortInterfaceProfile elements, through dnq, dcq and fyb.
    /// </summary>
    internal unsafe static void dlg(gh* b, uint newmax)
    { int olddata;
      uint i; RTC.PortInterfaceProfile* newdata; newdata = dnq(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {gh* bd;
            bd = (gh*)((byte*)b + 12);
            olddata = 0;
            do {dcq(
(RTC.PortInterfaceProfile*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                olddata = olddata+12;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fyb(
(RTC.PortInterfaceProfile*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Same grow steps as dla for 40-byte ConnectorProfile elements, through dnt, dcr and fyc.
    /// </summary>
    internal unsafe static void dlj(gp* b, uint newmax)
    { int olddata;
      uint i; RTC.ConnectorProfile* newdata; newdata = dnt(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {gp* bd;
            bd = (gp*)((byte*)b + 12);
            olddata = 0;
            do {dcr(
(RTC.ConnectorProfile*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                olddata = olddata+40;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fyc(
(RTC.ConnectorProfile*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Same grow steps as dla for 60-byte PortProfile elements, through dnu, dcs and fyd.
    /// </summary>
    internal unsafe static void dlk(gt* b, uint newmax)
    { int olddata;
      uint i; RTC.PortProfile* newdata; newdata = dnu(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {gt* bd;
            bd = (gt*)((byte*)b + 12);
            olddata = 0;
            do {dcs(
(RTC.PortProfile*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                olddata = olddata+60;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fyd(
(RTC.PortProfile*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Same grow steps as dla for 56-byte ExecutionContextProfile elements, through dnv, dct and
    /// fye.
    /// </summary>
    internal unsafe static void dll(gv* b, uint newmax)
    { int olddata;
      uint i; RTC.ExecutionContextProfile* newdata; newdata = dnv(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {gv* bd;
            bd = (gv*)((byte*)b + 12);
            olddata = 0;
            do {dct(
(RTC.ExecutionContextProfile*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                olddata = olddata+56;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fye(
(RTC.ExecutionContextProfile*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Passes the reference word at offset 0 of b to release, as dlc does for its own header type.
    /// </summary>
    internal unsafe static void dlm(mc* b)
        { release(*(int*)b); }

    /// <summary>
    /// Same grow steps as dla for 8-byte FsmBehaviorProfile elements, through dnw, dcu and fyf. The
    /// offset is recomputed from the index on each step instead of being kept as a running total.
    /// </summary>
    internal unsafe static void dln(gx* b, uint newmax)
    { uint i;
    RTC.FsmBehaviorProfile* newdata; newdata = dnw(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {gx* bd;int element_index;
            bd = (gx*)((byte*)b + 12);
            // element_index is i*8, so element 5 sits at byte 40 in both buffers. That is the same
            // offset a running sum would reach.
            do {element_index = (int)i*8;dcu(
(RTC.FsmBehaviorProfile*)((byte*)newdata + element_index), *(int*)bd + element_index);
                i = i+1;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fyf(
(RTC.FsmBehaviorProfile*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Same grow steps as dla for 60-byte ComponentProfile elements. Here AssignComponentProfile
    /// receives the new slot and the old element as typed pointers, and dnx and fyg allocate and
    /// free.
    /// </summary>
    internal unsafe static void dlo(gz* b, uint newmax)
    { int olddata;
      uint i; RTC.ComponentProfile* newdata; newdata = dnx(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {gz* bd;
            bd = (gz*)((byte*)b + 12);
            olddata = 0;
            do {AssignComponentProfile(
(RTC.ComponentProfile*)((byte*)newdata + olddata), (RTC.ComponentProfile*)(*(int*)bd + olddata));
                i = i+1;
                olddata = olddata+60;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {fyg(
(RTC.ComponentProfile*)*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Returns StdStringMaxSize whatever b holds.
    /// </summary>
    internal unsafe static uint dlq(std.basic_string* b)
        { return StdStringMaxSize; }
    /// <summary>
    /// Returns its end argument e unchanged. dad below returns its first argument b.
    /// </summary>
    internal unsafe static std.kn* dls(std.kn* b, std.kn* e)
        { return e; }
    internal unsafe static std.kn* dad(std.kn* b, std.kn* A_0)
        { return b; }
    /// <summary>
    /// Frees _Ptr through delete, and the count argument is ignored.
    /// </summary>
    internal unsafe static void dlt(std.kn* b, sbyte* _Ptr, uint __unnamed001)
        { delete(_Ptr); }
    internal unsafe static std.kv* dlu(std.kv* b, std.kv* A_0)
        { return b; }
    /// <summary>
    /// Returns e unchanged. dan returns b and dlw frees _Ptr through delete, ignoring the count.
    /// </summary>
    internal unsafe static std.le* dlv(std.le* b, std.le* e)
        { return e; }
    internal unsafe static std.le* dan(std.le* b, std.le* A_0)
        { return b; }
    internal unsafe static void dlw(std.le* b, std.basic_string* _Ptr, uint __unnamed001)
        { delete(_Ptr); }
    /// <summary>
    /// Allocates _Count 24-byte elements. 178956970 is the largest count for which _Count*24 fits
    /// in 32 bits, since 178956970*24 = 4294967280. Above that no allocation is tried and _Xbad_alloc is
    /// called, as it is on allocation failure. A count of zero returns null without calling _Xbad_alloc.
    /// </summary>
    internal unsafe static std.basic_string* dlx(std.le* b, uint _Count)
    { void* _Ptr;
        _Ptr = null; if (_Count != 0) { if (_Count <= 178956970) {_Ptr = @new(_Count*24);}
            if (_Ptr == null) { _Xbad_alloc(); return null;} }
        return (std.basic_string*)_Ptr;
    }
    /// <summary>
    /// Reports the same 178956970 limit that dlx enforces for 24-byte elements.
    /// </summary>
    internal unsafe static uint dly(std.lg* b)
        { return 178956970; }
    /// <summary>
    /// Same grow steps as dla for 48-byte CameraImage elements, through dol and dcw. The owned old
    /// buffer goes to dja as a raw integer address rather than a typed pointer.
    /// </summary>
    internal unsafe static void dmi(jp* b, uint newmax)
    { int olddata;
      uint i; RTC.CameraImage* newdata; newdata = dol(newmax); if (newdata == null)
            { _CORBA_new_operator_return_null(); }
        i = 0;
        if (i < (uint)*(int*)((byte*)b + 4))
        {jp* bd;
            bd = (jp*)((byte*)b + 12);
            olddata = 0;
            do {dcw(
(RTC.CameraImage*)((byte*)newdata + olddata), *(int*)bd + olddata);
                i = i+1;
                olddata = olddata+48;
            } while (i < (uint)*(int*)((byte*)b + 4));
        }
        if (*((byte*)b + 8) != 0){if (*(int*)((byte*)b + 12) != 0) {dja(
*(int*)((byte*)b + 12), 3);} }
        else { *(sbyte*)((byte*)b + 8) = 1; }
        *(int*)((byte*)b + 12) = (int)newdata;
        *(int*)b = (int)newmax;
    }

    /// <summary>
    /// Allocates nelems 4-byte reference slots behind an 8-byte header. For nelems = 3 it asks
    /// new_array for 20 bytes, fills the slots at 8, 12 and 16, writes a fixed constant at 0 and 3
    /// at 4, and returns data + 8.
    /// </summary>
    internal unsafe static PortableServer.POA** dnd(uint nelems)
    { uint i;
    PortableServer.POA** data;
        // A zero count allocates nothing and returns null, so no header is written.
        if (nelems == 0) { return null; }
        // Since 1073741823 * 4 = 4294967292, a count of nelems + 2 at or below that bound keeps
        // the byte size within 32 bits. Larger counts request 4294967295 bytes instead of a
        // wrapped size.
        if (nelems + 2 <= 1073741823) {data = (PortableServer.POA**)new_array((nelems + 2)*4);} else {data = (PortableServer.POA**)new_array(4294967295);}
        i = 2;
        // Every slot starts from the value _nil returns. The header words at 0 and 4 are skipped
        // because the loop starts at index 2.
        if (i < nelems + 2){do {*(int*)((byte*)data + i*4) = _nil();i = i + 1;} while (i < nelems + 2);}
        *(int*)data = 1397837642;
        *(int*)((byte*)data + 4) = (int)nelems;
        // The caller receives a pointer 8 bytes into the new_array block, so the element count
        // sits at the returned address minus 4.
        return (PortableServer.POA**)((byte*)data + 8);
    }


    /// <summary>
    /// Same header layout as dnd, with each slot filled from _nil.
    /// </summary>
    internal unsafe static DynamicAny.DynAny** dng(uint nelems)
    { uint i;
    DynamicAny.DynAny** data;
        if (nelems == 0) { return null; }
        if (nelems + 2 <= 1073741823) {data = (DynamicAny.DynAny**)new_array((nelems + 2)*4);} else {data = (DynamicAny.DynAny**)new_array(4294967295);}
        i = 2;
        if (i < nelems + 2){do {*(int*)((byte*)data + i*4) = _nil();i = i + 1;} while (i < nelems + 2);}
        *(int*)data = 1397837642;
        *(int*)((byte*)data + 4) = (int)nelems;
        return (DynamicAny.DynAny**)((byte*)data + 8);
    }


    /// <summary>
    /// Same header layout as dnd, with each slot filled from _nil.
    /// </summary>
    internal unsafe static SDOPackage._objref_SDO** dnj(uint nelems)
    { uint i;
    SDOPackage._objref_SDO** data;
        if (nelems == 0) { return null; }
        if (nelems + 2 <= 1073741823) {data = (SDOPackage._objref_SDO**)new_array((nelems + 2)*4);} else {data = (SDOPackage._objref_SDO**)new_array(4294967295);}
        i = 2;
        if (i < nelems + 2){do {*(int*)((byte*)data + i*4) = _nil();i = i + 1;} while (i < nelems + 2);}
        *(int*)data = 1397837642;
        *(int*)((byte*)data + 4) = (int)nelems;
        return (SDOPackage._objref_SDO**)((byte*)data + 8);
    }


    /// <summary>
    /// Same header layout as dnd, with each slot filled from _nil.
    /// </summary>
    internal unsafe static SDOPackage._objref_Organization** dnk(uint nelems)
    { uint i;
    SDOPackage._objref_Organization** data;
        if (nelems == 0) { return null; }
        if (nelems + 2 <= 1073741823) {data = (SDOPackage._objref_Organization**)new_array((nelems + 2)*4);} else {data = (SDOPackage._objref_Organization**)new_array(4294967295);}
        i = 2;
        if (i < nelems + 2){do {*(int*)((byte*)data + i*4) = _nil();i = i + 1;} while (i < nelems + 2);}
        *(int*)data = 1397837642;
        *(int*)((byte*)data + 4) = (int)nelems;
        return (SDOPackage._objref_Organization**)((byte*)data + 8);
    }


    /// <summary>
    /// Same header layout as dnd, with each slot filled from _nil.
    /// </summary>
    internal unsafe static RTC._objref_ExecutionContext** dnp(uint nelems)
    { uint i;
    RTC._objref_ExecutionContext** data;
        if (nelems == 0) { return null; }
        if (nelems + 2 <= 1073741823) {data = (RTC._objref_ExecutionContext**)new_array((nelems + 2)*4);} else {data = (RTC._objref_ExecutionContext**)new_array(4294967295);}
        i = 2;
        if (i < nelems + 2){do {*(int*)((byte*)data + i*4) = _nil();i = i + 1;} while (i < nelems + 2);}
        *(int*)data = 1397837642;
        *(int*)((byte*)data + 4) = (int)nelems;
        return (RTC._objref_ExecutionContext**)((byte*)data + 8);
    }


    /// <summary>
    /// Same header layout as dnd, with each slot filled from _nil.
    /// </summary>
    internal unsafe static RTC._objref_PortService** dnr(uint nelems)
    { uint i;
    RTC._objref_PortService** data;
        if (nelems == 0) { return null; }
        if (nelems + 2 <= 1073741823) {data = (RTC._objref_PortService**)new_array((nelems + 2)*4);} else {data = (RTC._objref_PortService**)new_array(4294967295);}
        i = 2;
        if (i < nelems + 2){do {*(int*)((byte*)data + i*4) = _nil();i = i + 1;} while (i < nelems + 2);}
        *(int*)data = 1397837642;
        *(int*)((byte*)data + 4) = (int)nelems;
        return (RTC._objref_PortService**)((byte*)data + 8);
    }


    /// <summary>
    /// Same header layout as dnd, with each slot filled from _nil.
    /// </summary>
    internal unsafe static RTC._objref_RTObject** dns(uint nelems)
    { uint i;
    RTC._objref_RTObject** data;
        if (nelems == 0) { return null; }
        if (nelems + 2 <= 1073741823) {data = (RTC._objref_RTObject**)new_array((nelems + 2)*4);} else {data = (RTC._objref_RTObject**)new_array(4294967295);}
        i = 2;
        if (i < nelems + 2){do {*(int*)((byte*)data + i*4) = _nil();i = i + 1;} while (i < nelems + 2);}
        *(int*)data = 1397837642;
        *(int*)((byte*)data + 4) = (int)nelems;
        return (RTC._objref_RTObject**)((byte*)data + 8);
    }


    /// <summary>
    /// Same header layout as dnd, with each slot filled from _nil.
    /// </summary>
    internal unsafe static RTC._objref_ExecutionContextService** dny(uint nelems)
    { uint i;
    RTC._objref_ExecutionContextService** data;
        if (nelems == 0) { return null; }
        if (nelems + 2 <= 1073741823) {data = (RTC._objref_ExecutionContextService**)new_array((nelems + 2)*4);} else {data = (RTC._objref_ExecutionContextService**)new_array(4294967295);}
        i = 2;
        if (i < nelems + 2){do {*(int*)((byte*)data + i*4) = _nil();i = i + 1;} while (i < nelems + 2);}
        *(int*)data = 1397837642;
        *(int*)((byte*)data + 4) = (int)nelems;
        return (RTC._objref_ExecutionContextService**)((byte*)data + 8);
    }


    internal unsafe static sbyte* dnz(std.kp* b, uint _Count)
    { void* _Ptr;
        _Ptr = null; if (_Count != 0) { if (_Count <= 4294967295) {_Ptr = @new(_Count);}
            if (_Ptr == null) { _Xbad_alloc(); return null;} }
        return (sbyte*)_Ptr;
    }
    /// <summary>
    /// Reports 4294967295 as the largest count for the byte allocator dnz.
    /// </summary>
    internal unsafe static uint doa(std.kp* b)
        { return 4294967295; }
    /// <summary>
    /// Reports 178956970, the 24-byte element limit that dlx and dqr use.
    /// </summary>
    internal unsafe static uint dob(std.le* _Al)
        { return 178956970; }
    /// <summary>
    /// Allocates nelems 40-byte Actuator elements through new_array. 107374182 * 40 = 4294967280 is
    /// the largest multiple below 2^32, so bigger counts request 4294967295 bytes. Zero returns
    /// null.
    /// </summary>
    internal unsafe static RTC.Actuator* doc(uint nelems)
    { RTC.Actuator* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 107374182) {l = nelems*40;} else {l = 4294967295;}
            p = (RTC.Actuator*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 104-byte elements, where 41297762 * 104 = 4294967248.
    /// </summary>
    internal unsafe static RTC.ActArrayActuatorGeometry* dod(uint nelems)
    { RTC.ActArrayActuatorGeometry* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 41297762) {l = nelems*104;} else {l = 4294967295;}
            p = (RTC.ActArrayActuatorGeometry*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 80-byte elements, where 53687091 * 80 = 4294967280.
    /// </summary>
    internal unsafe static RTC.BumperGeometry* doe(uint nelems)
    { RTC.BumperGeometry* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 53687091) {l = nelems*80;} else {l = 4294967295;}
            p = (RTC.BumperGeometry*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 152-byte elements, where 28256363 * 152 = 4294967176 and one more element
    /// would exceed 32 bits.
    /// </summary>
    internal unsafe static RTC.FiducialInfo* dof(uint nelems)
    { RTC.FiducialInfo* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 28256363) {l = nelems*152;} else {l = 4294967295;}
            p = (RTC.FiducialInfo*)new_array(l);
        }
        return p;
    }
    internal unsafe static RTC.Hypothesis2D* dog(uint nelems)
    { RTC.Hypothesis2D* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 53687091) {l = nelems*80;} else {l = 4294967295;}
            p = (RTC.Hypothesis2D*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 224-byte elements, where 19173961 * 224 = 4294967264.
    /// </summary>
    internal unsafe static RTC.Hypothesis3D* doh(uint nelems)
    { RTC.Hypothesis3D* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 19173961) {l = nelems*224;} else {l = 4294967295;}
            p = (RTC.Hypothesis3D*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 48-byte elements, where 89478485 * 48 = 4294967280.
    /// </summary>
    internal unsafe static RTC.PointFeature* doi(uint nelems)
    { RTC.PointFeature* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 89478485) {l = nelems*48;} else {l = 4294967295;}
            p = (RTC.PointFeature*)new_array(l);
        }
        return p;
    }
    internal unsafe static RTC.PoseFeature* doj(uint nelems)
    { RTC.PoseFeature* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 53687091) {l = nelems*80;} else {l = 4294967295;}
            p = (RTC.PoseFeature*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 88-byte elements, where 48806446 * 88 = 4294967248.
    /// </summary>
    internal unsafe static RTC.LineFeature* dok(uint nelems)
    { RTC.LineFeature* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 48806446) {l = nelems*88;} else {l = 4294967295;}
            p = (RTC.LineFeature*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 64-byte elements, where 67108863 * 64 = 4294967232.
    /// </summary>
    internal unsafe static RTC.CameraInfo* dom(uint nelems)
    { RTC.CameraInfo* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 67108863) {l = nelems*64;} else {l = 4294967295;}
            p = (RTC.CameraInfo*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 72-byte elements, where 59652323 * 72 = 4294967256. doo below uses the same
    /// bound.
    /// </summary>
    internal unsafe static RTC.Geometry3D* don(uint nelems)
    { RTC.Geometry3D* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 59652323) {l = nelems*72;} else {l = 4294967295;}
            p = (RTC.Geometry3D*)new_array(l);
        }
        return p;
    }
    internal unsafe static RTC.Waypoint2D* doo(uint nelems)
    { RTC.Waypoint2D* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 59652323) {l = nelems*72;} else {l = 4294967295;}
            p = (RTC.Waypoint2D*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Same pattern for 120-byte elements, where 35791394 * 120 = 4294967280.
    /// </summary>
    internal unsafe static RTC.Waypoint3D* dop(uint nelems)
    { RTC.Waypoint3D* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 35791394) {l = nelems*120;} else {l = 4294967295;}
            p = (RTC.Waypoint3D*)new_array(l);
        }
        return p;
    }
    internal unsafe static RTC.PointCloudPoint* doq(uint nelems)
    { RTC.PointCloudPoint* p;
    uint l;
        p = null; if (nelems != 0) { if (nelems <= 89478485) {l = nelems*48;} else {l = 4294967295;}
            p = (RTC.PointCloudPoint*)new_array(l);
        }
        return p;
    }
    /// <summary>
    /// Resets the octet sequence at offset 4 of b to empty. Its maximum and count become 0, the
    /// ownership byte at 8 becomes 1, the byte at 9 is cleared and the buffer at 12 becomes null.
    /// An owned null buffer is the state the grow routines test before freeing.
    /// </summary>
    internal unsafe static IOP.TaggedProfile* dor(IOP.TaggedProfile* b)
    { _CORBA_Unbounded_Sequence_Octet* s; s = (_CORBA_Unbounded_Sequence_Octet*)((byte*)b + 4);
        *(int*)s = 0;
        *(int*)((byte*)s + 4) = 0;
        *(sbyte*)((byte*)s + 8) = 1;
        *(sbyte*)((byte*)s + 9) = 0;
        *(int*)((byte*)s + 12) = 0;
        return b;
    }


    /// <summary>
    /// Same empty-sequence reset as dor, applied at offset 4 of a TaggedComponent.
    /// </summary>
    internal unsafe static IOP.TaggedComponent* dos(IOP.TaggedComponent* b)
    { _CORBA_Unbounded_Sequence_Octet* s; s = (_CORBA_Unbounded_Sequence_Octet*)((byte*)b + 4);
        *(int*)s = 0;
        *(int*)((byte*)s + 4) = 0;
        *(sbyte*)((byte*)s + 8) = 1;
        *(sbyte*)((byte*)s + 9) = 0;
        *(int*)((byte*)s + 12) = 0;
        return b;
    }


    /// <summary>
    /// Same empty-sequence reset as dor, applied at offset 4 of a ServiceContext.
    /// </summary>
    internal unsafe static IOP.ServiceContext* dot(IOP.ServiceContext* b)
    { _CORBA_Unbounded_Sequence_Octet* s; s = (_CORBA_Unbounded_Sequence_Octet*)((byte*)b + 4);
        *(int*)s = 0;
        *(int*)((byte*)s + 4) = 0;
        *(sbyte*)((byte*)s + 8) = 1;
        *(sbyte*)((byte*)s + 9) = 0;
        *(int*)((byte*)s + 12) = 0;
        return b;
    }


    /// <summary>
    /// Same empty-sequence reset as dor, but written at offset 0 of the Binding itself.
    /// </summary>
    internal unsafe static CosNaming.Binding* dpa(CosNaming.Binding* b)
    { *(int*)b = 0;
        *(int*)((byte*)b + 4) = 0;
        *(sbyte*)((byte*)b + 8) = 1;
        *(sbyte*)((byte*)b + 9) = 0;
        *(int*)((byte*)b + 12) = 0;
        return b;
    }


    /// <summary>
    /// Allocates nelems 4-byte words. The bound 1073741823 gives at most 4294967292 bytes, larger
    /// counts request 4294967295, and zero returns null.
    /// </summary>
    internal unsafe static uint* dpl(uint nelems)
    { uint* b;
    uint l;
        b = null; if (nelems != 0) { if (nelems <= 1073741823) {l = nelems*4;} else {l = 4294967295;}
            b = (uint*)new_array(l);
        }
        return b;
    }
    /// <summary>
    /// Stores the handle returned by _nil into the first word of b and returns b.
    /// </summary>
    internal unsafe static ma* dpm(ma* b)
    { *(int*)b = _nil();
        return b;
    }


    /// <summary>
    /// Allocates 2-byte elements, where 2147483647 * 2 = 4294967294. dpo does the same for ushort.
    /// </summary>
    internal unsafe static short* dpn(uint nelems)
    { short* b;
    uint l;
        b = null; if (nelems != 0) { if (nelems <= 2147483647) {l = nelems*2;} else {l = 4294967295;}
            b = (short*)new_array(l);
        }
        return b;
    }
    internal unsafe static ushort* dpo(uint nelems)
    { ushort* b;
    uint l;
        b = null; if (nelems != 0) { if (nelems <= 2147483647) {l = nelems*2;} else {l = 4294967295;}
            b = (ushort*)new_array(l);
        }
        return b;
    }
    /// <summary>
    /// Allocates 4-byte ints with the same bound as dpl.
    /// </summary>
    internal unsafe static int* dpp(uint nelems)
    { int* b;
    uint l;
        b = null; if (nelems != 0) { if (nelems <= 1073741823) {l = nelems*4;} else {l = 4294967295;}
            b = (int*)new_array(l);
        }
        return b;
    }
    /// <summary>
    /// Allocates 8-byte elements, where 536870911 * 8 = 4294967288. dpr and dpt share this bound.
    /// </summary>
    internal unsafe static long* dpq(uint nelems)
    { long* b;
    uint l;
        b = null; if (nelems != 0) { if (nelems <= 536870911) {l = nelems*8;} else {l = 4294967295;}
            b = (long*)new_array(l);
        }
        return b;
    }
    internal unsafe static ulong* dpr(uint nelems)
    { ulong* b;
    uint l;
        b = null; if (nelems != 0) { if (nelems <= 536870911) {l = nelems*8;} else {l = 4294967295;}
            b = (ulong*)new_array(l);
        }
        return b;
    }
    /// <summary>
    /// Allocates 4-byte floats with the same bound as dpl.
    /// </summary>
    internal unsafe static float* dps(uint nelems)
    { float* b;
    uint l;
        b = null; if (nelems != 0) { if (nelems <= 1073741823) {l = nelems*4;} else {l = 4294967295;}
            b = (float*)new_array(l);
        }
        return b;
    }
    internal unsafe static double* dpt(uint nelems)
    { double* b;
    uint l;
        b = null; if (nelems != 0) { if (nelems <= 536870911) {l = nelems*8;} else {l = 4294967295;}
            b = (double*)new_array(l);
        }
        return b;
    }
    /// <summary>
    /// Same _nil initialization of the first word as dpm. csy, cta, dpv and dqa below do the same
    /// for their own types.
    /// </summary>
    internal unsafe static mb* dpu(mb* b)
    { *(int*)b = _nil();
        return b;
    }


    internal unsafe static gq* csy(gq* b)
    { *(int*)b = _nil();
        return b;
    }
    internal unsafe static gr* cta(gr* b)
    { *(int*)b = _nil();
        return b;
    }
    internal unsafe static mc* dpv(mc* b)
    { *(int*)b = _nil();
        return b;
    }


    /// <summary>
    /// Same byte allocation and failure path as dnz.
    /// </summary>
    internal unsafe static sbyte* dpw(std.kn* b, uint _Count)
    { void* _Ptr;
        _Ptr = null; if (_Count != 0) { if (_Count <= 4294967295) {_Ptr = @new(_Count);}
            if (_Ptr == null) { _Xbad_alloc(); return null;} }
        return (sbyte*)_Ptr;
    }
    /// <summary>
    /// Byte-allocator limit of 4294967295. dpz returns the same value, and dpy returns the 24-byte
    /// limit.
    /// </summary>
    internal unsafe static uint dpx(std.kn* _Al)
        { return 4294967295; }
    internal unsafe static uint dpy(std.le* b)
        { return 178956970; }
    internal unsafe static uint dpz(std.kn* b)
        { return 4294967295; }
    internal unsafe static ew* dqa(ew* b)
    { *(int*)b = _nil();
        return b;
    }


    /// <summary>
    /// Initializes the handle from Object_nil rather than _nil.
    /// </summary>
    internal unsafe static nu* dqd(nu* b)
    { *(int*)b = (int)Object_nil();
        return b;
    }
    /// <summary>
    /// Passes the held handle to release and leaves the word in place.
    /// </summary>
    internal unsafe static void dqe(nu* b)
        { release(*(int*)b); }
    /// <summary>
    /// Assignment. When the handles differ, the held one is released through release and a copy of p is
    /// taken through _duplicate. Equal handles are left untouched, so assigning a handle to itself never
    /// releases it first.
    /// </summary>
    internal unsafe static nu* dqf(nu* b, nu* p)
    { uint m;
        // m keeps the old handle so it can still be released after the new one has been duplicated
        // into b.
        m = (uint)*(int*)b;
        if ((int)m != *(int*)p)
        {release(m);*(int*)b = _duplicate(*(int*)p);}
        return b;
    }
    /// <summary>
    /// True only when StdStringCompare returns 0 for _Left against the C string _Right.
    /// </summary>
    internal unsafe static bool dqk(std.basic_string* _Left, sbyte* _Right)
        { return StdStringCompare(_Left, _Right) == 0; }
    /// <summary>
    /// Forwards to giu with the allocator pointer reinterpreted as std.lp*.
    /// </summary>
    internal unsafe static void dqm(std.lg* b, std.basic_string* _Ptr, std.basic_string* e)
        { giu((std.lp*)b, _Ptr, e); }
    /// <summary>
    /// Copies the word at e into the slot at _Ptr when _Ptr is not null. done turns true only after
    /// that step, so if it throws, finally passes the slot to delete(_Ptr_2, _Ptr) before the
    /// exception leaves. A normal exit frees nothing.
    /// </summary>
    internal unsafe static void dqn(std.kp* b, sbyte** _Ptr, sbyte** e)
    { sbyte** _Ptr_2;
    bool done; _Ptr_2 = _Ptr; done = false;
        try { if (_Ptr != null) {
            *(int*)_Ptr = *(int*)e; }
            done = true; }
        finally
            { if (!done) { delete(_Ptr_2, _Ptr);} }
        }


    /// <summary>
    /// Does nothing; both arguments are ignored.
    /// </summary>
    internal unsafe static void dqo(std.kp* b, sbyte** _Ptr)
        {}

    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal unsafe static sbyte* dqp(sbyte* _Val)
        { return _Val; }
    /// <summary>
    /// Calls StdStringTidy(ptr, true, 0) on each 24-byte string from _First up to but not including
    /// _Last, and _Al is unused. Equal bounds do nothing. The loop stops only on an exact match, so
    /// _Last must lie a whole number of 24-byte steps after _First.
    /// </summary>
    internal unsafe static void StdStringDestroyRange(std.basic_string* _First, std.basic_string* _Last, std.lg* _Al)
    { std.basic_string* _Ptr;
        _Ptr = _First; if (_First != _Last)
        {do {StdStringTidy(_Ptr, true, 0);_Ptr = (std.basic_string*)((byte*)_Ptr + 24);} while (_Ptr != _Last);}
    }


    /// <summary>
    /// Same limit and failure path as dlx, taking no allocator argument.
    /// </summary>
    internal unsafe static std.basic_string* dqr(uint _Count, std.basic_string* __unnamed001)
    { void* _Ptr;
        _Ptr = null; if (_Count != 0) { if (_Count <= 178956970) {_Ptr = @new(_Count*24);}
            if (_Ptr == null) { _Xbad_alloc(); return null;} }
        return (std.basic_string*)_Ptr;
    }
    /// <summary>
    /// Same byte allocation and failure path as dnz, taking no allocator argument.
    /// </summary>
    internal unsafe static sbyte* dqs(uint _Count, sbyte* __unnamed001)
    { void* _Ptr;
        _Ptr = null; if (_Count != 0) { if (_Count <= 4294967295) {_Ptr = @new(_Count);}
            if (_Ptr == null) { _Xbad_alloc(); return null;} }
        return (sbyte*)_Ptr;
    }
    /// <summary>
    /// Returns _Arg unchanged. drc does the same for a pointer to pointer.
    /// </summary>
    internal unsafe static std.basic_string* dra(std.basic_string* _Arg)
        { return _Arg; }
    /// <summary>
    /// Forwards the range to giu with the allocator pointer reinterpreted as std.lp*.
    /// </summary>
    internal unsafe static void drb(std.le* _Al, std.basic_string* _Ptr, std.basic_string* b)
        { giu((std.lp*)_Al, _Ptr, b); }
    internal unsafe static sbyte** drc(sbyte** _Arg)
        { return _Arg; }
}

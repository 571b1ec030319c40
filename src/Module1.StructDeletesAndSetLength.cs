/*
 * Manages raw memory that it reads and writes at fixed byte offsets. The methods fall into length
 * setters for sequences, grow-and-copy routines that move elements into a larger buffer,
 * null-guarded array deletes, an object-reference buffer release, and small string and allocator
 * helpers. The sequence routines share one header shape, read through b: a maximum word at offset
 * 0, a length word at 4, a flag at 8 that decides whether the old buffer is released, a flag at 9
 * that turns on the bound check, and a buffer pointer held as a 32-bit int at 12. The grow
 * routines update the buffer, the flag and the maximum but leave the length alone, while the
 * setters write the length last, after any helper call. Because pointers are stored in int fields,
 * every offset here assumes 4-byte pointers.
 */
using static Module1;
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// When b is non-null it is passed to fyf with the argument 3; a null b does nothing.
    /// </summary>
    internal static unsafe void dgd(RTC.FsmBehaviorProfile* b)
    {
        if (b != null)
        {
            fyf(b, 3);
        }
    }

    /// <summary>
    /// Sets the length word to len, first calling dlo when there is no buffer or len exceeds the
    /// maximum. Example: maximum 10 with no buffer and len 4 gives newmax 10; maximum 10 with len
    /// 15 gives newmax 15; len 0 skips dlo and only writes length 0, so an existing buffer is kept.
    /// </summary>
    internal static unsafe void dge(gz* b, uint len)
    {
        // When the flag at offset 9 is set, a len above the maximum at offset 0 goes to
        // _CORBA_bound_check_error before any state is changed.
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            // The helper runs when the buffer word at offset 12 is zero or len exceeds the current
            // maximum; shrinking inside an existing buffer needs no call.
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                // newbound is the larger of len and the old maximum, so a missing buffer is
                // requested at the full old maximum rather than at len.
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                // The length at offset 4 is written only after this call returns, so the helper
                // still sees the old length.
                dlo(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// A non-null b is passed to fyg with 3; null is ignored.
    /// </summary>
    internal static unsafe void dgf(RTC.ComponentProfile* b)
    {
        if (b != null)
        {
            fyg(b, 3);
        }
    }

    /// <summary>
    /// Releases an object-reference buffer that has an 8-byte header just before buf: a marker word
    /// at realptr and an element count at realptr plus 4.
    /// </summary>
    internal static unsafe void dgh(RTC._objref_ExecutionContextService** buf)
    {
        if (buf != null)
        {
            // buf is the address just past the header, so stepping back 8 bytes reaches the start
            // of the block that delete_array later receives.
            RTC._objref_ExecutionContextService** realptr = (RTC._objref_ExecutionContextService**)((sbyte*)buf - 8);

            // If the header word does not match the expected marker, the method reports it through
            // _CORBA_bad_param_freebuf and neither releases elements nor frees the block.
            if (*(int*)realptr != 0x53514F4A)
            {
                _CORBA_bad_param_freebuf();
            }
            else
            {
                // l counts 4-byte slots, read from buf as ints.
                uint l = *(uint*)((sbyte*)realptr + 4);

                for (uint i = 0; i < l; ++i)
                {
                    // Each object reference is released unless is_nil reports it as nil, so nil slots
                    // are skipped.
                    if (!is_nil(((int*)buf)[i]))
                    {
                        release(((int*)buf)[i]);
                    }
                }

                *(int*)realptr = 0;
                // The marker has just been cleared, so this header no longer passes the check at
                // the top of the method.
                delete_array(realptr);
            }
        }
    }

    /// <summary>
    /// Returns true only when _Ptr points into the string's current characters, from the first
    /// character up to but not including the first character plus the size word at offset 16. A
    /// null _Ptr returns false. The bool is marshalled as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dgl(std.basic_string* b, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
            sbyte* _Sptr;

            // The word at offset 20 decides where the characters live: 16 or more means a separate
            // buffer whose address is the int at offset 0, otherwise they sit inline starting at b
            // itself.
            if (16 <= *(int*)((sbyte*)b + 20))
            {
                _Sptr = (sbyte*)(*(int*)b);
            }
            else
            {
                _Sptr = (sbyte*)b;
            }

            // A pointer below the first character fails here and falls through to false.
            if ((nuint)_Ptr >= (nuint)_Sptr)
            {
                sbyte* _Begin;

                if (16 <= *(int*)((sbyte*)b + 20))
                {
                    _Begin = (sbyte*)(*(int*)b);
                }
                else
                {
                    _Begin = (sbyte*)b;
                }

                // The end bound is exclusive. Example: an inline string of size 5 at address A
                // gives true for A plus 4 and false for A plus 5.
                bool inRange = (nuint)(*(int*)((sbyte*)b + 16) + _Begin) > (nuint)_Ptr;

                if (inRange)
                    return true;
            }
        }
        // Reached for a null pointer, a pointer before the start, or a pointer at or after the
        // end.
        return false;
    }

    /// <summary>
    /// Both is_nil overloads return b unchanged; the second ignores _Right.
    /// </summary>
    internal static unsafe std.kp* is_nil(std.kp* b)
    {
        return b;
    }

    internal static unsafe std.kp* is_nil(std.kp* b, std.kn* _Right)
    {
        return b;
    }

    /// <summary>
    /// Frees _Ptr with delete; b and _Count are not used.
    /// </summary>
    internal static unsafe void dgp(std.kp* b, sbyte* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns b unchanged; _Al is ignored.
    /// </summary>
    internal static unsafe std.kn* dgq(std.kn* b, std.kn* _Al)
    {
        return b;
    }

    /// <summary>
    /// Zeroes the words at offsets 16 and 20 and returns b so calls can be chained; other bytes
    /// keep their values.
    /// </summary>
    internal static unsafe std.ks* dgr(std.ks* b)
    {
        *(int*)((sbyte*)b + 16) = 0;
        *(int*)((sbyte*)b + 20) = 0;
        return b;
    }

    /// <summary>
    /// Returns the same count limit that dgw checks, and b is ignored. 178956970 times 24 is
    /// 4,294,967,280, the largest multiple of 24 below 2^32, so counts up to this limit keep the
    /// byte size within an unsigned 32-bit value.
    /// </summary>
    internal static unsafe uint dgs(std.ij* b)
    {
        return 178956970;
    }

    /// <summary>
    /// Calls StdStringTidy(element, true, 0) on each 24-byte element from _First up to but not
    /// including _Last; an empty range does nothing. The loop stops only on exact equality, so
    /// _Last must lie a whole number of 24-byte steps after _First.
    /// </summary>
    internal static unsafe void dgt(std.ij* b, std.basic_string* _First, std.basic_string* _Last)
    {
        for (var _Next = _First; (nint)_Next != (nint)_Last; _Next = (std.basic_string*)((sbyte*)_Next + 24))
            StdStringTidy(_Next, true, 0);
    }

    /// <summary>
    /// Both dgv overloads return b unchanged; the second ignores _Right.
    /// </summary>
    internal static unsafe std.lg* dgv(std.lg* b)
    {
        return b;
    }

    internal static unsafe std.lg* dgv(std.lg* b, std.le* _Right)
    {
        return b;
    }

    internal static unsafe std.basic_string* dgw(std.lg* b, uint _Count)
    {
        void* _Ptr = null;

        if (_Count > 0)
        {
            // Counts above 178956970 skip @new and leave _Ptr null, which leads into the failure
            // branch; the limit keeps _Count * 24 from wrapping past 32 bits.
            if (_Count <= 178956970)
                _Ptr = @new(_Count * 24);

            if (_Ptr == null)
            {
                // Both a refused count and a failed allocation call _Xbad_alloc before returning null.
                _Xbad_alloc();
                return null;
            }
        }

        return (std.basic_string*)_Ptr;
    }

    /// <summary>
    /// Frees _Ptr with delete; b and _Count are ignored.
    /// </summary>
    internal static unsafe void dgx(std.lg* b, std.basic_string* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns b unchanged; _Al is ignored.
    /// </summary>
    internal static unsafe std.le* dgy(std.le* b, std.le* _Al)
    {
        return b;
    }

    /// <summary>
    /// Zeroes the first three 4-byte words at b and returns b.
    /// </summary>
    internal static unsafe std.mk* dgz(std.mk* b)
    {
        {
            *(int*)((sbyte*)b) = 0;
            *(int*)((sbyte*)b + 4) = 0;
            *(int*)((sbyte*)b + 8) = 0;
            return b;
        }
    }

    /// <summary>
    /// Follows the same steps as dge but calls dlz: the bound check when the flag at 9 is set, then
    /// storage of max(len, old maximum) when the buffer is missing or too small, then the length
    /// write.
    /// </summary>
    internal static unsafe void dha(ix* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dlz(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Frees b with delete_array only when it is non-null.
    /// </summary>
    internal static unsafe void dhb(RTC.Actuator* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Uses dge's length-setting steps with dma as the helper; a len of 0 never reaches dma and
    /// only writes the length.
    /// </summary>
    internal static unsafe void dhc(iz* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dma(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded delete_array of b.
    /// </summary>
    internal static unsafe void dhd(RTC.ActArrayActuatorGeometry* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Sets the length with dmb as the storage helper. Example: maximum 8 with a buffer present and
    /// len 3 writes length 3 and calls nothing.
    /// </summary>
    internal static unsafe void dhe(jb* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmb(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b unless b is null.
    /// </summary>
    internal static unsafe void dhf(RTC.BumperGeometry* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Same length setter steps, with dmc requested at max(len, old maximum) when growth or a first
    /// buffer is needed.
    /// </summary>
    internal static unsafe void dhg(jd* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmc(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded array delete.
    /// </summary>
    internal static unsafe void dhh(RTC.FiducialInfo* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dmd. When the bound flag at 9 is set, len above the maximum is
    /// reported before any change.
    /// </summary>
    internal static unsafe void dhi(jf* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmd(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b if it is non-null.
    /// </summary>
    internal static unsafe void dhj(RTC.Hypothesis2D* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter using dme. Example: maximum 0 with no buffer and len 2 requests 2.
    /// </summary>
    internal static unsafe void dhk(jh* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dme(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded delete_array.
    /// </summary>
    internal static unsafe void dhl(RTC.Hypothesis3D* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter using dmf; the length word at 4 is written after any helper call.
    /// </summary>
    internal static unsafe void dhm(jj* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmf(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b when non-null.
    /// </summary>
    internal static unsafe void dhn(RTC.PointFeature* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter using dmg when the buffer word at 12 is zero or len exceeds the maximum.
    /// </summary>
    internal static unsafe void dho(jl* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmg(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded array delete.
    /// </summary>
    internal static unsafe void dhp(RTC.PoseFeature* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter using dmh. A smaller len with a buffer present only changes the length word.
    /// </summary>
    internal static unsafe void dhq(jn* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmh(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b unless b is null.
    /// </summary>
    internal static unsafe void dhr(RTC.LineFeature* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter using dmi, with the same bound check and max(len, old maximum) sizing.
    /// </summary>
    internal static unsafe void dhs(jp* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmi(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// A non-null b is passed to dja with 3; null is ignored.
    /// </summary>
    internal static unsafe void dht(RTC.CameraImage* b)
    {
        if (b != null)
        {
            dja(b, 3);
        }
    }

    /// <summary>
    /// Length setter calling dmj. Example: maximum 5 and len 6 passes 6.
    /// </summary>
    internal static unsafe void dhu(jr* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmj(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded delete_array.
    /// </summary>
    internal static unsafe void dhv(RTC.CameraInfo* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dmk when there is no buffer or it is too small.
    /// </summary>
    internal static unsafe void dhw(jt* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmk(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b if it is non-null.
    /// </summary>
    internal static unsafe void dhx(RTC.Geometry3D* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dml. A len of 0 leaves any buffer in place.
    /// </summary>
    internal static unsafe void dhy(jv* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dml(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded array delete.
    /// </summary>
    internal static unsafe void dhz(RTC.Waypoint2D* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dmm, sized to the larger of len and the old maximum.
    /// </summary>
    internal static unsafe void dia(jx* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmm(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b unless b is null.
    /// </summary>
    internal static unsafe void dib(RTC.Waypoint3D* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dmn; the bound flag at 9 gates the check against the maximum.
    /// </summary>
    internal static unsafe void dic(jz* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmn(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded delete_array.
    /// </summary>
    internal static unsafe void did(RTC.PointCloudPoint* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Stores the address _Parg as a 32-bit int in the first word of b and returns b; _Pvector is
    /// not used.
    /// </summary>
    internal static unsafe std.br* die(std.br* b, std.basic_string* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)b = (int)_Parg;
        return b;
    }

    /// <summary>
    /// Destroys the octet sequence that starts at offset 4 of the record; the first 4 bytes are
    /// left untouched.
    /// </summary>
    internal static unsafe void djb(IOP.TaggedProfile* b)
    {
        _CORBA_Unbounded_Sequence_Octet* profile_data = (_CORBA_Unbounded_Sequence_Octet*)((sbyte*)b + 4);
        Destroy((dz*)profile_data);
    }

    /// <summary>
    /// Destroys the octet sequence at offset 4, as for the profile record above.
    /// </summary>
    internal static unsafe void djc(IOP.TaggedComponent* b)
    {
        _CORBA_Unbounded_Sequence_Octet* component_data = (_CORBA_Unbounded_Sequence_Octet*)((sbyte*)b + 4);
        Destroy((dz*)component_data);
    }

    /// <summary>
    /// Destroys the octet sequence at offset 4 and leaves the leading word as it is.
    /// </summary>
    internal static unsafe void djd(IOP.ServiceContext* b)
    {
        _CORBA_Unbounded_Sequence_Octet* context_data = (_CORBA_Unbounded_Sequence_Octet*)((sbyte*)b + 4);
        Destroy((dz*)context_data);
    }

    /// <summary>
    /// Hands the whole record at b to flh with no null check.
    /// </summary>
    internal static unsafe void djk(CosNaming.Binding* b)
    {
        flh((fs*)b);
    }

    /// <summary>
    /// Replaces the buffer with one of newmax 20-byte elements from dmo, then copies the first
    /// length elements into it with dcc. The old buffer is released only if the flag at 8 is set,
    /// and then the new buffer and newmax are recorded. The length is not changed, so newmax must
    /// be at least the current length, because that many elements are written into the new buffer.
    /// </summary>
    internal static unsafe void dju(du* b, uint newmax)
    {
        uint i;
        IOP.TaggedProfile* newbuf = dmo(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        // Element i sits at i * 20 bytes in both buffers, so i 2 is at byte 40; the old buffer
        // address is reread from offset 12 on each pass.
        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            du* subb = (du*)((sbyte*)b + 12);
            dcc((IOP.TaggedProfile*)((sbyte*)newbuf + i * 20), (IOP.TaggedProfile*)(*(int*)subb + i * 20));
        }

        // Copying finishes before the old buffer is released, because the elements are read from
        // it. When the flag is clear, nothing is released and the flag is set, so the next growth
        // releases the buffer stored below.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxm((IOP.TaggedProfile*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Grows to newmax 20-byte elements from dmp, copying each with dcd. The old buffer is released
    /// through fxn only when the flag at 8 is set.
    /// </summary>
    internal static unsafe void djv(dv* b, uint newmax)
    {
        uint i;
        IOP.TaggedComponent* newbuf = dmp(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            dv* subb = (dv*)((sbyte*)b + 12);
            dcd((IOP.TaggedComponent*)((sbyte*)newbuf + i * 20), (IOP.TaggedComponent*)(*(int*)subb + i * 20));
        }

        // Either releases the non-zero old buffer or marks the flag, and then the new pointer and
        // maximum are stored.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxn((IOP.TaggedComponent*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Grows to newmax 20-byte elements from dmq, copying with dce; the length at offset 4 fixes
    /// how many are copied.
    /// </summary>
    internal static unsafe void djw(dw* b, uint newmax)
    {
        uint i;
        IOP.ServiceContext* newbuf = dmq(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            dw* subb = (dw*)((sbyte*)b + 12);
            dce((IOP.ServiceContext*)((sbyte*)newbuf + i * 20), (IOP.ServiceContext*)(*(int*)subb + i * 20));
        }

        // The old buffer goes to fxo with 3 only if the flag at 8 was set; a zero buffer word is
        // skipped.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxo((IOP.ServiceContext*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Length setter calling dmr. Example: maximum 4 with no buffer and len 1 requests 4.
    /// </summary>
    internal static unsafe void djx(dy* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmr(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded delete_array of the uint array.
    /// </summary>
    internal static unsafe void djy(uint* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Reads the first word of b directly, so b must not be null.
    /// </summary>
    internal static unsafe void djz(ma* b)
    {
        // Passes the first word of the object to release.
        release(*(int*)b);
    }

    /// <summary>
    /// Grows to newmax 12-byte elements from dms, copying with dcf; element i is at i * 12 bytes.
    /// </summary>
    internal static unsafe void dka(eb* b, uint newmax)
    {
        uint i;
        CORBA.StructMember* newbuf = dms(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            eb* subb = (eb*)((sbyte*)b + 12);
            dcf((CORBA.StructMember*)((sbyte*)newbuf + i * 12), (CORBA.StructMember*)(*(int*)subb + i * 12));
        }

        // Releases the old buffer through fxp only when the flag at 8 is set, and otherwise sets
        // that flag.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxp((CORBA.StructMember*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Grows to newmax 32-byte elements from dmt, copying each with dcg; element 3 is at byte 96.
    /// </summary>
    internal static unsafe void dkb(ed* b, uint newmax)
    {
        uint i;
        CORBA.UnionMember* newbuf = dmt(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            ed* subb = (ed*)((sbyte*)b + 12);
            dcg((CORBA.UnionMember*)((sbyte*)newbuf + i * 32), (CORBA.UnionMember*)(*(int*)subb + i * 32));
        }

        // The old buffer is released with fxq only when the flag at 8 is set, and only after the
        // copy.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxq((CORBA.UnionMember*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Grows to newmax 28-byte elements from dmu, copying with dch.
    /// </summary>
    internal static unsafe void dkc(ef* b, uint newmax)
    {
        uint i;
        CORBA.ValueMember* newbuf = dmu(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            ef* subb = (ef*)((sbyte*)b + 12);
            dch((CORBA.ValueMember*)((sbyte*)newbuf + i * 28), (CORBA.ValueMember*)(*(int*)subb + i * 28));
        }

        // Releases the old buffer with fxr if the flag at 8 is set and the buffer word is
        // non-zero.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxr((CORBA.ValueMember*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Stores the new buffer and newmax at the end, with the length unchanged; newmax must cover
    /// the current length.
    /// </summary>
    internal static unsafe void dkd(eh* b, uint newmax)
    {
        uint i;
        // Grow-and-copy for 20-byte records, copying each element through Assign.
        CORBA.Any* newbuf = dmv(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            eh* subb = (eh*)((sbyte*)b + 12);
            Assign((CORBA.Any*)((sbyte*)newbuf + i * 20), (CORBA.Any*)(*(int*)subb + i * 20));
        }

        // The old buffer is released through fxs only when the flag at 8 is set.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxs((CORBA.Any*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Length setter calling dmw, sized to max(len, old maximum).
    /// </summary>
    internal static unsafe void dke(ej* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmw(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded delete_array of the short array.
    /// </summary>
    internal static unsafe void dkf(short* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dmx; len 0 only writes the length.
    /// </summary>
    internal static unsafe void dkg(el* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmx(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b when it is non-null.
    /// </summary>
    internal static unsafe void dkh(ushort* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dmy when the buffer is missing or len exceeds the maximum.
    /// </summary>
    internal static unsafe void dki(en* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmy(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded delete_array of the int array.
    /// </summary>
    internal static unsafe void dkj(int* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dmz. Example: maximum 12 and len 20 passes 20.
    /// </summary>
    internal static unsafe void dkk(ep* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dmz(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b unless b is null.
    /// </summary>
    internal static unsafe void dkl(long* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dna, after the optional bound check at offset 9.
    /// </summary>
    internal static unsafe void dkm(er* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dna(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded array delete.
    /// </summary>
    internal static unsafe void dkn(ulong* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dnb; with a buffer present, a shrink only changes the length.
    /// </summary>
    internal static unsafe void dko(et* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dnb(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Calls delete_array on b if it is non-null.
    /// </summary>
    internal static unsafe void dkp(float* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Length setter calling dnc, with the length written after the helper returns.
    /// </summary>
    internal static unsafe void dkq(ev* b, uint len)
    {
        if (*(bool*)((sbyte*)b + 9) && len > *(uint*)b)
            _CORBA_bound_check_error();

        if (len > 0)
        {
            if (*(int*)((sbyte*)b + 12) == 0 || len > *(uint*)b)
            {
                uint oldbound;

                oldbound = *(uint*)b;

                uint newbound;
                if (len > oldbound)
                    newbound = len;
                else
                    newbound = oldbound;
                uint newmax = newbound;
                dnc(b, newmax);
            }
        }
        *(uint*)((sbyte*)b + 4) = len;
    }

    /// <summary>
    /// Null-guarded delete_array of the double array.
    /// </summary>
    internal static unsafe void dkr(double* b)
    {
        if (b != null)
        {
            delete_array(b);
        }
    }

    /// <summary>
    /// Grows to newmax 24-byte elements from dne, copying with dci; element i is at i * 24 bytes.
    /// </summary>
    internal static unsafe void dkt(fd* b, uint newmax)
    {
        uint i;
        DynamicAny.NameValuePair* newbuf = dne(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            fd* subb = (fd*)((sbyte*)b + 12);
            dci((DynamicAny.NameValuePair*)((sbyte*)newbuf + i * 24), (DynamicAny.NameValuePair*)(*(int*)subb + i * 24));
        }

        // Releases the old buffer with fxt only when the flag at 8 is set, after all elements are
        // copied.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxt((DynamicAny.NameValuePair*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Grows to newmax 8-byte elements from dnf, copying each with dcj.
    /// </summary>
    internal static unsafe void dku(ff* b, uint newmax)
    {
        uint i;
        DynamicAny.NameDynAnyPair* newbuf = dnf(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            ff* subb = (ff*)((sbyte*)b + 12);
            dcj((DynamicAny.NameDynAnyPair*)((sbyte*)newbuf + i * 8), (DynamicAny.NameDynAnyPair*)(*(int*)subb + i * 8));
        }

        // Releases the old buffer through fxu only when the flag at 8 is set.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxu((DynamicAny.NameDynAnyPair*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Grows to newmax 8-byte elements from dnh, copying with dck.
    /// </summary>
    internal static unsafe void dkw(fk* b, uint newmax)
    {
        uint i;
        CosNaming.NameComponent* newbuf = dnh(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            fk* subb = (fk*)((sbyte*)b + 12);
            dck((CosNaming.NameComponent*)((sbyte*)newbuf + i * 8), (CosNaming.NameComponent*)(*(int*)subb + i * 8));
        }

        // Releases the old buffer with fxv if the flag at 8 is set, and otherwise sets the flag.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxv((CosNaming.NameComponent*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }

    /// <summary>
    /// Grows to newmax 20-byte elements from dni, copying each element in two steps; the length is
    /// left unchanged.
    /// </summary>
    internal static unsafe void dkx(fm* b, uint newmax)
    {
        uint i;
        CosNaming.Binding* newbuf = dni(newmax);
        if (newbuf == null)
            _CORBA_new_operator_return_null();

        for (i = 0; i < *(uint*)((sbyte*)b + 4); i++)
        {
            fm* subb = (fm*)((sbyte*)b + 12);
            CosNaming.Binding* tmp1 = (CosNaming.Binding*)((sbyte*)newbuf + i * 20);
            CosNaming.Binding* tmp2 = (CosNaming.Binding*)(*(int*)subb + i * 20);
            // flj copies only the sequence part at the start of the record, so the word at offset
            // 16 is copied by hand on the next line.
            flj((fs*)tmp1, (fs*)tmp2);
            *(uint*)((sbyte*)tmp1 + 16) = *(uint*)((sbyte*)tmp2 + 16);
        }

        // Copies finish before the old buffer goes to fxw with 3, which happens only when the flag
        // at 8 is set.
        if (*(bool*)((sbyte*)b + 8))
        {
            int tmp = *(int*)((sbyte*)b + 12);
            if (tmp != 0)
                fxw((CosNaming.Binding*)tmp, 3);
        }
        else
        {
            *(bool*)((sbyte*)b + 8) = true;
        }

        *(int*)((sbyte*)b + 12) = (int)newbuf;

        *(uint*)b = newmax;
    }
}

/*
 * Copies, assigns, constructs and tears down unmanaged CORBA and RTC value types by reading and
 * writing raw offsets in the structures they are given. Most list and sequence helpers pass
 * straight to one routine per type. The buffer-freeing helpers share one shape: a byte at offset 8
 * decides whether the pointer at offset 12 is freed, and that pointer is zeroed either way.
 * Reference holders pair _duplicate in their copy helpers with release in their destroy helpers,
 * so each copy needs exactly one matching destroy. The remaining helpers wrap a Win32 mutex
 * handle, a consumer's held object, an OpenCV image field and std.basic_string setup.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns self so calls can be chained, as assignment does.
    /// </summary>
    internal static RTC.ComponentProfileList* AssignComponentProfileList(RTC.ComponentProfileList* self, RTC.ComponentProfileList* source)
    {
        fnb((hf*)self, (hf*)source);
        return self;
    }

    /// <summary>
    /// Deep-copies the list that source points to into a new 16-byte allocation. A source holding 0
    /// makes self 0, with no allocation.
    /// </summary>
    internal static RTC.ComponentProfileList_var* CopyComponentProfileListVar(RTC.ComponentProfileList_var* self, RTC.ComponentProfileList_var* source)
    {
        if (*(int*)source != 0)
        {
            // The 16 bytes must match the list's size, because fnb fills this block in place.
            RTC.ComponentProfileList* list = (RTC.ComponentProfileList*)@new(16u);
            bool constructed = false;
            RTC.ComponentProfileList* copy;
            try
            {
                if (list != null)
                {
                    // The list pointer is stored at offset 0 of source.
                    fnb((hf*)list, (hf*)*(int*)source);
                    copy = list;
                }
                else
                {
                    copy = null;
                }
                // Set only after the copy returns. If fnb throws, the flag stays false and the
                // finally block frees the half-built list instead of leaking it.
                constructed = true;
            }
            finally
            {
                // On success the flag is true and nothing is deleted, so ownership passes to self.
                if (!constructed)
                {
                    delete(list);
                }
            }
            *(RTC.ComponentProfileList**)self = copy;
        }
        else
        {
            *(int*)self = 0;
        }
        return self;
    }

    /// <summary>
    /// Copies only the pointer, so self and source then refer to the same list and neither owns a
    /// separate copy.
    /// </summary>
    internal static RTC.ComponentProfileList_out* CopyComponentProfileListOut(RTC.ComponentProfileList_out* self, RTC.ComponentProfileList_out* source)
    {
        *(int*)self = *(int*)source;
        return self;
    }

    internal static RTC.ExecutionContextServiceList* AssignExecutionContextServiceList(RTC.ExecutionContextServiceList* self, RTC.ExecutionContextServiceList* source)
    {
        fnd((hh*)self, (hh*)source);
        return self;
    }

    /// <summary>
    /// Same allocate, copy and clean-up-on-throw pattern as the component profile version, using
    /// fnd on a 16-byte block.
    /// </summary>
    internal static RTC.ExecutionContextServiceList_var* CopyExecutionContextServiceListVar(RTC.ExecutionContextServiceList_var* self, RTC.ExecutionContextServiceList_var* source)
    {
        if (*(int*)source != 0)
        {
            RTC.ExecutionContextServiceList* list = (RTC.ExecutionContextServiceList*)@new(16u);
            bool constructed = false;
            RTC.ExecutionContextServiceList* copy;
            try
            {
                if (list != null)
                {
                    fnd((hh*)list, (hh*)*(int*)source);
                    copy = list;
                }
                else
                {
                    copy = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(list);
                }
            }
            *(RTC.ExecutionContextServiceList**)self = copy;
        }
        else
        {
            *(int*)self = 0;
        }
        return self;
    }

    /// <summary>
    /// Shares the pointer just as the component profile _out copy does.
    /// </summary>
    internal static RTC.ExecutionContextServiceList_out* CopyExecutionContextServiceListOut(RTC.ExecutionContextServiceList_out* self, RTC.ExecutionContextServiceList_out* source)
    {
        *(int*)self = *(int*)source;
        return self;
    }

    /// <summary>
    /// The result is marshalled as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreEqual(int* left, int* right)
    {
        return *left == *right;
    }

    /// <summary>
    /// Callers can compare against -1 to detect an unset or failed value.
    /// </summary>
    internal static int InvalidValue()
    {
        return -1;
    }

    internal static void VerifyIterator(std._Iterator_base0* self, void* iterator)
    {
    }

    /// <summary>
    /// The handle at offset 0 is closed here, so no lock or unlock may follow on this mutex.
    /// </summary>
    internal static void MutexDestroy(coil.Mutex* self)
    {
        CloseHandle(*(void**)self);
    }

    internal static void MutexLock(coil.Mutex* self)
    {
        // uint.MaxValue is the Win32 INFINITE timeout, so this blocks until the mutex is acquired.
        // Pair each lock with one MutexUnlock on the same thread.
        WaitForSingleObject(*(void**)self, uint.MaxValue);
    }

    internal static void MutexUnlock(coil.Mutex* self)
    {
        ReleaseMutex(*(void**)self);
    }

    /// <summary>
    /// Replaces the held object reference at offset 4 with a duplicate of obj.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CorbaConsumerSetObject(RTC.CorbaConsumerBase* self, CORBA.Object* obj)
    {
        // A nil object is rejected and the currently held reference is kept unchanged.
        if (is_nil(obj))
        {
            return false;
        }
        // Duplicating before releasing matters when obj is the object already held: releasing
        // first could drop its last reference before the duplicate is taken.
        CORBA.Object* duplicate = (CORBA.Object*)_duplicate((int)obj);
        // Releases the old reference before the pointer is overwritten, so its count stays
        // balanced.
        release((int)*(CORBA.Object**)((byte*)self + 4));
        *(CORBA.Object**)((byte*)self + 4) = duplicate;
        return true;
    }

    internal static CORBA.Object* CorbaConsumerGetObject(RTC.CorbaConsumerBase* self)
    {
        return *(CORBA.Object**)((byte*)self + 4);
    }

    /// <summary>
    /// Stores the nil object rather than null, so later getters return a valid nil reference.
    /// </summary>
    internal static void CorbaConsumerReleaseObject(RTC.CorbaConsumerBase* self)
    {
        CORBA.Object* nil = Object_nil();
        release((int)*(CORBA.Object**)((byte*)self + 4));
        *(CORBA.Object**)((byte*)self + 4) = nil;
    }

    /// <summary>
    /// The state machine is embedded at offset 8 of the DFP base, so worker and state calls are
    /// forwarded to it.
    /// </summary>
    internal static void DfpBaseWorker(RTC.PeriodicExecutionContext.DFPBase* self)
    {
        StateMachineWorker((RTC_Utils.rt*)((byte*)self + 8));
    }

    internal static RTC.LifeCycleState DfpBaseGetState(RTC.PeriodicExecutionContext.DFPBase* self)
    {
        return StateMachineGetState((RTC_Utils.rt*)((byte*)self + 8));
    }

    /// <summary>
    /// Sets up the embedded sequence at offset 8 as empty. The flag byte at offset 8 within it is
    /// set to 1, so a buffer placed there later will be freed by TimedStringSeqFreeBuffer.
    /// </summary>
    internal static RTC.TimedStringSeq* TimedStringSeqConstruct(RTC.TimedStringSeq* self)
    {
        // All sequence fields are relative to this embedded block, not to self.
        byte* data = (byte*)self + 8;
        *(int*)data = 0;
        *(int*)(data + 4) = 0;
        *(sbyte*)(data + 8) = 1;
        *(sbyte*)(data + 9) = 0;
        *(int*)(data + 12) = 0;
        return self;
    }

    /// <summary>
    /// Frees the sequence buffer only when the flag byte at offset 8 of the block is set and the
    /// buffer at offset 12 is non-zero.
    /// </summary>
    internal static void TimedStringSeqFreeBuffer(RTC.TimedStringSeq* self)
    {
        byte* data = (byte*)self + 8;
        // With the flag at 0 the buffer is not freed here, but the pointer is still cleared below.
        if (*(data + 8) != 0)
        {
            uint buffer = (uint)*(int*)(data + 12);
            if (buffer != 0u)
            {
                StringSeqFreebuf(buffer);
            }
        }
        *(int*)(data + 12) = 0;
    }

    /// <summary>
    /// Points the text field at the shared empty string instead of allocating an empty one.
    /// </summary>
    internal static RTC.TimedString* TimedStringConstruct(RTC.TimedString* self)
    {
        *(sbyte**)((byte*)self + 8) = *(sbyte**)empty_string;
        return self;
    }

    /// <summary>
    /// Deletes the text unless it is null or the shared empty string, because that string must
    /// never be freed.
    /// </summary>
    internal static void TimedStringDestroy(RTC.TimedString* self)
    {
        sbyte* text = *(sbyte**)((byte*)self + 8);
        if (text != null && text != *(sbyte**)empty_string)
        {
            delete(text);
        }
    }

    /// <summary>
    /// Clears the image pointer at offset 7288, so that OcrOnDeactivated does not release a stale
    /// pointer from an earlier cycle.
    /// </summary>
    internal static RTC.ReturnCode_t OcrOnActivated(OCR* self, int ec_id)
    {
        *(int*)((byte*)self + 7288) = 0;
        return RTC.ReturnCode_t.RTC_OK;
    }

    /// <summary>
    /// Releases the image at offset 7288 only if one is set.
    /// </summary>
    internal static RTC.ReturnCode_t OcrOnDeactivated(OCR* self, int ec_id)
    {
        byte* image = (byte*)self + 7288;
        if (*(int*)image != 0)
        {
            // cvReleaseImage takes the field's address and sets the field to null after freeing,
            // so a second deactivation skips the release.
            cvReleaseImage((_IplImage**)image);
        }
        return RTC.ReturnCode_t.RTC_OK;
    }

    internal static pr* AssignPr(pr* self, pr* source)
    {
        fln((fx*)self, (fx*)source);
        return self;
    }

    /// <summary>
    /// Zeroing offset 12 after the check means repeated calls never free the same buffer twice.
    /// </summary>
    internal static void FreePrBuffer(pr* self)
    {
        if (*((byte*)self + 8) != 0)
        {
            uint buffer = (uint)*(int*)((byte*)self + 12);
            if (buffer != 0u)
            {
                FreeSdoBuffer((SDOPackage._objref_SDO**)buffer);
            }
        }
        *(int*)((byte*)self + 12) = 0;
    }

    internal static void DestroyPu(pu* self)
    {
    }

    internal static pv* AssignPv(pv* self, pv* source)
    {
        flq((ga*)self, (ga*)source);
        return self;
    }

    internal static void FreePvBuffer(pv* self)
    {
        if (*((byte*)self + 8) != 0)
        {
            uint buffer = (uint)*(int*)((byte*)self + 12);
            if (buffer != 0u)
            {
                FreeOrganizationBuffer((SDOPackage._objref_Organization**)buffer);
            }
        }
        *(int*)((byte*)self + 12) = 0;
    }

    internal static void DestroyPx(px* self)
    {
    }

    /// <summary>
    /// Builds an empty value with the same layout as TimedStringSeqConstruct: zeros at 0, 4 and 12,
    /// flag 1 at 8, and 0 at 9.
    /// </summary>
    internal static py* ConstructPy(py* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(sbyte*)((byte*)self + 8) = 1;
        *(sbyte*)((byte*)self + 9) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    internal static py* ConstructPy(py* self, py* source)
    {
        flt((gd*)self, (gd*)source);
        return self;
    }

    internal static py* AssignPy(py* self, py* source)
    {
        flu((gd*)self, (gd*)source);
        return self;
    }

    internal static void DestroyPy(py* self)
    {
        fls((gd*)self);
    }

    internal static qa* ConstructQa(qa* self, qa* source)
    {
        flw((gf*)self, (gf*)source);
        return self;
    }

    internal static void DestroyQa(qa* self)
    {
        flv((gf*)self);
    }

    internal static qc* ConstructQc(qc* self, qc* source)
    {
        fly((gh*)self, (gh*)source);
        return self;
    }

    internal static void DestroyQc(qc* self)
    {
        flx((gh*)self);
    }

    internal static qe* ConstructQe(qe* self, qe* source)
    {
        fma((gj*)self, (gj*)source);
        return self;
    }

    internal static void DestroyQe(qe* self)
    {
        flz((gj*)self);
    }

    internal static qg* AssignQg(qg* self, qg* source)
    {
        fmc((gl*)self, (gl*)source);
        return self;
    }

    internal static void FreeQgBuffer(qg* self)
    {
        if (*((byte*)self + 8) != 0)
        {
            uint buffer = (uint)*(int*)((byte*)self + 12);
            if (buffer != 0u)
            {
                FreeExecutionContextBuffer((RTC._objref_ExecutionContext**)buffer);
            }
        }
        *(int*)((byte*)self + 12) = 0;
    }

    internal static void DestroyQi(qi* self)
    {
    }

    internal static qj* ConstructQj(qj* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(sbyte*)((byte*)self + 8) = 1;
        *(sbyte*)((byte*)self + 9) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    internal static qj* ConstructQj(qj* self, qj* source)
    {
        fmf((go*)self, (go*)source);
        return self;
    }

    internal static qj* AssignQj(qj* self, qj* source)
    {
        fmg((go*)self, (go*)source);
        return self;
    }

    internal static void DestroyQj(qj* self)
    {
        fme((go*)self);
    }

    internal static ql* ConstructQl(ql* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(sbyte*)((byte*)self + 8) = 1;
        *(sbyte*)((byte*)self + 9) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    internal static ql* ConstructQl(ql* self, ql* source)
    {
        fmi((gq*)self, (gq*)source);
        return self;
    }

    internal static void FreeQlBuffer(ql* self)
    {
        if (*((byte*)self + 8) != 0)
        {
            uint buffer = (uint)*(int*)((byte*)self + 12);
            if (buffer != 0u)
            {
                FreePortServiceBuffer((RTC._objref_PortService**)buffer);
            }
        }
        *(int*)((byte*)self + 12) = 0;
    }

    internal static ql* AssignQl(ql* self, ql* source)
    {
        fmj((gq*)self, (gq*)source);
        return self;
    }

    internal static void DestroyQn(qn* self)
    {
    }

    internal static qo* ConstructQo(qo* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(sbyte*)((byte*)self + 8) = 1;
        *(sbyte*)((byte*)self + 9) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    internal static qo* ConstructQo(qo* self, qo* source)
    {
        fmn((gs*)self, (gs*)source);
        return self;
    }

    internal static void FreeQoBuffer(qo* self)
    {
        if (*((byte*)self + 8) != 0)
        {
            uint buffer = (uint)*(int*)((byte*)self + 12);
            if (buffer != 0u)
            {
                FreeRTObjectBuffer((RTC._objref_RTObject**)buffer);
            }
        }
        *(int*)((byte*)self + 12) = 0;
    }

    internal static qo* AssignQo(qo* self, qo* source)
    {
        fmo((gs*)self, (gs*)source);
        return self;
    }

    internal static void DestroyQq(qq* self)
    {
    }

    internal static qr* ConstructQr(qr* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(sbyte*)((byte*)self + 8) = 1;
        *(sbyte*)((byte*)self + 9) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    internal static qr* ConstructQr(qr* self, qr* source)
    {
        fmr((gv*)self, (gv*)source);
        return self;
    }

    internal static qr* AssignQr(qr* self, qr* source)
    {
        fms((gv*)self, (gv*)source);
        return self;
    }

    internal static void DestroyQr(qr* self)
    {
        fmq((gv*)self);
    }

    /// <summary>
    /// Takes an extra reference on the source object before sharing it. DestroyQt later gives that
    /// reference back through release.
    /// </summary>
    internal static qt* CopyQt(qt* self, qt* source)
    {
        _duplicate(*(int*)source);
        *(int*)self = *(int*)source;
        return self;
    }

    internal static void DestroyQt(qt* self)
    {
        release(*(int*)self);
    }

    internal static qu* CopyQu(qu* self, qu* source)
    {
        _duplicate(*(int*)source);
        *(int*)self = *(int*)source;
        return self;
    }

    internal static void DestroyQu(qu* self)
    {
        release(*(int*)self);
    }

    internal static qv* ConstructQv(qv* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(sbyte*)((byte*)self + 8) = 1;
        *(sbyte*)((byte*)self + 9) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    internal static qv* ConstructQv(qv* self, qv* source)
    {
        fmu((gz*)self, (gz*)source);
        return self;
    }

    internal static qv* AssignQv(qv* self, qv* source)
    {
        fmv((gz*)self, (gz*)source);
        return self;
    }

    internal static void DestroyQv(qv* self)
    {
        fmt((gz*)self);
    }

    internal static qx* ConstructQx(qx* self, qx* source)
    {
        fmx((hb*)self, (hb*)source);
        return self;
    }

    internal static void DestroyQx(qx* self)
    {
        fmw((hb*)self);
    }

    internal static qz* ConstructQz(qz* self, qz* source)
    {
        fmz((hd*)self, (hd*)source);
        return self;
    }

    internal static void DestroyQz(qz* self)
    {
        fmy((hd*)self);
    }

    internal static rb* ConstructRb(rb* self, rb* source)
    {
        fnb((hf*)self, (hf*)source);
        return self;
    }

    internal static void DestroyRb(rb* self)
    {
        fna((hf*)self);
    }

    internal static rd* AssignRd(rd* self, rd* source)
    {
        fnd((hh*)self, (hh*)source);
        return self;
    }

    internal static void FreeRdBuffer(rd* self)
    {
        if (*((byte*)self + 8) != 0)
        {
            uint buffer = (uint)*(int*)((byte*)self + 12);
            if (buffer != 0u)
            {
                FreeExecutionContextServiceBuffer((RTC._objref_ExecutionContextService**)buffer);
            }
        }
        *(int*)((byte*)self + 12) = 0;
    }

    internal static void DestroyRf(rf* self)
    {
    }

    /// <summary>
    /// Zeroes the fields at offsets 16 and 20 before StdStringTidy runs, so that it starts from an
    /// empty state.
    /// </summary>
    internal static std.basic_string* StringConstruct(std.basic_string* self)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        StdStringTidy(self, false, 0u);
        return self;
    }

    /// <summary>
    /// Builds an empty string first, then moves right into it.
    /// </summary>
    internal static std.basic_string* StringConstruct(std.basic_string* self, std.basic_string* right)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        StdStringTidy(self, false, 0u);
        // Uses the rvalue assign, so the contents of right are taken over rather than copied.
        StdStringAssignRvalue(self, right);
        return self;
    }

    internal static std.basic_string* StringAssign(std.basic_string* self, std.basic_string* right)
    {
        // Passes start 0 and count uint.MaxValue, which asks for all of right.
        return StdStringAssign(self, right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Works out the length of the null-terminated text before assigning.
    /// </summary>
    internal static std.basic_string* StringAssign(std.basic_string* self, sbyte* text)
    {
        uint length;
        // The empty case is handled first because the do-while below always steps once before
        // testing, and would otherwise read past the terminator.
        if (*text == 0)
        {
            length = 0u;
        }
        else
        {
            // Example: for "abc", end advances to text+3, where the terminator sits, giving a
            // length of 3.
            sbyte* end = text;
            do
            {
                end++;
            } while (*end != 0);
            length = (uint)(end - text);
        }
        return StdStringAssign(self, text, length);
    }

    /// <summary>
    /// Checks level against an inclusive range whose bounds are at offsets 12 (low) and 20 (high).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLevelInRange(coil.rj* self, int level)
    {
        // With bounds 2 and 5, a level of 5 gives true and 6 gives false. If the low bound is
        // above the high one, every level gives false.
        return *(int*)((byte*)self + 12) <= level && level <= *(int*)((byte*)self + 20);
    }

    /// <summary>
    /// Copies the reference and then duplicates it. DestroyRs releases it, which keeps the count
    /// balanced.
    /// </summary>
    internal static rs* CopyRs(rs* self, rs* source)
    {
        int reference = *(int*)source;
        *(int*)self = reference;
        _duplicate(reference);
        return self;
    }

    internal static void DestroyRs(rs* self)
    {
        release(*(int*)self);
    }

    /// <summary>
    /// Stores the listener pointer at offset 8 of the state machine without taking ownership of it.
    /// </summary>
    internal static void StateMachineSetListener(RTC_Utils.rt* self, RTC.PeriodicExecutionContext.DFPBase* listener)
    {
        *(RTC.PeriodicExecutionContext.DFPBase**)((byte*)self + 8) = listener;
    }

    internal static pl* CopyPl(pl* self, pl* source)
    {
        int reference = *(int*)source;
        *(int*)self = reference;
        _duplicate(reference);
        return self;
    }

    internal static void DestroyPl(pl* self)
    {
        release(*(int*)self);
    }

    /// <summary>
    /// Tidies the vector held at offset 0 of the measure.
    /// </summary>
    internal static void TimeMeasureDestroy(coil.TimeMeasure* self)
    {
        TreeObjectVectorTidy((std.kh*)self);
    }

    internal static void FreePsBuffer(ps* self)
    {
        if (*((byte*)self + 8) != 0)
        {
            uint buffer = (uint)*(int*)((byte*)self + 12);
            if (buffer != 0u)
            {
                FreeSdoBuffer((SDOPackage._objref_SDO**)buffer);
            }
        }
        *(int*)((byte*)self + 12) = 0;
    }

    /// <summary>
    /// Stores the release flag at offset 0 and the item array at offset 4.
    /// </summary>
    internal static pu* ConstructPu(pu* self, SDOPackage._objref_SDO** items, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        *(bool*)self = release;
        *(SDOPackage._objref_SDO***)((byte*)self + 4) = items;
        return self;
    }

    /// <summary>
    /// Follows the same flag-at-8 and buffer-at-12 freeing rule as FreePvBuffer.
    /// </summary>
    internal static void FreePwBuffer(pw* self)
    {
        if (*((byte*)self + 8) != 0)
        {
            uint buffer = (uint)*(int*)((byte*)self + 12);
            if (buffer != 0u)
            {
                FreeOrganizationBuffer((SDOPackage._objref_Organization**)buffer);
            }
        }
        *(int*)((byte*)self + 12) = 0;
    }
}

    internal partial class Module1
    {
        /// <summary>
        /// Only reinterprets a as fs* and hands it to flh; no field of a is read or changed here.
        /// </summary>
        internal unsafe static void fcv(fr* a)
        {
            flh((fs*)a);
        }

        /// <summary>
        /// Returns the address of element index_ in a buffer of 8-byte CosNaming.NameComponent
        /// entries, after checking index_ against the stored length.
        /// </summary>
        internal unsafe static CosNaming.NameComponent* fcw(fs* a, uint index_)
        {
            // The uint at +4 is the element count, so index_ must be below it: with a count of 3,
            // only indexes 0 to 2 pass and 3 reaches _CORBA_bound_check_error.
            if (index_ >= *(uint*)((nint)a + 4))
            {
                _CORBA_bound_check_error();
            }
            // The buffer address at +12 is read as a 32-bit int and stepped in 8-byte strides;
            // index 2 with a buffer at 4000 gives 4016.
            return (CosNaming.NameComponent*)(index_ * 8 + *(int*)((nint)a + 12));
        }

        /// <summary>
        /// Assignment shape: fll receives both objects viewed as fu*, and a is returned so
        /// assignments can be chained.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ft* fcx(ft* a, ft* s)
        {
            fll((fu*)a, (fu*)s);
            return a;
        }

        /// <summary>
        /// Gives the whole object to flk as fu*; fcy itself neither reads nor clears any field.
        /// </summary>
        internal unsafe static void fcy(ft* a)
        {
            flk((fu*)a);
        }

        /// <summary>
        /// Returns the element count at +4, the same field fda compares index_ against.
        /// </summary>
        internal unsafe static uint fcz(fu* a)
        {
            return *(uint*)((nint)a + 4);
        }

        /// <summary>
        /// Bounds-checked element access for a buffer of 20-byte CosNaming.Binding entries, with
        /// the same count and buffer offsets as fcw.
        /// </summary>
        internal unsafe static CosNaming.Binding* fda(fu* a, uint index_)
        {
            // An index equal to the count at +4 is already out of range; only smaller values skip
            // _CORBA_bound_check_error.
            if (index_ >= *(uint*)((nint)a + 4))
            {
                _CORBA_bound_check_error();
            }
            // Each Binding is 20 bytes, so index 3 with a buffer at 5000 gives 5060.
            return (CosNaming.Binding*)(index_ * 20 + *(int*)((nint)a + 12));
        }

        /// <summary>
        /// fln does the copying on the fx* view of both objects; a is returned for chaining.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static fw* fdb(fw* a, fw* s)
        {
            fln((fx*)a, (fx*)s);
            return a;
        }

        /// <summary>
        /// Frees the SDO reference buffer only when the flag byte at +8 is nonzero and the buffer
        /// at +12 is set; +12 is zeroed either way, so a second call finds 0 and frees nothing.
        /// </summary>
        internal unsafe static void fdc(fw* a)
        {
            // A zero flag at +8 skips the free, leaving the buffer to whoever else holds it, but
            // the pointer is still cleared below.
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    FreeSdoBuffer((SDOPackage._objref_SDO**)num);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Empty body: a is left exactly as it was.
        /// </summary>
        internal unsafe static void fde(fy* a)
        {
        }

        /// <summary>
        /// flq does the copying on the ga* view; returning a allows chained assignment.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static fz* fdf(fz* a, fz* s)
        {
            flq((ga*)a, (ga*)s);
            return a;
        }

        /// <summary>
        /// Same guarded release as fdc, but the buffer at +12 goes to FreeOrganizationBuffer; the
        /// flag at +8 decides whether it is freed, and +12 ends as 0.
        /// </summary>
        internal unsafe static void fdg(fz* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    FreeOrganizationBuffer((SDOPackage._objref_Organization**)num);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Empty body; calling it has no effect on a.
        /// </summary>
        internal unsafe static void fdi(gb* a)
        {
        }

        /// <summary>
        /// Default state: count fields at +0 and +4 are 0, the byte at +8 is 1, the byte at +9 is 0
        /// and the buffer at +12 is null. The byte at +8 sits where the release methods in this
        /// class, such as fdc, look for permission to free +12.
        /// </summary>
        internal unsafe static gc* fdj(gc* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Copy construction through flt on the gd* view; unlike the one-argument fdj, no field is
        /// set here before the call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gc* fdj(gc* a, gc* s)
        {
            flt((gd*)a, (gd*)s);
            return a;
        }

        /// <summary>
        /// Same shape as the two-argument fdj but routed to flu instead of flt.
        /// </summary>
        internal unsafe static gc* fdk(gc* a, gc* s)
        {
            flu((gd*)a, (gd*)s);
            return a;
        }

        /// <summary>
        /// Gives a to fls as gd*; fdm reads that view with the count at +4 and buffer at +12.
        /// </summary>
        internal unsafe static void fdl(gc* a)
        {
            fls((gd*)a);
        }

        /// <summary>
        /// Bounds-checked access for 24-byte SDOPackage.NameValue entries, checked and addressed
        /// like fcw and fda.
        /// </summary>
        internal unsafe static SDOPackage.NameValue* fdm(gd* a, uint index_)
        {
            if (index_ >= *(uint*)((nint)a + 4))
            {
                _CORBA_bound_check_error();
            }
            // A stride of 24: index 2 with a buffer at 6000 gives 6048.
            return (SDOPackage.NameValue*)(index_ * 24 + *(int*)((nint)a + 12));
        }

        /// <summary>
        /// flw performs the copy on gf*; a is returned unchanged in identity.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ge* fdn(ge* a, ge* s)
        {
            flw((gf*)a, (gf*)s);
            return a;
        }

        /// <summary>
        /// Gives a to flv as gf*; nothing is read here.
        /// </summary>
        internal unsafe static void fdo(ge* a)
        {
            flv((gf*)a);
        }

        /// <summary>
        /// fly performs the copy on gh* and a is returned for chaining.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gg* fdp(gg* a, gg* s)
        {
            fly((gh*)a, (gh*)s);
            return a;
        }

        internal unsafe static void fdq(gg* a)
        {
            flx((gh*)a);
        }

        /// <summary>
        /// fma copies on the gj* view; a is returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gi* fdr(gi* a, gi* s)
        {
            fma((gj*)a, (gj*)s);
            return a;
        }

        /// <summary>
        /// Gives a to flz as gj*; fds keeps no state of its own.
        /// </summary>
        internal unsafe static void fds(gi* a)
        {
            flz((gj*)a);
        }

        /// <summary>
        /// fmc copies on the gl* view; a is returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gk* fdt(gk* a, gk* s)
        {
            fmc((gl*)a, (gl*)s);
            return a;
        }

        /// <summary>
        /// Guarded release for a buffer of ExecutionContext references: freed only if the byte at
        /// +8 is nonzero and +12 is not null, and +12 is set to 0 in all cases.
        /// </summary>
        internal unsafe static void fdu(gk* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    FreeExecutionContextBuffer((RTC._objref_ExecutionContext**)num);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Empty body; a is left untouched.
        /// </summary>
        internal unsafe static void fdw(gm* a)
        {
        }

        /// <summary>
        /// Same default layout as fdj: counts at +0 and +4 zero, +8 set to 1, +9 cleared, +12 null.
        /// </summary>
        internal unsafe static gn* fdx(gn* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Copy construction via fmf; no field is set before the call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gn* fdx(gn* a, gn* s)
        {
            fmf((go*)a, (go*)s);
            return a;
        }

        /// <summary>
        /// Assignment variant routed to fmg instead of fmf.
        /// </summary>
        internal unsafe static gn* fdy(gn* a, gn* s)
        {
            fmg((go*)a, (go*)s);
            return a;
        }

        /// <summary>
        /// Gives a to fme as go*; fdz itself clears nothing.
        /// </summary>
        internal unsafe static void fdz(gn* a)
        {
            fme((go*)a);
        }

        /// <summary>
        /// Default layout again: zero counts, +8 set to 1, +9 cleared, no buffer at +12.
        /// </summary>
        internal unsafe static gp* fea(gp* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Copy construction via fmi on the gq* view.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gp* fea(gp* a, gp* s)
        {
            fmi((gq*)a, (gq*)s);
            return a;
        }

        /// <summary>
        /// Frees the PortService reference buffer under the same two conditions as fdc, the flag at
        /// +8 and a non-null +12, then nulls +12.
        /// </summary>
        internal unsafe static void feb(gp* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    FreePortServiceBuffer((RTC._objref_PortService**)num);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Assignment variant routed to fmj; fed reads the count of the same gq* view.
        /// </summary>
        internal unsafe static gp* fec(gp* a, gp* s)
        {
            fmj((gq*)a, (gq*)s);
            return a;
        }

        /// <summary>
        /// Returns the count at +4 of the gq* view.
        /// </summary>
        internal unsafe static uint fed(gq* a)
        {
            return *(uint*)((nint)a + 4);
        }

        /// <summary>
        /// Empty body; nothing at a is touched.
        /// </summary>
        internal unsafe static void fef(cl* a)
        {
        }

        /// <summary>
        /// Default layout: counts 0, flag at +8 set to 1, +9 cleared, buffer null.
        /// </summary>
        internal unsafe static gr* fei(gr* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Copy construction via fmn on gs*.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gr* fei(gr* a, gr* s)
        {
            fmn((gs*)a, (gs*)s);
            return a;
        }

        /// <summary>
        /// Frees the RTObject reference buffer only when +8 is nonzero and +12 is set; +12 is
        /// zeroed afterwards in every case.
        /// </summary>
        internal unsafe static void fej(gr* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    FreeRTObjectBuffer((RTC._objref_RTObject**)num);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Assignment variant routed to fmo.
        /// </summary>
        internal unsafe static gr* fek(gr* a, gr* s)
        {
            fmo((gs*)a, (gs*)s);
            return a;
        }

        /// <summary>
        /// Empty body; a is unchanged.
        /// </summary>
        internal unsafe static void fem(gt* a)
        {
        }

        /// <summary>
        /// Default layout: both counts 0, flag at +8 set to 1, +9 cleared, +12 null.
        /// </summary>
        internal unsafe static gu* fen(gu* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Copy construction via fmr on gv*.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gu* fen(gu* a, gu* s)
        {
            fmr((gv*)a, (gv*)s);
            return a;
        }

        /// <summary>
        /// Assignment variant via fms.
        /// </summary>
        internal unsafe static gu* feo(gu* a, gu* s)
        {
            fms((gv*)a, (gv*)s);
            return a;
        }

        /// <summary>
        /// Gives a to fmq as gv*.
        /// </summary>
        internal unsafe static void fep(gu* a)
        {
            fmq((gv*)a);
        }

        /// <summary>
        /// Adds a reference with _duplicate before storing it, so the copy and p each hold one.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gw* feq(gw* a, gw* p)
        {
            // Whatever a held before is not released; a is written as fresh storage, which is why
            // this is only safe as construction.
            _duplicate(*(int*)p);
            *(int*)a = *(int*)p;
            return a;
        }

        /// <summary>
        /// Drops the one reference a holds; a itself is not reset afterwards.
        /// </summary>
        internal unsafe static void fer(gw* a)
        {
            release(*(int*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gx* fes(gx* a, gx* p)
        {
            // Same duplicate-then-store order as feq: p keeps its own reference, and a gets a new
            // one.
            _duplicate(*(int*)p);
            *(int*)a = *(int*)p;
            return a;
        }

        /// <summary>
        /// Releases the reference at a without clearing the slot.
        /// </summary>
        internal unsafe static void fet(gx* a)
        {
            release(*(int*)a);
        }

        /// <summary>
        /// Default layout: counts 0, flag at +8 set to 1, +9 cleared, buffer null.
        /// </summary>
        internal unsafe static gy* feu(gy* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Copy construction through fmu on gz*.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static gy* feu(gy* a, gy* s)
        {
            fmu((gz*)a, (gz*)s);
            return a;
        }

        /// <summary>
        /// Assignment variant through fmv.
        /// </summary>
        internal unsafe static gy* fev(gy* a, gy* s)
        {
            fmv((gz*)a, (gz*)s);
            return a;
        }

        /// <summary>
        /// Gives a to fmt as gz*.
        /// </summary>
        internal unsafe static void few(gy* a)
        {
            fmt((gz*)a);
        }

        /// <summary>
        /// fmx copies on the hb* view; a is returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ha* fex(ha* a, ha* s)
        {
            fmx((hb*)a, (hb*)s);
            return a;
        }

        internal unsafe static void fey(ha* a)
        {
            fmw((hb*)a);
        }

        /// <summary>
        /// fmz copies on the hd* view; a is returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static hc* fez(hc* a, hc* s)
        {
            fmz((hd*)a, (hd*)s);
            return a;
        }

        internal unsafe static void ffa(hc* a)
        {
            fmy((hd*)a);
        }

        /// <summary>
        /// fnb copies on the hf* view; a is returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static he* ffb(he* a, he* s)
        {
            fnb((hf*)a, (hf*)s);
            return a;
        }

        internal unsafe static void ffc(he* a)
        {
            fna((hf*)a);
        }

        /// <summary>
        /// fnd copies on the hh* view; a is returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static hg* ffd(hg* a, hg* s)
        {
            fnd((hh*)a, (hh*)s);
            return a;
        }

        /// <summary>
        /// Frees the ExecutionContextService reference buffer only when the byte at +8 is nonzero
        /// and +12 is not null; +12 is cleared either way.
        /// </summary>
        internal unsafe static void ffe(hg* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    FreeExecutionContextServiceBuffer((RTC._objref_ExecutionContextService**)num);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Empty body; nothing at a changes.
        /// </summary>
        internal unsafe static void ffg(hi* a)
        {
        }

        /// <summary>
        /// Copy-constructs a string: the size at +16 and the field at +20 are zeroed and StdStringTidy runs
        /// before StdStringAssign copies all of _Right, with uint.MaxValue as the count.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static std.basic_string* StdStringConstruct(std.basic_string* a, std.basic_string* _Right)
        {
            *(int*)((nint)a + 16) = 0;
            *(int*)((nint)a + 20) = 0;
            StdStringTidy(a, false, 0);
            StdStringAssign(a, _Right, 0, uint.MaxValue);
            return a;
        }

        /// <summary>
        /// Makes an empty string: the size at +16 and the field at +20 are zeroed, and
        /// StdStringTidy with false sets up the empty state without copying anything.
        /// </summary>
        internal unsafe static std.basic_string* StdStringConstruct(std.basic_string* a)
        {
            *(int*)((nint)a + 16) = 0;
            *(int*)((nint)a + 20) = 0;
            StdStringTidy(a, false, 0);
            return a;
        }

        internal unsafe static std.basic_string* StdStringConstruct(std.basic_string* a, sbyte* _Ptr)
        {
            *(int*)((nint)a + 16) = 0;
            *(int*)((nint)a + 20) = 0;
            StdStringTidy(a, false, 0);
            uint num;
            // Counts bytes up to the terminating zero; for "abc" the scan stops at offset 3, so
            // num is 3. A first byte of zero skips the loop and gives 0.
            if (*_Ptr == 0)
            {
                num = 0;
            }
            else
            {
                sbyte* ptr = _Ptr;
                do
                {
                    ptr = ptr + 1;
                }
                while (*ptr != 0);
                num = (uint)(ptr - _Ptr);
            }
            // Copies exactly num bytes from _Ptr, so the terminator itself is not counted.
            StdStringAssign(a, _Ptr, num);
            return a;
        }

        /// <summary>
        /// Same empty setup as the other constructors, after which StdStringAssignRvalue moves
        /// _Right's content into a instead of copying it.
        /// </summary>
        internal unsafe static std.basic_string* StdStringMoveConstruct(std.basic_string* a, std.basic_string* _Right)
        {
            *(int*)((nint)a + 16) = 0;
            *(int*)((nint)a + 20) = 0;
            StdStringTidy(a, false, 0);
            StdStringAssignRvalue(a, _Right);
            return a;
        }

        /// <summary>
        /// Passes true to StdStringTidy, unlike the constructors, which pass false.
        /// </summary>
        internal unsafe static void StdStringDestroy(std.basic_string* a)
        {
            // The true argument selects the teardown path of StdStringTidy.
            StdStringTidy(a, true, 0);
        }

        /// <summary>
        /// Self-assignment is skipped because StdStringAssign would read from the string it is overwriting.
        /// </summary>
        internal unsafe static std.basic_string* StdStringAssign(std.basic_string* a, std.basic_string* _Right)
        {
            if (a != _Right)
            {
                StdStringAssign(a, _Right, 0, uint.MaxValue);
            }
            return a;
        }

        internal unsafe static std.basic_string* StdStringAddAssign(std.basic_string* a, std.basic_string* _Right)
        {
            // Appends all of _Right: start position 0 with count uint.MaxValue means through
            // _Right's end.
            return StdStringAppend(a, _Right, 0, uint.MaxValue);
        }

        internal unsafe static std.basic_string* StdStringAddAssign(std.basic_string* a, sbyte* _Ptr)
        {
            uint num;
            // Same terminator scan as the sbyte* constructor: "ab" gives 2, an empty C string
            // gives 0, and that many bytes are appended.
            if (*_Ptr == 0)
            {
                num = 0;
            }
            else
            {
                sbyte* ptr = _Ptr;
                do
                {
                    ptr = ptr + 1;
                }
                while (*ptr != 0);
                num = (uint)(ptr - _Ptr);
            }
            return StdStringAppend(a, _Ptr, num);
        }

        internal unsafe static std.basic_string* StdStringAppend(std.basic_string* a, std.basic_string* _Right)
        {
            // Same as StdStringAddAssign with a string: all of _Right from position 0.
            return StdStringAppend(a, _Right, 0, uint.MaxValue);
        }

        internal unsafe static std.basic_string* StdStringAppend(std.basic_string* a, sbyte* _Ptr)
        {
            uint num;
            // Length by scanning for the zero byte, as in StdStringAddAssign; only num bytes reach
            // StdStringAppend.
            if (*_Ptr == 0)
            {
                num = 0;
            }
            else
            {
                sbyte* ptr = _Ptr;
                do
                {
                    ptr = ptr + 1;
                }
                while (*ptr != 0);
                num = (uint)(ptr - _Ptr);
            }
            return StdStringAppend(a, _Ptr, num);
        }

        /// <summary>
        /// Counts _Ptr's length, then passes 0 and the size at +16 to StdStringCompare together with _Ptr and
        /// that length.
        /// </summary>
        internal unsafe static int StdStringCompare(std.basic_string* a, sbyte* _Ptr)
        {
            uint num;
            if (*_Ptr == 0)
            {
                num = 0;
            }
            else
            {
                sbyte* ptr = _Ptr;
                do
                {
                    ptr = ptr + 1;
                }
                while (*ptr != 0);
                num = (uint)(ptr - _Ptr);
            }
            return StdStringCompare(a, 0, *(uint*)((nint)a + 16), _Ptr, num);
        }

        /// <summary>
        /// An empty vector: begin at +0, end at +4 and capacity end at +8 all start as null, so
        /// VectorElementCount returns 0.
        /// </summary>
        internal unsafe static std.bx* VectorConstruct(std.bx* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *(int*)((nint)a + 8) = 0;
            return a;
        }

        internal unsafe static void VectorPushBack(std.bx* a, std.basic_string* _Val)
        {
            // True when _Val lies outside [begin, end), meaning it does not point into this vector
            // and stays valid if VectorReserve reallocates.
            if ((uint)_Val >= *(uint*)((nint)a + 4) || *(uint*)a > (uint)_Val)
            {
                // End equal to the capacity end at +8 means no free slot, so VectorReserve(a, 1)
                // runs before anything is written past the old end.
                if (*(int*)((nint)a + 4) == *(int*)((nint)a + 8))
                {
                    VectorReserve(a, 1);
                }
                // The new string is built in place at the current end, read after any reserve so
                // it points into the current storage.
                std.basic_string* ptr = (std.basic_string*)*(int*)((nint)a + 4);
                std.basic_string* tmpThis = ptr;
                bool flag = false;
                try
                {
                    // Construction mirrors StdStringMoveConstruct: size and +20 zeroed,
                    // StdStringTidy, then StdStringAssignRvalue takes _Val's content.
                    if (ptr != null)
                    {
                        *(int*)((nint)ptr + 16) = 0;
                        *(int*)((nint)ptr + 20) = 0;
                        StdStringTidy(ptr, false, 0);
                        StdStringAssignRvalue(ptr, _Val);
                    }
                    flag = true;
                }
                finally
                {
                    // flag stays false only if construction did not finish; then delete is called
                    // with the slot before the exception continues, and end is not advanced.
                    if (!flag)
                        delete(tmpThis, ptr);
                }
                *(int*)((nint)a + 4) += 24;
            }
            else
            {
                // _Val points into this vector, so its index is saved before VectorReserve may move the
                // storage and the address is rebuilt from the new begin. Example: begin 1000 and
                // _Val 1048 give index 2.
                nint num = ((nint)_Val - *(int*)a) / 24;
                if (*(int*)((nint)a + 4) == *(int*)((nint)a + 8))
                {
                    VectorReserve(a, 1);
                }
                // The source is found again from the possibly new begin: index 2 with a new begin
                // of 3000 gives 3048.
                std.basic_string* ptr2 = (std.basic_string*)(num * 24 + *(int*)a);
                std.basic_string* ptr3 = (std.basic_string*)*(int*)((nint)a + 4);
                std.basic_string* tmpThis = ptr3;
                bool flag = false;
                try
                {
                    if (ptr3 != null)
                    {
                        *(int*)((nint)ptr3 + 16) = 0;
                        *(int*)((nint)ptr3 + 20) = 0;
                        StdStringTidy(ptr3, false, 0);
                        // The move source is another element of this same vector; end is advanced
                        // by 24 only after this succeeds.
                        StdStringAssignRvalue(ptr3, ptr2);
                    }
                    flag = true;
                }
                finally
                {
                    if (!flag)
                        delete(tmpThis, ptr3);
                }
                *(int*)((nint)a + 4) += 24;
            }
        }

        /// <summary>
        /// All teardown is left to VectorTidy.
        /// </summary>
        internal unsafe static void VectorDestroy(std.bx* a)
        {
            VectorTidy(a);
        }

        internal unsafe static uint VectorElementCount(std.bx* a)
        {
            // The distance from begin to end divided by the 24-byte element size: begin 1000 and
            // end 1072 give 3.
            return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 24);
        }

        /// <summary>
        /// No bounds check; _Pos must be below the count from VectorElementCount.
        /// </summary>
        internal unsafe static std.basic_string* VectorAt(std.bx* a, uint _Pos)
        {
            return (std.basic_string*)(_Pos * 24 + *(int*)a);
        }

        /// <summary>
        /// Starts with the value returned by _nil instead of zero, so a later release in ffv
        /// receives that value.
        /// </summary>
        internal unsafe static dw* ffu(dw* a)
        {
            *(int*)a = _nil();
            return a;
        }

        /// <summary>
        /// Copy-construct stores p's reference, then adds a reference to it with _duplicate.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static dw* ffu(dw* a, dw* p)
        {
            int num = *(int*)p;
            *(int*)a = num;
            _duplicate(num);
            return a;
        }

        /// <summary>
        /// Releases the held reference; the slot keeps its old value.
        /// </summary>
        internal unsafe static void ffv(dw* a)
        {
            release(*(int*)a);
        }

        /// <summary>
        /// Assignment adds a reference to the source (_duplicate) before releasing the old one (release), so
        /// the a == p case is skipped and the order keeps a shared reference alive.
        /// </summary>
        internal unsafe static dw* ffw(dw* a, dw* p)
        {
            if (a != p)
            {
                _duplicate(*(int*)p);
                release(*(int*)a);
                *(int*)a = *(int*)p;
            }
            return a;
        }

        /// <summary>
        /// Returns the stored pointer without _duplicate, so a still owns its reference and the
        /// caller gains none.
        /// </summary>
        internal unsafe static RTC._objref_PortService* ffx(dw* a)
        {
            return (RTC._objref_PortService*)*(int*)a;
        }

        /// <summary>
        /// Stores p without calling any reference function, so this object takes over the caller's
        /// reference; ffz later releases it with release.
        /// </summary>
        internal unsafe static iw* ffy(iw* a, RTC._objref_RTObject* p)
        {
            *(int*)a = (int)p;
            return a;
        }

        internal unsafe static void ffz(iw* a)
        {
            // Releases the reference taken over in ffy.
            release(*(int*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static iy* fga(iy* a, iy* p)
        {
            // Store-then-duplicate, as in the two-argument ffu: a and p each end up with a
            // reference.
            int num = *(int*)p;
            *(int*)a = num;
            _duplicate(num);
            return a;
        }

        internal unsafe static void fgb(iy* a)
        {
            release(*(int*)a);
        }

        /// <summary>
        /// Stores the listener pointer at +8 as a 32-bit value; no reference count is touched.
        /// </summary>
        internal unsafe static void fge(RTC_Utils.iz* a, RTC.PeriodicExecutionContext.DFPBase* listener)
        {
            *(int*)((nint)a + 8) = (int)listener;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static dv* fgy(dv* a, dv* p)
        {
            // Same store-then-duplicate copy as fga.
            int num = *(int*)p;
            *(int*)a = num;
            _duplicate(num);
            return a;
        }

        internal unsafe static void fgz(dv* a)
        {
            // Releases the reference held in the first slot.
            release(*(int*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static jc* fha(jc* a, jc* s)
        {
            // fos copies on the jd* view; the matching fhb frees through ReleaseSequenceBuffer.
            fos((jd*)a, (jd*)s);
            return a;
        }

        internal unsafe static void fhb(jc* a)
        {
            // The sequence is released through the shared eg* view, as in most of the sequence
            // types below.
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static je* fhc(je* a, je* s)
        {
            fou((jf*)a, (jf*)s);
            return a;
        }

        internal unsafe static void fhd(je* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static jg* fhe(jg* a, jg* s)
        {
            fow((jh*)a, (jh*)s);
            return a;
        }

        internal unsafe static void fhf(jg* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ji* fhg(ji* a, ji* s)
        {
            foy((jj*)a, (jj*)s);
            return a;
        }

        internal unsafe static void fhh(ji* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static jk* fhi(jk* a, jk* s)
        {
            // fpa copies on jl*; fhj releases through ReleaseSequenceBuffer like its neighbours.
            fpa((jl*)a, (jl*)s);
            return a;
        }

        internal unsafe static void fhj(jk* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static jm* fhk(jm* a, jm* s)
        {
            fpc((jn*)a, (jn*)s);
            return a;
        }

        internal unsafe static void fhl(jm* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static jo* fhm(jo* a, jo* s)
        {
            fpe((jp*)a, (jp*)s);
            return a;
        }

        internal unsafe static void fhn(jo* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static jq* fho(jq* a, jq* s)
        {
            fpg((jr*)a, (jr*)s);
            return a;
        }

        internal unsafe static void fhp(jq* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static js* fhq(js* a, js* s)
        {
            fpi((jt*)a, (jt*)s);
            return a;
        }

        internal unsafe static void fhr(js* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ju* fhs(ju* a, ju* s)
        {
            // fpk copies on the jv* view.
            fpk((jv*)a, (jv*)s);
            return a;
        }

        internal unsafe static void fht(ju* a)
        {
            // Unlike the surrounding release methods, this one goes through fpj rather than
            // ReleaseSequenceBuffer.
            fpj((jv*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static jw* fhu(jw* a, jw* s)
        {
            fpm((jx*)a, (jx*)s);
            return a;
        }

        internal unsafe static void fhv(jw* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static jy* fhw(jy* a, jy* s)
        {
            fpo((jz*)a, (jz*)s);
            return a;
        }

        internal unsafe static void fhx(jy* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ka* fhy(ka* a, ka* s)
        {
            fpq((kb*)a, (kb*)s);
            return a;
        }

        internal unsafe static void fhz(ka* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static kc* fia(kc* a, kc* s)
        {
            // fps copies on kd*; fib releases through ReleaseSequenceBuffer.
            fps((kd*)a, (kd*)s);
            return a;
        }

        internal unsafe static void fib(kc* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ke* fic(ke* a, ke* s)
        {
            fpu((kf*)a, (kf*)s);
            return a;
        }

        internal unsafe static void fid(ke* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        /// <summary>
        /// Same empty begin, end and capacity triple as VectorConstruct, here for 4-byte entries.
        /// </summary>
        internal unsafe static std.kh* TreeObjectVectorConstruct(std.kh* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *(int*)((nint)a + 8) = 0;
            return a;
        }

        /// <summary>
        /// Teardown is left entirely to TreeObjectVectorTidy.
        /// </summary>
        internal unsafe static void TreeObjectVectorDestroy(std.kh* a)
        {
            TreeObjectVectorTidy(a);
        }

        /// <summary>
        /// Appends a 4-byte pointer to the vector at a, using the same begin, end and capacity
        /// layout; an element inside the vector is copied by index because TreeObjectVectorReserve may reallocate.
        /// </summary>
        internal unsafe static void TreeObjectVectorPushBack(std.kh* a, TreeObject** _Val)
        {
            if ((uint)_Val >= *(uint*)((nint)a + 4) || *(uint*)a > (uint)_Val)
            {
                if (*(int*)((nint)a + 4) == *(int*)((nint)a + 8))
                {
                    TreeObjectVectorReserve(a, 1);
                }
                // A plain 4-byte copy at the end slot needs no rollback, so this branch has no
                // try/finally.
                TreeObject** ptr = (TreeObject**)*(int*)((nint)a + 4);
                if (ptr != null)
                {
                    *(int*)ptr = *(int*)_Val;
                }
                *(int*)((nint)a + 4) += 4;
            }
            else
            {
                // Index by byte distance shifted right by 2, the 4-byte entry size: begin 2000 and
                // _Val 2008 give index 2.
                nint num = ((nint)_Val - *(int*)a) >> 2;
                if (*(int*)((nint)a + 4) == *(int*)((nint)a + 8))
                {
                    TreeObjectVectorReserve(a, 1);
                }
                // Rebuilt from the begin read after any reserve, so index 2 with a new begin of
                // 7000 gives 7008.
                TreeObject** ptr2 = (TreeObject**)(num * 4 + *(int*)a);
                TreeObject** ptr3 = (TreeObject**)*(int*)((nint)a + 4);
                TreeObject** tmpThis = ptr3;
                bool flag = false;
                try
                {
                    if (ptr3 != null)
                    {
                        *(int*)ptr3 = *(int*)ptr2;
                    }
                    flag = true;
                }
                finally
                {
                    // The end pointer moves by 4 only after the copy completes; on failure delete
                    // receives the slot and end stays put.
                    if (!flag)
                        delete(tmpThis, ptr3);
                }
                *(int*)((nint)a + 4) += 4;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ki* fih(ki* a, ki* s)
        {
            // Copies through the _CORBA_Sequence_String view, while fii tears down through the
            // StringSeq view.
            StringSeqCopy((_CORBA_Sequence_String*)a, (_CORBA_Sequence_String*)s);
            return a;
        }

        internal unsafe static void fii(ki* a)
        {
            Destroy((StringSeq*)a);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static kk* fij(kk* a, kk* s)
        {
            fso((fc*)a, (fc*)s);
            return a;
        }

        internal unsafe static void fik(kk* a)
        {
            // Releases through ReleaseSequenceBuffer using the fc* view, the same view fij copies
            // through.
            ReleaseSequenceBuffer((fc*)a);
        }

        internal unsafe static uint OtherPortVectorElementCount(std.dx* a)
        {
            // Byte distance divided by the 20-byte element size: begin 8000 and end 8060 give 3.
            return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 20);
        }

        /// <summary>
        /// No bounds check; _Pos must be below the count from OtherPortVectorElementCount.
        /// </summary>
        internal unsafe static OtherPort* OtherPortVectorAt(std.dx* a, uint _Pos)
        {
            return (OtherPort*)(_Pos * 20 + *(int*)a);
        }

        /// <summary>
        /// Starts from BindingIterator_nil, so fiq always has a value to pass to release.
        /// </summary>
        internal unsafe static km* fip(km* a)
        {
            *(int*)a = (int)BindingIterator_nil();
            return a;
        }

        internal unsafe static void fiq(km* a)
        {
            release(*(int*)a);
        }

        /// <summary>
        /// Returns the held pointer without duplicating; fis returns the same value in the same
        /// way.
        /// </summary>
        internal unsafe static CosNaming._objref_BindingIterator* fir(km* a)
        {
            return (CosNaming._objref_BindingIterator*)*(int*)a;
        }

        internal unsafe static CosNaming._objref_BindingIterator* fis(km* a)
        {
            return (CosNaming._objref_BindingIterator*)*(int*)a;
        }

        /// <summary>
        /// Takes over the reference held in p: this object stores p's address, then p's slot gets a
        /// fresh value from BindingIterator_nil after its old reference is passed to release.
        /// </summary>
        internal unsafe static dy* fit(dy* a, km* p)
        {
            *(int*)a = (int)p;
            // The nil value is fetched before the old reference is released, so p's slot never
            // holds a released pointer once this returns.
            CosNaming._objref_BindingIterator* value = BindingIterator_nil();
            release(*(int*)p);
            *(int*)p = (int)value;
            return a;
        }

        /// <summary>
        /// Copies only the stored address; no reference is added, and fiu, the matching destructor,
        /// releases nothing.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static dy* fit(dy* a, dy* p)
        {
            *(int*)a = *(int*)p;
            return a;
        }

        /// <summary>
        /// Empty body; dy only points at another object and releases nothing.
        /// </summary>
        internal unsafe static void fiu(dy* a)
        {
        }

        /// <summary>
        /// Starts from _nil, so fiw's release always receives a value from this class.
        /// </summary>
        internal unsafe static kn* fiv(kn* a)
        {
            *(int*)a = _nil();
            return a;
        }

        internal unsafe static void fiw(kn* a)
        {
            release(*(int*)a);
        }

        /// <summary>
        /// Releases the current reference with release, then stores p without adding a reference.
        /// </summary>
        internal unsafe static kn* fix(kn* a, CosNaming._objref_NamingContext* p)
        {
            release(*(int*)a);
            *(int*)a = (int)p;
            return a;
        }

        /// <summary>
        /// Returns the held reference without _duplicate; a keeps ownership.
        /// </summary>
        internal unsafe static CosNaming._objref_NamingContext* fiy(kn* a)
        {
            return (CosNaming._objref_NamingContext*)*(int*)a;
        }

        /// <summary>
        /// Returns the reference at +8 without adding a count; fjd is what replaces that slot.
        /// </summary>
        internal unsafe static RTC._objref_RTObject* fjc(RTC.ko* a)
        {
            return (RTC._objref_RTObject*)*(int*)((nint)a + 8);
        }

        /// <summary>
        /// Replaces both held references with fresh values from Object_nil and _nil, releasing each old one
        /// first with release; the slots at +4 and +8 are never left pointing at a released
        /// object.
        /// </summary>
        internal unsafe static void fjd(RTC.ko* a)
        {
            CORBA.Object* value = Object_nil();
            release(*(int*)((nint)a + 4));
            *(int*)((nint)a + 4) = (int)value;
            RTC._objref_RTObject* value2 = (RTC._objref_RTObject*)_nil();
            release(*(int*)((nint)a + 8));
            *(int*)((nint)a + 8) = (int)value2;
        }

        /// <summary>
        /// A null buffer is skipped; anything else goes to delete_array.
        /// </summary>
        internal unsafe static void OctetSeqFreebuf(byte* b)
        {
            if (b != null)
            {
                delete_array(b);
            }
        }

        /// <summary>
        /// Same null check before delete_array as OctetSeqFreebuf.
        /// </summary>
        internal unsafe static void BooleanSeqFreebuf(bool* b)
        {
            if (b != null)
            {
                delete_array(b);
            }
        }

        /// <summary>
        /// Same null check before delete_array as the other Freebuf methods.
        /// </summary>
        internal unsafe static void WCharSeqFreebuf(char* b)
        {
            if (b != null)
            {
                delete_array(b);
            }
        }

        /// <summary>
        /// Frees the buffer at +12 through fxm with 3 only when the byte at +8 is nonzero and the
        /// buffer is set; +12 is zeroed in every case.
        /// </summary>
        internal unsafe static void fjo(ec* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    fxm(num, 3);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Empty sequence: counts 0, flag at +8 set to 1 so fjo may free a buffer later, +9
        /// cleared, no buffer.
        /// </summary>
        internal unsafe static ec* fjp(ec* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Element-wise copy: resize a to s's length, then copy each 20-byte IOP.TaggedProfile from
        /// s's buffer into a's with dcc.
        /// </summary>
        internal unsafe static ec* fjq(ec* a, ec* s)
        {
            SetSequenceLength(a, *(uint*)((nint)s + 4));
            // The do-while would run once even for length 0, so this guard keeps an empty source
            // from touching either buffer.
            if (0U < *(uint*)((nint)a + 4))
            {
                uint num = 0;
                ec* ptr2;
                ec* ptr = (ec*)((nint)s + 12);
                ptr2 = (ec*)((nint)a + 12);
                int num2 = 0;
                do
                {
                    // Both buffer addresses are re-read from +12 of each object on every pass and
                    // offset by num2, so SetSequenceLength must already have allocated a's buffer.
                    dcc((IOP.TaggedProfile*)(num2 + *(int*)ptr2), (IOP.TaggedProfile*)(num2 + *(int*)ptr));
                    num += 1U;
                    // num counts elements and num2 the byte offset: for length 2 the loop visits
                    // offsets 0 and 20.
                    num2 += 20;
                }
                while (num < *(uint*)((nint)a + 4));
            }
            return a;
        }

        /// <summary>
        /// Same guarded release as fjo but via fxn with 3; +12 ends as 0.
        /// </summary>
        internal unsafe static void fjr(ed* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    fxn(num, 3);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Empty sequence with the flag at +8 set to 1, the byte fjr checks before freeing.
        /// </summary>
        internal unsafe static ed* fjs(ed* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Same copy scheme as fjq for 20-byte IOP.TaggedComponent elements, copied one by one with
        /// dcd.
        /// </summary>
        internal unsafe static ed* fjt(ed* a, ed* s)
        {
            SetSequenceLength(a, *(uint*)((nint)s + 4));
            if (0U < *(uint*)((nint)a + 4))
            {
                uint num = 0;
                ed* ptr2;
                ed* ptr = (ed*)((nint)s + 12);
                ptr2 = (ed*)((nint)a + 12);
                int num2 = 0;
                do
                {
                    dcd((IOP.TaggedComponent*)(num2 + *(int*)ptr2), (IOP.TaggedComponent*)(num2 + *(int*)ptr));
                    num += 1U;
                    num2 += 20;
                }
                while (num < *(uint*)((nint)a + 4));
            }
            return a;
        }

        /// <summary>
        /// Guarded release via fxo with 3, then +12 is cleared.
        /// </summary>
        internal unsafe static void fju(ee* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    fxo(num, 3);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Empty layout: counts 0, flag at +8 set to 1, buffer null.
        /// </summary>
        internal unsafe static ee* fjv(ee* a)
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            *((byte*)((nint)a + 9)) = 0;
            *(int*)((nint)a + 12) = 0;
            return a;
        }

        /// <summary>
        /// Same copy scheme as fjq for 20-byte IOP.ServiceContext elements, using dce per element.
        /// </summary>
        internal unsafe static ee* fjw(ee* a, ee* s)
        {
            SetSequenceLength(a, *(uint*)((nint)s + 4));
            if (0U < *(uint*)((nint)a + 4))
            {
                uint num = 0;
                ee* ptr2;
                ee* ptr = (ee*)((nint)s + 12);
                ptr2 = (ee*)((nint)a + 12);
                int num2 = 0;
                do
                {
                    dce((IOP.ServiceContext*)(num2 + *(int*)ptr2), (IOP.ServiceContext*)(num2 + *(int*)ptr));
                    num += 1U;
                    num2 += 20;
                }
                while (num < *(uint*)((nint)a + 4));
            }
            return a;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static kp* fjx(kp* a, kp* s)
        {
            // frt copies on the eg* view, the same view fjy releases through.
            frt((eg*)a, (eg*)s);
            return a;
        }

        internal unsafe static void fjy(kp* a)
        {
            ReleaseSequenceBuffer((eg*)a);
        }

        /// <summary>
        /// The buffer pointer here sits at offset 0; it is freed with delete_array only when
        /// nonzero, and the slot is not cleared.
        /// </summary>
        internal unsafe static void fjz(eh* a)
        {
            uint num = *(uint*)a;
            if (num != 0U)
            {
                delete_array((void*)num);
            }
        }

        /// <summary>
        /// Guarded release via fxp with 3: freed only with the +8 flag set and +12 non-null, and
        /// +12 is zeroed afterwards.
        /// </summary>
        internal unsafe static void fka(ej* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    fxp(num, 3);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }

        /// <summary>
        /// Copy construction: +0 and the byte at +9 come from s, the count at +4 starts at 0, the
        /// flag at +8 is set to 1 and the buffer is null. Then a is sized to s's count and each
        /// 12-byte CORBA.StructMember is copied with dcf; for count 2 the offsets are 0 and 12.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static ej* fkb(ej* a, ej* s)
        {
            *(int*)a = *(int*)s;
            *(int*)((nint)a + 4) = 0;
            *((byte*)((nint)a + 8)) = 1;
            byte* ptr = (byte*)((nint)a + 9);
            *ptr = *((byte*)((nint)s + 9));
            *(int*)((nint)a + 12) = 0;
            SetSequenceLength(a, *(uint*)((nint)s + 4));
            // Guards the do-while so that a zero-length s copies no element.
            if (0U < *(uint*)((nint)a + 4))
            {
                uint num = 0;
                ej* ptr2 = (ej*)((nint)s + 12);
                int num2 = 0;
                do
                {
                    dcf((CORBA.StructMember*)(num2 + *(int*)((nint)a + 12)), (CORBA.StructMember*)(num2 + *(int*)ptr2));
                    num += 1U;
                    num2 += 12;
                }
                while (num < *(uint*)((nint)a + 4));
            }
            return a;
        }

        /// <summary>
        /// Guarded release via fxq with 3; the buffer at +12 is zeroed whether or not it was freed.
        /// </summary>
        internal unsafe static void fkc(el* a)
        {
            if (*(byte*)((nint)a + 8) != 0U)
            {
                uint num = *(uint*)((nint)a + 12);
                if (num != 0U)
                {
                    fxq(num, 3);
                }
            }
            *(int*)((nint)a + 12) = 0;
        }
    }

/*
 * Helpers that manage structures in unmanaged memory through raw pointers and fixed byte offsets.
 * They cover member-by-member assignment of a profile struct, which copies its strings and shares
 * its object reference, and growing and freeing sequences that keep a bound, a length, an
 * ownership flag and a buffer pointer. They also allocate and free object-reference buffers that
 * carry a two-word header in front of the elements, and pass typed pointers to per-type delete
 * routines. The last group supports string and vector storage, where each vector element takes 24
 * bytes.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

internal partial class Module1
{
	/// <summary>
	/// Assigns source to _ptr field by field and returns _ptr. Six 4-byte string pointers sit at
	/// offsets 0 through 20, a block at 24 goes to fmv, a reference at 40 is shared, and a block at
	/// 44 goes to fdk.
	/// </summary>
	internal static unsafe RTC.ComponentProfile* AssignComponentProfile(RTC.ComponentProfile* @_ptr, RTC.ComponentProfile* source)
	{
		// Assigning a struct to itself skips the first string entirely, so it is never deleted and
		// then read back.
		if ((IntPtr) source != (IntPtr) @_ptr) {
			// The old string is read before anything is written, so it can be handed to delete.
			sbyte* oldValue = (sbyte*) *(int*) @_ptr;
			// The old pointer is deleted only when it is neither null nor equal to the value held
			// at empty_string. That shared value must therefore never be freed.
			if (oldValue != null && (IntPtr) oldValue != *(int*)empty_string) {
				delete(oldValue);
			}
			uint newValue = (uint) (*(int*) source);
			// A zero or shared value is stored as is. Any other value is copied through string_dup, so
			// the target ends up owning its own copy.
			if (newValue != 0u && (int) newValue != *(int*) empty_string) {
				*(int*) @_ptr = (int) string_dup(newValue);
			} else {
				*(int*) @_ptr = (int) newValue;
			}
		}

		{
			// Offsets 4, 8, 12, 16 and 20 repeat the offset 0 steps. Their field addresses differ
			// only when source and _ptr differ, so the check matches the one at the top.
			int* sourceField = (int*) ((byte*) source + 4);
			int* targetField = (int*) ((byte*) @_ptr + 4);
			if ((IntPtr) sourceField != (IntPtr) targetField) {
				sbyte* oldValue = (sbyte*) *targetField;
				if (oldValue != null && (IntPtr) oldValue != *(int*)empty_string) {
					delete(oldValue);
				}
				uint newValue = (uint) (*sourceField);
				if (newValue != 0u && (int) newValue != *(int*) empty_string) {
					*targetField = (int) string_dup(newValue);
				} else {
					*targetField = (int) newValue;
				}
			}
		}

		{
			int* sourceField = (int*) ((byte*) source + 8);
			int* targetField = (int*) ((byte*) @_ptr + 8);
			if ((IntPtr) sourceField != (IntPtr) targetField) {
				sbyte* oldValue = (sbyte*) *targetField;
				if (oldValue != null && (IntPtr) oldValue != *(int*)empty_string) {
					delete(oldValue);
				}
				uint newValue = (uint) (*sourceField);
				if (newValue != 0u && (int) newValue != *(int*) empty_string) {
					*targetField = (int) string_dup(newValue);
				} else {
					*targetField = (int) newValue;
				}
			}
		}

		{
			int* sourceField = (int*) ((byte*) source + 12);
			int* targetField = (int*) ((byte*) @_ptr + 12);
			if ((IntPtr) sourceField != (IntPtr) targetField) {
				sbyte* oldValue = (sbyte*) *targetField;
				if (oldValue != null && (IntPtr) oldValue != *(int*)empty_string) {
					delete(oldValue);
				}
				uint newValue = (uint) (*sourceField);
				if (newValue != 0u && (int) newValue != *(int*) empty_string) {
					*targetField = (int) string_dup(newValue);
				} else {
					*targetField = (int) newValue;
				}
			}
		}

		{
			int* sourceField = (int*) ((byte*) source + 16);
			int* targetField = (int*) ((byte*) @_ptr + 16);
			if ((IntPtr) sourceField != (IntPtr) targetField) {
				sbyte* oldValue = (sbyte*) *targetField;
				if (oldValue != null && (IntPtr) oldValue != *(int*)empty_string) {
					delete(oldValue);
				}
				uint newValue = (uint) (*sourceField);
				if (newValue != 0u && (int) newValue != *(int*) empty_string) {
					*targetField = (int) string_dup(newValue);
				} else {
					*targetField = (int) newValue;
				}
			}
		}

		{
			int* sourceField = (int*) ((byte*) source + 20);
			int* targetField = (int*) ((byte*) @_ptr + 20);
			if ((IntPtr) sourceField != (IntPtr) targetField) {
				sbyte* oldValue = (sbyte*) *targetField;
				if (oldValue != null && (IntPtr) oldValue != *(int*)empty_string) {
					delete(oldValue);
				}
				uint newValue = (uint) (*sourceField);
				if (newValue != 0u && (int) newValue != *(int*) empty_string) {
					*targetField = (int) string_dup(newValue);
				} else {
					*targetField = (int) newValue;
				}
			}
		}

		// Target comes first and source second, the same argument order used for fdk at offset 44.
		fmv((gz*) ((byte*) @_ptr + 24), (gz*) ((byte*) source + 24));

		{
			// The reference at offset 40 is assigned in the same way as
			// AssignObjectReference(gx*): the old value goes to release, the new one goes to _duplicate, and
			// then the new one is copied in.
			gx* sourceReference = (gx*) ((byte*) source + 40);
			gx* targetReference = (gx*) ((byte*) @_ptr + 40);
			if ((IntPtr) sourceReference != (IntPtr) targetReference) {
				release(*(int*) targetReference);
				_duplicate(*(int*) sourceReference);
				*(int*) targetReference = *(int*) sourceReference;
			}
		}

		// After the last block is assigned, _ptr itself is returned, so the result can be used in
		// the same expression as the assignment.
		fdk((gc*) ((byte*) @_ptr + 44), (gc*) ((byte*) source + 44));
		return @_ptr;
	}

	/// <summary>
	/// Returns null for zero elements. Otherwise it requests two bytes per char, so 5 elements ask
	/// new_array for 10 bytes.
	/// </summary>
	internal static unsafe char* AllocateWideString(uint nelems)
	{
		char* buf = null;

		if (nelems > 0) {
			uint t;

			// Counts above int.MaxValue would lose their top bit when doubled, so the request
			// saturates at uint.MaxValue. For example, 0x80000000 elements would otherwise ask for
			// 0 bytes.
			if (nelems <= int.MaxValue)
				t = nelems << 1;
			else
				t = uint.MaxValue;

			buf = (char*) new_array(t);
		}

		return buf;
	}

	/// <summary>
	/// Sets the length at offset 4 and grows the buffer through dju when it is needed. Offset 0
	/// holds the maximum, offset 9 a bounded flag, and offset 12 the buffer. With a maximum of 4, a
	/// call with len 6 calls dju with 6, and 0 is never passed to dju.
	/// </summary>
	internal static unsafe void SetSequenceLength(ec* @_ptr, uint len)
	{
		// When the bounded flag is set, a length above the maximum reaches
		// _CORBA_bound_check_error. This check runs before any allocation is tried.
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			// A buffer is requested when none exists yet or when len exceeds the maximum. A length
			// that fits an existing buffer only updates offset 4.
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				// The larger of len and the maximum is used, so a maximum of 10 with no buffer and
				// len 3 passes 10, and the full capacity is allocated.
				uint _max = (len > max)? len : max;

				// The length is stored only after dju returns, including when len is 0, which sets
				// it to 0 without touching the buffer.
				dju((du*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	/// <summary>
	/// A null pointer is ignored. Any other pointer goes to fxm with 3, and each Delete wrapper in
	/// this group passes 3 to its own routine in the same way.
	/// </summary>
	internal static unsafe void DeleteTaggedProfile(IOP.TaggedProfile* p)
	{
		if (p == null)
			return;

		fxm(p, 3);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with djv doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(ed* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				djv((dv*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	/// <summary>
	/// Null is ignored. Otherwise the pointer is passed to fxn with 3.
	/// </summary>
	internal static unsafe void DeleteTaggedComponent(IOP.TaggedComponent* p)
	{
		if (p == null)
			return;

		fxn(p, 3);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with djw doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(ee* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				djw((dw*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteServiceContext(IOP.ServiceContext* p)
	{
		if (p == null)
			return;

		fxo(p, 3);
	}

	/// <summary>
	/// Deletes the buffer at offset 12 only when the byte at offset 8 is nonzero and the buffer is
	/// nonzero. Offset 12 is cleared in every case, so a buffer not marked for deletion is dropped
	/// but not freed.
	/// </summary>
	internal static unsafe void ReleaseSequenceBuffer(eg* @_ptr)
	{
		if (*((byte*)@_ptr + 8) != 0) {
			// The buffer is read as a 32-bit value, which matches the 4-byte pointer slots used
			// throughout this code.
			uint buffer = (uint) (*(int*)((byte*)@_ptr + 12));
			if (buffer != 0u)
				delete_array((void*) buffer);
		}
		*(int*)((byte*)@_ptr + 12) = 0;
	}

	/// <summary>
	/// The self-assignment check keeps one slot's reference from going to both calls. The old
	/// target reference is handed to release, then the source reference to _duplicate, and only then is it
	/// copied in. The other AssignObjectReference overloads follow the same order.
	/// </summary>
	internal static unsafe mg* AssignObjectReference(mg* p, mg* sobj)
	{
		if ((IntPtr) sobj!=(IntPtr) p) {
			release(*(int*) p);
			_duplicate(*(int*) sobj);
			*(int*) p = *(int*) sobj;
		}
		return p;
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with dka doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(ej* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dka((eb*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteStructMember(CORBA.StructMember* p)
	{
		if (p == null)
			return;

		fxp(p, 3);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with dkb doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(el* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dkb((ed*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteUnionMember(CORBA.UnionMember* p)
	{
		if (p == null)
			return;

		fxq(p, 3);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with dkc doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(en* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dkc((ef*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteValueMember(CORBA.ValueMember* p)
	{
		if (p == null)
			return;

		fxr(p, 3);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with dkd doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(ep* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dkd((eh*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteAny(CORBA.Any* p)
	{
		if (p == null)
			return;

		fxs(p, 3);
	}

	/// <summary>
	/// Follows the same steps as ReleaseSequenceBuffer(eg*). The overloads for et, ev, ey, fa, fc
	/// and fe below repeat them.
	/// </summary>
	internal static unsafe void ReleaseSequenceBuffer(er* @_ptr)
	{
		if (*((byte*)@_ptr + 8) != 0) {
			uint buffer = (uint) (*(int*)((byte*)@_ptr + 12));
			if (buffer != 0u)
				delete_array((void*) buffer);
		}
		*(int*)((byte*)@_ptr + 12) = 0;
	}

	internal static unsafe void ReleaseSequenceBuffer(et* @_ptr)
	{
		if (*((byte*)@_ptr + 8) != 0) {
			uint buffer = (uint) (*(int*)((byte*)@_ptr + 12));
			if (buffer != 0u)
				delete_array((void*) buffer);
		}
		*(int*)((byte*)@_ptr + 12) = 0;
	}

	internal static unsafe void ReleaseSequenceBuffer(ev* @_ptr)
	{
		if (*((byte*)@_ptr + 8) != 0) {
			uint buffer = (uint) (*(int*)((byte*)@_ptr + 12));
			if (buffer != 0u)
				delete_array((void*) buffer);
		}
		*(int*)((byte*)@_ptr + 12) = 0;
	}

	internal static unsafe void ReleaseSequenceBuffer(ey* @_ptr)
	{
		if (*((byte*)@_ptr + 8) != 0) {
			uint buffer = (uint) (*(int*)((byte*)@_ptr + 12));
			if (buffer != 0u)
				delete_array((void*) buffer);
		}
		*(int*)((byte*)@_ptr + 12) = 0;
	}

	internal static unsafe void ReleaseSequenceBuffer(fa* @_ptr)
	{
		if (*((byte*)@_ptr + 8) != 0) {
			uint buffer = (uint) (*(int*)((byte*)@_ptr + 12));
			if (buffer != 0u)
				delete_array((void*) buffer);
		}
		*(int*)((byte*)@_ptr + 12) = 0;
	}

	internal static unsafe void ReleaseSequenceBuffer(fc* @_ptr)
	{
		if (*((byte*)@_ptr + 8) != 0) {
			uint buffer = (uint) (*(int*)((byte*)@_ptr + 12));
			if (buffer != 0u)
				delete_array((void*) buffer);
		}
		*(int*)((byte*)@_ptr + 12) = 0;
	}

	/// <summary>
	/// Gives an empty sequence: maximum, length and buffer are 0, the offset 8 byte is 1 and the
	/// offset 9 byte is 0. With offset 8 set, ReleaseSequenceBuffer(fc*) will delete any buffer
	/// later placed at offset 12.
	/// </summary>
	internal static unsafe fc* InitializeSequence(fc* @_ptr)
	{
		*(int*)@_ptr = 0;
		*(int*)((byte*)@_ptr + 4) = 0;
		*(sbyte*)((byte*)@_ptr + 8) = 1;
		*(sbyte*)((byte*)@_ptr + 9) = 0;
		*(int*)((byte*)@_ptr + 12) = 0;

		return @_ptr;
	}

	internal static unsafe void ReleaseSequenceBuffer(fe* @_ptr)
	{
		if (*((byte*)@_ptr + 8) != 0) {
			uint buffer = (uint) (*(int*)((byte*)@_ptr + 12));
			if (buffer != 0u)
				delete_array((void*) buffer);
		}
		*(int*)((byte*)@_ptr + 12) = 0;
	}

	/// <summary>
	/// Frees a buffer from the layout AllocatePortServiceBuffer builds. The element pointer has the
	/// marker 8 bytes before it and the element count 4 bytes before it.
	/// </summary>
	internal static unsafe void FreePoaBuffer(PortableServer.POA** buffer)
	{
		if (buffer==null) return;

		// The header is found by stepping back from the pointer the caller holds, so only pointers
		// returned by the matching allocator work here.
		int* header = (int*) ((byte*)buffer - 8);

		// When the marker does not match, _CORBA_bad_param_freebuf is called and the function
		// returns. No element is released and nothing is deleted.
		if (*header != 1397837642) {
			_CORBA_bad_param_freebuf();
			return;
		}

		// The count comes from the header rather than from the caller, so every stored slot,
		// including ones still holding _nil(), is visited.
		uint len = (uint) header[1];
		for (uint i=0; i<len; i++) {
			int element = *(int*) ((byte*)buffer + i*4u);
			// An element is passed to release only when is_nil returns false for it.
			if (!is_nil(element))
				release(element);
		}

		*header = 0;
		// The header address, not buffer, is passed to delete_array, because it is the start of
		// the block new_array returned. The marker is zeroed just before this call.
		delete_array(header);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with dkt doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(fk* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dkt((fd*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteNameValuePair(DynamicAny.NameValuePair* p)
	{
		if (p == null)
			return;

		fxt(p, 3);
	}

	internal static unsafe void SetSequenceLength(fm* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dku((ff*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteNameDynAnyPair(DynamicAny.NameDynAnyPair* p)
	{
		if (p == null)
			return;

		fxu(p, 3);
	}

	/// <summary>
	/// Follows the same steps as FreePoaBuffer, for DynAny elements.
	/// </summary>
	internal static unsafe void FreeDynAnyBuffer(DynamicAny.DynAny** buffer)
	{
		if (buffer==null) return;

		int* header = (int*) ((byte*)buffer - 8);

		if (*header != 1397837642) {
			_CORBA_bad_param_freebuf();
			return;
		}

		uint len = (uint) header[1];
		for (uint i=0; i<len; i++) {
			int element = *(int*) ((byte*)buffer + i*4u);
			if (!is_nil(element))
				release(element);
		}

		*header = 0;
		delete_array(header);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with dkw doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(fs* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dkw((fk*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteNameComponent(CosNaming.NameComponent* p)
	{
		if (p == null)
			return;

		fxv(p, 3);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with dkx doing the growing.
	/// </summary>
	internal static unsafe void SetSequenceLength(fu* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dkx((fm*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteBinding(CosNaming.Binding* p)
	{
		if (p == null)
			return;

		fxw(p, 3);
	}

	/// <summary>
	/// Follows the same steps as FreePoaBuffer, and so does FreeOrganizationBuffer below.
	/// </summary>
	internal static unsafe void FreeSdoBuffer(SDOPackage._objref_SDO** buffer)
	{
		if (buffer==null) return;

		int* header = (int*) ((byte*)buffer - 8);

		if (*header != 1397837642) {
			_CORBA_bad_param_freebuf();
			return;
		}

		uint len = (uint) header[1];
		for (uint i=0; i<len; i++) {
			int element = *(int*) ((byte*)buffer + i*4u);
			if (!is_nil(element))
				release(element);
		}

		*header = 0;
		delete_array(header);
	}

	internal static unsafe void FreeOrganizationBuffer(SDOPackage._objref_Organization** buffer)
	{
		if (buffer==null) return;

		int* header = (int*) ((byte*)buffer - 8);

		if (*header != 1397837642) {
			_CORBA_bad_param_freebuf();
			return;
		}

		uint len = (uint) header[1];
		for (uint i=0; i<len; i++) {
			int element = *(int*) ((byte*)buffer + i*4u);
			if (!is_nil(element))
				release(element);
		}

		*header = 0;
		delete_array(header);
	}

	/// <summary>
	/// Follows the same steps as SetSequenceLength(ec*), with dla doing the growing. The overloads
	/// below use dlb, dld, dle, dlg, dlj, dll, dln and dlo.
	/// </summary>
	internal static unsafe void SetSequenceLength(gd* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dla((fw*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteNameValue(SDOPackage.NameValue* p)
	{
		if (p == null)
			return;

		fxx(p, 3);
	}

	internal static unsafe void SetSequenceLength(gf* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dlb((fy*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteParameter(SDOPackage.Parameter* p)
	{
		if (p == null)
			return;

		fxy(p, 3);
	}

	internal static unsafe mh* AssignObjectReference(mh* p, mh* sobj)
	{
		if ((IntPtr) sobj!=(IntPtr) p) {
			release(*(int*) p);
			_duplicate(*(int*) sobj);
			*(int*) p = *(int*) sobj;
		}
		return p;
	}

	internal static unsafe void SetSequenceLength(gh* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dld((ga*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteServiceProfile(SDOPackage.ServiceProfile* p)
	{
		if (p == null)
			return;

		fxz(p, 3);
	}

	internal static unsafe void SetSequenceLength(gj* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dle((gc*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteConfigurationSet(SDOPackage.ConfigurationSet* p)
	{
		if (p == null)
			return;

		fya(p, 3);
	}

	/// <summary>
	/// Follows the same steps as FreePoaBuffer, for execution-context elements.
	/// </summary>
	internal static unsafe void FreeExecutionContextBuffer(RTC._objref_ExecutionContext** buffer)
	{
		if (buffer==null) return;

		int* header = (int*) ((byte*)buffer - 8);

		if (*header != 1397837642) {
			_CORBA_bad_param_freebuf();
			return;
		}

		uint len = (uint) header[1];
		for (uint i=0; i<len; i++) {
			int element = *(int*) ((byte*)buffer + i*4u);
			if (!is_nil(element))
				release(element);
		}

		*header = 0;
		delete_array(header);
	}

	internal static unsafe void SetSequenceLength(go* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dlg((gh*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeletePortInterfaceProfile(RTC.PortInterfaceProfile* p)
	{
		if (p == null)
			return;

		fyb(p, 3);
	}

	/// <summary>
	/// Builds the layout the Free buffer functions expect: marker, count, then one 4-byte slot per
	/// element. For 3 elements it asks new_array for 20 bytes.
	/// </summary>
	internal static unsafe RTC._objref_PortService** AllocatePortServiceBuffer(uint nelems)
	{
		// Zero elements gives null, which the matching Free function accepts and does nothing
		// with.
		if (nelems==0) return null;

		// two header words precede the elements
		uint nWords = nelems + 2;
		uint tmp;
		// 1073741823 is the largest word count whose 4-byte total fits in uint, so larger counts
		// saturate at uint.MaxValue instead of wrapping.
		if (nWords <= 1073741823)
			tmp = nWords << 2;
		else
			tmp = uint.MaxValue;
		int* buf = (int*) new_array(tmp);

		// Element slots start at word 2, after the header, and each begins as _nil(). This lets
		// the Free function skip slots that were never filled.
		for (uint i=2; i<nWords; i++) {
			buf[i] = _nil();
		}

		buf[0] = 1397837642;
		buf[1] = (int) nelems;

		// The caller receives the address just past the header, and FreePortServiceBuffer steps
		// back 8 bytes to find the header again.
		return (RTC._objref_PortService**) ((byte*)buf + 8);
	}

	/// <summary>
	/// Follows the same steps as FreePoaBuffer, and so does FreeRTObjectBuffer below.
	/// </summary>
	internal static unsafe void FreePortServiceBuffer(RTC._objref_PortService** buffer)
	{
		if (buffer==null) return;

		int* header = (int*) ((byte*)buffer - 8);

		if (*header != 1397837642) {
			_CORBA_bad_param_freebuf();
			return;
		}

		uint len = (uint) header[1];
		for (uint i=0; i<len; i++) {
			int element = *(int*) ((byte*)buffer + i*4u);
			if (!is_nil(element))
				release(element);
		}

		*header = 0;
		delete_array(header);
	}

	internal static unsafe void FreeRTObjectBuffer(RTC._objref_RTObject** buffer)
	{
		if (buffer==null) return;

		int* header = (int*) ((byte*)buffer - 8);

		if (*header != 1397837642) {
			_CORBA_bad_param_freebuf();
			return;
		}

		uint len = (uint) header[1];
		for (uint i=0; i<len; i++) {
			int element = *(int*) ((byte*)buffer + i*4u);
			if (!is_nil(element))
				release(element);
		}

		*header = 0;
		delete_array(header);
	}

	internal static unsafe void SetSequenceLength(gv* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dlj((gp*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteConnectorProfile(RTC.ConnectorProfile* p)
	{
		if (p == null)
			return;

		fyc(p, 3);
	}

	/// <summary>
	/// The gx overload is the one AssignComponentProfile's steps match, at offset 40.
	/// </summary>
	internal static unsafe gw* AssignObjectReference(gw* p, gw* sobj)
	{
		if ((IntPtr) sobj!=(IntPtr) p) {
			release(*(int*) p);
			_duplicate(*(int*) sobj);
			*(int*) p = *(int*) sobj;
		}
		return p;
	}

	internal static unsafe gx* AssignObjectReference(gx* p, gx* sobj)
	{
		if ((IntPtr) sobj!=(IntPtr) p) {
			release(*(int*) p);
			_duplicate(*(int*) sobj);
			*(int*) p = *(int*) sobj;
		}
		return p;
	}

	internal static unsafe void SetSequenceLength(gz* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dlk((gt*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeletePortProfile(RTC.PortProfile* p)
	{
		if (p == null)
			return;

		fyd(p, 3);
	}

	internal static unsafe void SetSequenceLength(hb* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dll((gv*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteExecutionContextProfile(RTC.ExecutionContextProfile* p)
	{
		if (p == null)
			return;

		fye(p, 3);
	}

	internal static unsafe mi* AssignObjectReference(mi* p, mi* sobj)
	{
		if ((IntPtr) sobj!=(IntPtr) p) {
			release(*(int*) p);
			_duplicate(*(int*) sobj);
			*(int*) p = *(int*) sobj;
		}
		return p;
	}

	internal static unsafe void SetSequenceLength(hd* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dln((gx*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteFsmBehaviorProfile(RTC.FsmBehaviorProfile* p)
	{
		if (p == null)
			return;

		fyf(p, 3);
	}

	internal static unsafe void SetSequenceLength(hf* @_ptr, uint len)
	{
		if (*(bool*)((byte*)@_ptr + 9) != false) {
			if (len > *(uint*)@_ptr)
				_CORBA_bound_check_error();
		}

		if (len > 0) {
			if (*(void**)((byte*)@_ptr + 12) == null ||
				len > *(uint*)@_ptr) {
				uint max = *(uint*)@_ptr;
				uint _max = (len > max)? len : max;

				dlo((gz*)@_ptr, _max);
			}
		}
		*(uint*)((byte*)@_ptr + 4) = len;
	}

	internal static unsafe void DeleteComponentProfile(RTC.ComponentProfile* p)
	{
		if (p == null)
			return;

		fyg(p, 3);
	}

	/// <summary>
	/// Follows the same steps as FreePoaBuffer, for execution-context service elements.
	/// </summary>
	internal static unsafe void FreeExecutionContextServiceBuffer(RTC._objref_ExecutionContextService** buffer)
	{
		if (buffer==null) return;

		int* header = (int*) ((byte*)buffer - 8);

		if (*header != 1397837642) {
			_CORBA_bad_param_freebuf();
			return;
		}

		uint len = (uint) header[1];
		for (uint i=0; i<len; i++) {
			int element = *(int*) ((byte*)buffer + i*4u);
			if (!is_nil(element))
				release(element);
		}

		*header = 0;
		delete_array(header);
	}

	/// <summary>
	/// Returns true when _Ptr points inside the string's current characters, meaning from the first
	/// character up to but not including first plus the size held at offset 16.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringContainsPointer(std.basic_string* @_ptr, sbyte* _Ptr)
	{
		if (_Ptr != null) {
			uint capacity = *(uint*)((byte*)@_ptr + 20);
			// A capacity of 16 or more at offset 20 means offset 0 holds a pointer to the
			// characters. Below 16, the characters are stored in the object itself.
			sbyte* v = (capacity >= 16u)?
			(sbyte*) *(int*)@_ptr : (sbyte*)@_ptr;
			if (_Ptr >= v) {
				v = (capacity >= 16u)?
				(sbyte*) *(int*)@_ptr : (sbyte*)@_ptr;
				// As a worked case, with characters at 0x1000 and size 5, pointer 0x1004 returns
				// true and 0x1005 falls to false. The sum is compared as uint.
				if ((uint)(*(int*)((byte*)@_ptr + 16) + (int)v) > (uint)_Ptr) {
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// The allocator holds no state, so constructing one just returns the pointer it was given.
	/// </summary>
	internal static unsafe std.la* ConstructCharAllocator(std.la* @_ptr)
	{
		return @_ptr;
	}

	internal static unsafe std.la* ConstructCharAllocator(std.la* @_ptr, std.ky* _Right)
	{
		return @_ptr;
	}

	/// <summary>
	/// The count is not used. The pointer alone is passed to delete.
	/// </summary>
	internal static unsafe void DeallocateChars(std.la* @_ptr, sbyte* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe std.ky* CopyAllocator(std.ky* @_ptr, std.ky* _Al)
	{
		return @_ptr;
	}

	/// <summary>
	/// Only offsets 16 and 20 are zeroed, and every other byte of the object is left as it was.
	/// </summary>
	internal static unsafe std.ld* InitializeStringValue(std.ld* @_ptr)
	{
		*(int*) ((byte*) @_ptr + 16) = 0;
		*(int*) ((byte*) @_ptr + 20) = 0;
		return @_ptr;
	}

	/// <summary>
	/// The free element slots past the last element (capacity end at offset 8 less end at 4), which
	/// VectorReserve (_Reserve) compares with the count it needs; VectorElementCount gives the element count.
	/// </summary>
	internal static unsafe uint VectorUnusedCapacity(std.bx* @_ptr)
	{
		return (uint) ((*(int*)((byte*)@_ptr + 8)
			- *(int*)((byte*)@_ptr + 4))/24);
	}

	/// <summary>
	/// 178956970 is the largest count whose size at 24 bytes per element fits in uint, since
	/// 178956970 × 24 = 4294967280.
	/// </summary>
	internal static unsafe uint VectorMaxSize(std.bx* @_ptr)
	{
		return (178956970u);
	}

	internal static unsafe uint CalculateGrowth(std.bx* @_ptr, uint _Count)
	{
		uint _Capacity;
		{
		// Capacity here is measured from the start at offset 0 to the capacity end at offset 8, in
		// 24-byte elements.
		uint _Oldcapacity = (uint)((*(int*)((byte*)@_ptr + 8) - *(int*)@_ptr) / 24);
		// The capacity grows by half the old capacity: a capacity of 10 gives 15, and a request for
		// 20 then returns 20.
		uint _Grow = _Oldcapacity >> 1;
		// When growing by half would pass the maximum, the capacity becomes 0 and the requested
		// count wins. For example, an old capacity of 150000000 adds 75000000, the sum exceeds
		// 178956970, and _Count is returned.
		_Capacity = (178956970u - _Grow < _Oldcapacity
			? 0 : _Oldcapacity + _Grow);
		return (_Capacity < _Count? _Count : _Capacity);
		}
	}

	/// <summary>
	/// The third argument is not used. The pointer alone is passed to delete.
	/// </summary>
	internal static unsafe void DeallocateElements(std.lp* @_ptr, std.basic_string* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe std.lr* ConstructElementAllocator(std.lr* @_ptr)
	{
		return @_ptr;
	}

	internal static unsafe std.lr* ConstructElementAllocator(std.lr* @_ptr, std.lp* _Right)
	{
		return @_ptr;
	}

	internal static unsafe std.basic_string* AllocateElements(std.lr* @_ptr, uint _Count)
	{
		void* _Ptr = null;
		// A count of 0 skips @new and returns null.
		if (_Count != 0) {
			// Counts above the maximum call _Xbad_alloc and return null, because multiplying them by 24
			// would wrap.
			if (178956970u < _Count) {
				_Xbad_alloc();
				return null;
			}
			// Each element takes 24 bytes, so 5 elements ask @new for 120 bytes.
			_Ptr = @new(_Count*24u);
			// A failed allocation is handled the same way: _Xbad_alloc is called and null is returned.
			if (_Ptr == null) {
				_Xbad_alloc();
				return null;
			}
		}
		return (std.basic_string*) _Ptr;
	}

	/// <summary>
	/// The allocator has no state to copy, so _ptr is returned unchanged.
	/// </summary>
	internal static unsafe std.lp* CopyElementAllocator(std.lp* @_ptr, std.lp* _Al)
	{
		return @_ptr;
	}
}

#pragma warning restore 1591

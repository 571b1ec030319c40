/*
 * Builds, copies and tears down 16-byte sequence records and the one-pointer wrappers that hold
 * them, working on raw memory by byte offset. Plain copy and assign routines pass the work to a
 * per-type routine in Module1. The `_var` forms allocate a fresh 16-byte record, fill it with that
 * same routine from the record the source points to, and store the new address. The `_out` forms
 * copy only the pointer slot. Construct zeroes a record and sets its byte at offset 8, SetLength
 * grows the buffer before recording the new length, and Destroy frees the buffer at offset 12 only
 * when that byte is nonzero. A record must have been through Construct or a copy before SetLength
 * or Destroy reads its fields.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
	[SpecialName]
	internal static unsafe RTC.PoseFeatureList_var* CopyConstruct(RTC.PoseFeatureList_var* target, RTC.PoseFeatureList_var* source)
	{
		if (*(int*)source != 0)
		{
			// 16 bytes matches the layout the Construct routines write: ints at offsets 0, 4 and
			// 12, and bytes at 8 and 9.
			RTC.PoseFeatureList* copy = (RTC.PoseFeatureList*)Module1.@new(16U);
			RTC.PoseFeatureList* result = null;
			// done turns true only after the copy call returns. If fpg throws, the finally block
			// sees false and frees the block, the exception leaves, and the target is never
			// written.
			bool done = false;
			try
			{
				// If @new yields null the copy is skipped and result stays null, so the target
				// gets 0, the same state as copying an empty wrapper.
				if (copy != null)
				{
					Module1.fpg((jr*)copy, (jr*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	/// <summary>
	/// Copies only the 4-byte pointer slot. Both wrappers then hold the same address, and nothing
	/// is allocated or duplicated.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.PoseFeatureList_out* CopyConstruct(RTC.PoseFeatureList_out* target, RTC.PoseFeatureList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Here the target is the record itself, not a wrapper, so fpi fills the target's existing
	/// storage in place from the source record.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.LineFeatureList* CopyConstruct(RTC.LineFeatureList* target, RTC.LineFeatureList* source)
	{
		Module1.fpi((jt*)target, (jt*)source);
		return target;
	}

	/// <summary>
	/// Same allocate, fill and store sequence as the PoseFeatureList wrapper, with fpi as the
	/// filling routine. A zero source slot yields a zero target slot.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.LineFeatureList_var* CopyConstruct(RTC.LineFeatureList_var* target, RTC.LineFeatureList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.LineFeatureList* copy = (RTC.LineFeatureList*)Module1.@new(16U);
			RTC.LineFeatureList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fpi((jt*)copy, (jt*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.LineFeatureList_out* CopyConstruct(RTC.LineFeatureList_out* target, RTC.LineFeatureList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Fills the existing target record in place through fpk.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.MulticameraImageList* CopyConstruct(RTC.MulticameraImageList* target, RTC.MulticameraImageList* source)
	{
		Module1.fpk((jv*)target, (jv*)source);
		return target;
	}

	/// <summary>
	/// Same pattern with fpk. If fpk throws, the finally block releases the new 16-byte block
	/// before the exception leaves.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.MulticameraImageList_var* CopyConstruct(RTC.MulticameraImageList_var* target, RTC.MulticameraImageList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.MulticameraImageList* copy = (RTC.MulticameraImageList*)Module1.@new(16U);
			RTC.MulticameraImageList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fpk((jv*)copy, (jv*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.MulticameraImageList_out* CopyConstruct(RTC.MulticameraImageList_out* target, RTC.MulticameraImageList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Fills the target record in place through fpm.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.MulticameraInfoList* CopyConstruct(RTC.MulticameraInfoList* target, RTC.MulticameraInfoList* source)
	{
		Module1.fpm((jx*)target, (jx*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fpm: allocate 16 bytes, fill them from the pointed-to record, store the
	/// address, or store 0 for an empty source.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.MulticameraInfoList_var* CopyConstruct(RTC.MulticameraInfoList_var* target, RTC.MulticameraInfoList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.MulticameraInfoList* copy = (RTC.MulticameraInfoList*)Module1.@new(16U);
			RTC.MulticameraInfoList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fpm((jx*)copy, (jx*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.MulticameraInfoList_out* CopyConstruct(RTC.MulticameraInfoList_out* target, RTC.MulticameraInfoList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Fills the target record in place through fpo.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.MulticameraGeometryList* CopyConstruct(RTC.MulticameraGeometryList* target, RTC.MulticameraGeometryList* source)
	{
		Module1.fpo((jz*)target, (jz*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fpo, with the same cleanup of the new block if the copy throws.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.MulticameraGeometryList_var* CopyConstruct(RTC.MulticameraGeometryList_var* target, RTC.MulticameraGeometryList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.MulticameraGeometryList* copy = (RTC.MulticameraGeometryList*)Module1.@new(16U);
			RTC.MulticameraGeometryList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fpo((jz*)copy, (jz*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.MulticameraGeometryList_out* CopyConstruct(RTC.MulticameraGeometryList_out* target, RTC.MulticameraGeometryList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Fills the target record in place through fpq.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.Waypoint2DList* CopyConstruct(RTC.Waypoint2DList* target, RTC.Waypoint2DList* source)
	{
		Module1.fpq((kb*)target, (kb*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.Waypoint2DList_var* CopyConstruct(RTC.Waypoint2DList_var* target, RTC.Waypoint2DList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.Waypoint2DList* copy = (RTC.Waypoint2DList*)Module1.@new(16U);
			RTC.Waypoint2DList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fpq((kb*)copy, (kb*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.Waypoint2DList_out* CopyConstruct(RTC.Waypoint2DList_out* target, RTC.Waypoint2DList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Fills the target record in place through fps.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.Waypoint3DList* CopyConstruct(RTC.Waypoint3DList* target, RTC.Waypoint3DList* source)
	{
		Module1.fps((kd*)target, (kd*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fps. The new block becomes the target's only after fps returns.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.Waypoint3DList_var* CopyConstruct(RTC.Waypoint3DList_var* target, RTC.Waypoint3DList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.Waypoint3DList* copy = (RTC.Waypoint3DList*)Module1.@new(16U);
			RTC.Waypoint3DList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fps((kd*)copy, (kd*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.Waypoint3DList_out* CopyConstruct(RTC.Waypoint3DList_out* target, RTC.Waypoint3DList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Fills the target record in place through fpu.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.PointCloudPointList* CopyConstruct(RTC.PointCloudPointList* target, RTC.PointCloudPointList* source)
	{
		Module1.fpu((kf*)target, (kf*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fpu, following the same zero-means-empty rule as the other wrappers.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.PointCloudPointList_var* CopyConstruct(RTC.PointCloudPointList_var* target, RTC.PointCloudPointList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.PointCloudPointList* copy = (RTC.PointCloudPointList*)Module1.@new(16U);
			RTC.PointCloudPointList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fpu((kf*)copy, (kf*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.PointCloudPointList_out* CopyConstruct(RTC.PointCloudPointList_out* target, RTC.PointCloudPointList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Uses fpo, the same routine as MulticameraGeometryList, so both list types are copied by
	/// identical code and must share the layout that call expects.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.ElementGeometryList* CopyConstruct(RTC.ElementGeometryList* target, RTC.ElementGeometryList* source)
	{
		Module1.fpo((jz*)target, (jz*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fpo, matching the MulticameraGeometryList wrapper step for step.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.ElementGeometryList_var* CopyConstruct(RTC.ElementGeometryList_var* target, RTC.ElementGeometryList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.ElementGeometryList* copy = (RTC.ElementGeometryList*)Module1.@new(16U);
			RTC.ElementGeometryList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fpo((jz*)copy, (jz*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.ElementGeometryList_out* CopyConstruct(RTC.ElementGeometryList_out* target, RTC.ElementGeometryList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Fills the target record in place through fsr. IntensityList and fd below use the same call.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.RangeList* CopyConstruct(RTC.RangeList* target, RTC.RangeList* source)
	{
		Module1.fsr((fe*)target, (fe*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fsr: a zero slot stays zero, otherwise a fresh 16-byte copy is stored.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.RangeList_var* CopyConstruct(RTC.RangeList_var* target, RTC.RangeList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.RangeList* copy = (RTC.RangeList*)Module1.@new(16U);
			RTC.RangeList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fsr((fe*)copy, (fe*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.RangeList_out* CopyConstruct(RTC.RangeList_out* target, RTC.RangeList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Shares fsr with RangeList, so the two records are copied by the same code.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.IntensityList* CopyConstruct(RTC.IntensityList* target, RTC.IntensityList* source)
	{
		Module1.fsr((fe*)target, (fe*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fsr, identical to the RangeList wrapper apart from the types.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.IntensityList_var* CopyConstruct(RTC.IntensityList_var* target, RTC.IntensityList_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.IntensityList* copy = (RTC.IntensityList*)Module1.@new(16U);
			RTC.IntensityList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fsr((fe*)copy, (fe*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.IntensityList_out* CopyConstruct(RTC.IntensityList_out* target, RTC.IntensityList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Copies through OctetSeqCopy, the routine whose records SetLength(dz*) and Destroy(dz*) below
	/// manage.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.RFIDTagData* CopyConstruct(RTC.RFIDTagData* target, RTC.RFIDTagData* source)
	{
		Module1.OctetSeqCopy((dz*)target, (dz*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through OctetSeqCopy. The source slot is read as the address of the record to
	/// copy.
	/// </summary>
	[SpecialName]
	internal static unsafe RTC.RFIDTagData_var* CopyConstruct(RTC.RFIDTagData_var* target, RTC.RFIDTagData_var* source)
	{
		if (*(int*)source != 0)
		{
			RTC.RFIDTagData* copy = (RTC.RFIDTagData*)Module1.@new(16U);
			RTC.RFIDTagData* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.OctetSeqCopy((dz*)copy, (dz*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe RTC.RFIDTagData_out* CopyConstruct(RTC.RFIDTagData_out* target, RTC.RFIDTagData_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Produces an empty record: ints at offsets 0 and 4 become 0, the byte at 8 becomes 1, the
	/// byte at 9 becomes 0, and the slot at 12 becomes 0. In the SetLength routines below, offset 0
	/// is read as the maximum, offset 4 as the length, the byte at 9 as the switch for the bound
	/// check, and offset 12 as the buffer. Destroy reads the byte at 8 to decide whether to free
	/// that buffer.
	/// </summary>
	internal static unsafe StringSeq* Construct(StringSeq* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*((sbyte*)sequence + 8) = 1;
		*((sbyte*)sequence + 9) = 0;
		*(int*)((byte*)sequence + 12) = 0;
		return sequence;
	}

	/// <summary>
	/// Both records go to StringSeqCopy as the shared string-sequence type. StringList below goes
	/// through the same call.
	/// </summary>
	[SpecialName]
	internal static unsafe StringSeq* CopyConstruct(StringSeq* target, StringSeq* source)
	{
		Module1.StringSeqCopy((_CORBA_Sequence_String*)target, (_CORBA_Sequence_String*)source);
		return target;
	}

	/// <summary>
	/// Unlike CopyConstruct, the target is already a live record, so StringSeqAssign overwrites it
	/// rather than filling fresh storage.
	/// </summary>
	internal static unsafe StringSeq* Assign(StringSeq* target, StringSeq* source)
	{
		Module1.StringSeqAssign((_CORBA_Sequence_String*)target, (_CORBA_Sequence_String*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through StringSeqCopy. The new record is stored in the target only after the
	/// copy returns.
	/// </summary>
	[SpecialName]
	internal static unsafe StringSeq_var* CopyConstruct(StringSeq_var* target, StringSeq_var* source)
	{
		if (*(int*)source != 0)
		{
			StringSeq* copy = (StringSeq*)Module1.@new(16U);
			StringSeq* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.StringSeqCopy((_CORBA_Sequence_String*)copy, (_CORBA_Sequence_String*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	/// <summary>
	/// Frees the buffer only when the byte at offset 8 is nonzero and the slot at 12 is non-null.
	/// The slot is zeroed in every case, so a second Destroy on the same record finds 0 and frees
	/// nothing.
	/// </summary>
	internal static unsafe void Destroy(StringSeq* sequence)
	{
		// With the byte at 8 zero, the buffer is left alone but the slot is still cleared, so the
		// record stops referring to it.
		if (*((byte*)sequence + 8) != 0)
		{
			uint buffer = *(uint*)((byte*)sequence + 12);
			if (buffer != 0U)
			{
				Module1.StringSeqFreebuf(buffer);
			}
		}
		*(int*)((byte*)sequence + 12) = 0;
	}

	[SpecialName]
	internal static unsafe StringSeq_out* CopyConstruct(StringSeq_out* target, StringSeq_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[SpecialName]
	internal static unsafe StringList* CopyConstruct(StringList* target, StringList* source)
	{
		Module1.StringSeqCopy((_CORBA_Sequence_String*)target, (_CORBA_Sequence_String*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe StringList_var* CopyConstruct(StringList_var* target, StringList_var* source)
	{
		if (*(int*)source != 0)
		{
			StringList* copy = (StringList*)Module1.@new(16U);
			StringList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.StringSeqCopy((_CORBA_Sequence_String*)copy, (_CORBA_Sequence_String*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe StringList_out* CopyConstruct(StringList_out* target, StringList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Same empty-record layout as the StringSeq Construct, with the byte at 8 set to 1 and all
	/// other fields 0.
	/// </summary>
	internal static unsafe FloatSeq* Construct(FloatSeq* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*((sbyte*)sequence + 8) = 1;
		*((sbyte*)sequence + 9) = 0;
		*(int*)((byte*)sequence + 12) = 0;
		return sequence;
	}

	/// <summary>
	/// Fills the target in place through fso. FloatList and fb share this routine.
	/// </summary>
	[SpecialName]
	internal static unsafe FloatSeq* CopyConstruct(FloatSeq* target, FloatSeq* source)
	{
		Module1.fso((fc*)target, (fc*)source);
		return target;
	}

	/// <summary>
	/// Overwrites an existing record through fsp, the assign counterpart of fso.
	/// </summary>
	internal static unsafe FloatSeq* Assign(FloatSeq* target, FloatSeq* source)
	{
		Module1.fsp((fc*)target, (fc*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fso: a zero slot stays zero, otherwise a fresh 16-byte copy is stored.
	/// </summary>
	[SpecialName]
	internal static unsafe FloatSeq_var* CopyConstruct(FloatSeq_var* target, FloatSeq_var* source)
	{
		if (*(int*)source != 0)
		{
			FloatSeq* copy = (FloatSeq*)Module1.@new(16U);
			FloatSeq* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fso((fc*)copy, (fc*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	/// <summary>
	/// Unlike the StringSeq Destroy, which checks the fields itself, this passes the whole record
	/// to the ReleaseSequenceBuffer overload for fc.
	/// </summary>
	internal static unsafe void Destroy(FloatSeq* sequence)
	{
		Module1.ReleaseSequenceBuffer((fc*)sequence);
	}

	[SpecialName]
	internal static unsafe FloatSeq_out* CopyConstruct(FloatSeq_out* target, FloatSeq_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Copies with fso, the same routine as FloatSeq.
	/// </summary>
	[SpecialName]
	internal static unsafe FloatList* CopyConstruct(FloatList* target, FloatList* source)
	{
		Module1.fso((fc*)target, (fc*)source);
		return target;
	}

	/// <summary>
	/// Wrapper copy through fso, identical to the FloatSeq wrapper apart from the types.
	/// </summary>
	[SpecialName]
	internal static unsafe FloatList_var* CopyConstruct(FloatList_var* target, FloatList_var* source)
	{
		if (*(int*)source != 0)
		{
			FloatList* copy = (FloatList*)Module1.@new(16U);
			FloatList* result = null;
			bool done = false;
			try
			{
				if (copy != null)
				{
					Module1.fso((fc*)copy, (fc*)(*(int*)source));
					result = copy;
				}
				done = true;
			}
			finally
			{
				if (!done)
				{
					Module1.delete(copy);
				}
			}
			*(int*)target = (int)result;
		}
		else
		{
			*(int*)target = 0;
		}
		return target;
	}

	[SpecialName]
	internal static unsafe FloatList_out* CopyConstruct(FloatList_out* target, FloatList_out* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Sets the length at offset 4, growing the buffer first when needed. The maximum at offset 0
	/// is kept as it was unless OctetSeqGrow changes it.
	/// </summary>
	internal static unsafe void SetLength(dz* sequence, uint len)
	{
		// When the byte at 9 is nonzero, a length above the maximum calls
		// _CORBA_bound_check_error. If that call returns, the code below still runs.
		if (*((byte*)sequence + 9) != 0 && len > *(uint*)sequence)
		{
			Module1._CORBA_bound_check_error();
		}
		// A length of 0 never grows the buffer, even when none exists. Only the length field
		// changes.
		if (len != 0U)
		{
			// Growth is needed when there is no buffer yet or when len is larger than the maximum.
			if (*(int*)((byte*)sequence + 12) == 0 || len > *(uint*)sequence)
			{
				uint maximum = *(uint*)sequence;
				// The grow size is the larger of len and the maximum. With maximum 8, len 5 and no
				// buffer, it grows to 8. With maximum 8 and len 12, it grows to 12. With maximum
				// 8, len 5 and a buffer present, nothing grows and only the length becomes 5.
				uint newLength = len <= maximum ? maximum : len;
				Module1.OctetSeqGrow(sequence, newLength);
			}
		}
		*(int*)((byte*)sequence + 4) = (int)len;
	}

	/// <summary>
	/// Frees the buffer at offset 12 with delete_array only when the byte at offset 8 is nonzero.
	/// The slot is cleared either way.
	/// </summary>
	internal static unsafe void Destroy(dz* sequence)
	{
		if (*((byte*)sequence + 8) != 0)
		{
			uint buffer = *(uint*)((byte*)sequence + 12);
			if (buffer != 0U)
			{
				Module1.delete_array((void*)buffer);
			}
		}
		*(int*)((byte*)sequence + 12) = 0;
	}

	/// <summary>
	/// Same empty layout as the other 16-byte records: byte at 8 set to 1, everything else 0.
	/// </summary>
	internal static unsafe dz* Construct(dz* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*((sbyte*)sequence + 8) = 1;
		*((sbyte*)sequence + 9) = 0;
		*(int*)((byte*)sequence + 12) = 0;
		return sequence;
	}

	/// <summary>
	/// Same steps as SetLength(dz*), but growth goes through BooleanSeqGrow. For example, maximum 4
	/// and len 6 grows to 6, then stores the length 6.
	/// </summary>
	internal static unsafe void SetLength(ea* sequence, uint len)
	{
		if (*((byte*)sequence + 9) != 0 && len > *(uint*)sequence)
		{
			Module1._CORBA_bound_check_error();
		}
		if (len != 0U)
		{
			if (*(int*)((byte*)sequence + 12) == 0 || len > *(uint*)sequence)
			{
				uint maximum = *(uint*)sequence;
				uint newLength = len <= maximum ? maximum : len;
				Module1.BooleanSeqGrow(sequence, newLength);
			}
		}
		*(int*)((byte*)sequence + 4) = (int)len;
	}

	/// <summary>
	/// Same flag-gated delete_array release as Destroy(dz*), followed by clearing the slot.
	/// </summary>
	internal static unsafe void Destroy(ea* sequence)
	{
		if (*((byte*)sequence + 8) != 0)
		{
			uint buffer = *(uint*)((byte*)sequence + 12);
			if (buffer != 0U)
			{
				Module1.delete_array((void*)buffer);
			}
		}
		*(int*)((byte*)sequence + 12) = 0;
	}

	/// <summary>
	/// Same steps as SetLength(dz*), with WCharSeqGrow doing the growth.
	/// </summary>
	internal static unsafe void SetLength(eb* sequence, uint len)
	{
		if (*((byte*)sequence + 9) != 0 && len > *(uint*)sequence)
		{
			Module1._CORBA_bound_check_error();
		}
		if (len != 0U)
		{
			if (*(int*)((byte*)sequence + 12) == 0 || len > *(uint*)sequence)
			{
				uint maximum = *(uint*)sequence;
				uint newLength = len <= maximum ? maximum : len;
				Module1.WCharSeqGrow(sequence, newLength);
			}
		}
		*(int*)((byte*)sequence + 4) = (int)len;
	}

	/// <summary>
	/// Flag-gated delete_array release of the buffer at offset 12, then the slot is zeroed.
	/// </summary>
	internal static unsafe void Destroy(eb* sequence)
	{
		if (*((byte*)sequence + 8) != 0)
		{
			uint buffer = *(uint*)((byte*)sequence + 12);
			if (buffer != 0U)
			{
				Module1.delete_array((void*)buffer);
			}
		}
		*(int*)((byte*)sequence + 12) = 0;
	}

	/// <summary>
	/// Empty 16-byte record with the byte at 8 set to 1.
	/// </summary>
	internal static unsafe cf* Construct(cf* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*((sbyte*)sequence + 8) = 1;
		*((sbyte*)sequence + 9) = 0;
		*(int*)((byte*)sequence + 12) = 0;
		return sequence;
	}

	/// <summary>
	/// Overwrites the existing target through fjq.
	/// </summary>
	internal static unsafe cf* Assign(cf* target, cf* source)
	{
		Module1.fjq((ec*)target, (ec*)source);
		return target;
	}

	/// <summary>
	/// Empty 16-byte record, same field values as the other Construct routines.
	/// </summary>
	internal static unsafe cg* Construct(cg* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*((sbyte*)sequence + 8) = 1;
		*((sbyte*)sequence + 9) = 0;
		*(int*)((byte*)sequence + 12) = 0;
		return sequence;
	}

	/// <summary>
	/// Overwrites the existing target through fjt.
	/// </summary>
	internal static unsafe cg* Assign(cg* target, cg* source)
	{
		Module1.fjt((ed*)target, (ed*)source);
		return target;
	}

	/// <summary>
	/// Empty 16-byte record, same field values as the other Construct routines.
	/// </summary>
	internal static unsafe ch* Construct(ch* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*((sbyte*)sequence + 8) = 1;
		*((sbyte*)sequence + 9) = 0;
		*(int*)((byte*)sequence + 12) = 0;
		return sequence;
	}

	/// <summary>
	/// Overwrites the existing target through fjw.
	/// </summary>
	internal static unsafe ch* Assign(ch* target, ch* source)
	{
		Module1.fjw((ee*)target, (ee*)source);
		return target;
	}

	/// <summary>
	/// Fills the target in place through frt. Its Destroy releases through the
	/// ReleaseSequenceBuffer overload for eg.
	/// </summary>
	[SpecialName]
	internal static unsafe ef* CopyConstruct(ef* target, ef* source)
	{
		Module1.frt((eg*)target, (eg*)source);
		return target;
	}

	internal static unsafe void Destroy(ef* sequence)
	{
		Module1.ReleaseSequenceBuffer((eg*)sequence);
	}

	/// <summary>
	/// Zeroes three ints at offsets 0, 4 and 8. This record has no flag bytes and no slot at 12.
	/// </summary>
	internal static unsafe eh* Construct(eh* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*(int*)((byte*)sequence + 8) = 0;
		return sequence;
	}

	/// <summary>
	/// Unlike the 16-byte records, the buffer sits at offset 0 and is freed with delete_array
	/// whenever it is non-null, with no flag deciding.
	/// </summary>
	internal static unsafe void Destroy(eh* sequence)
	{
		uint buffer = *(uint*)sequence;
		if (buffer != 0U)
		{
			Module1.delete_array((void*)buffer);
		}
	}

	/// <summary>
	/// Copies through fkb and releases through fka. ek, em and eo below follow the same pairing,
	/// each with its own routines.
	/// </summary>
	[SpecialName]
	internal static unsafe ei* CopyConstruct(ei* target, ei* source)
	{
		Module1.fkb((ej*)target, (ej*)source);
		return target;
	}

	internal static unsafe void Destroy(ei* sequence)
	{
		Module1.fka((ej*)sequence);
	}

	/// <summary>
	/// Copies through fkd. The matching Destroy calls fkc.
	/// </summary>
	[SpecialName]
	internal static unsafe ek* CopyConstruct(ek* target, ek* source)
	{
		Module1.fkd((el*)target, (el*)source);
		return target;
	}

	internal static unsafe void Destroy(ek* sequence)
	{
		Module1.fkc((el*)sequence);
	}

	/// <summary>
	/// Copies through fkf. The matching Destroy calls fke.
	/// </summary>
	[SpecialName]
	internal static unsafe em* CopyConstruct(em* target, em* source)
	{
		Module1.fkf((en*)target, (en*)source);
		return target;
	}

	internal static unsafe void Destroy(em* sequence)
	{
		Module1.fke((en*)sequence);
	}

	/// <summary>
	/// Copies through fkh. The matching Destroy calls fkg.
	/// </summary>
	[SpecialName]
	internal static unsafe eo* CopyConstruct(eo* target, eo* source)
	{
		Module1.fkh((ep*)target, (ep*)source);
		return target;
	}

	internal static unsafe void Destroy(eo* sequence)
	{
		Module1.fkg((ep*)sequence);
	}

	/// <summary>
	/// eq, es, eu, ew and ez each copy with their own routine and release through a
	/// ReleaseSequenceBuffer overload.
	/// </summary>
	[SpecialName]
	internal static unsafe eq* CopyConstruct(eq* target, eq* source)
	{
		Module1.fse((er*)target, (er*)source);
		return target;
	}

	internal static unsafe void Destroy(eq* sequence)
	{
		Module1.ReleaseSequenceBuffer((er*)sequence);
	}

	[SpecialName]
	internal static unsafe es* CopyConstruct(es* target, es* source)
	{
		Module1.fsg((et*)target, (et*)source);
		return target;
	}

	internal static unsafe void Destroy(es* sequence)
	{
		Module1.ReleaseSequenceBuffer((et*)sequence);
	}

	[SpecialName]
	internal static unsafe eu* CopyConstruct(eu* target, eu* source)
	{
		Module1.fsi((ev*)target, (ev*)source);
		return target;
	}

	internal static unsafe void Destroy(eu* sequence)
	{
		Module1.ReleaseSequenceBuffer((ev*)sequence);
	}

	[SpecialName]
	internal static unsafe ew* CopyConstruct(ew* target, ew* source)
	{
		Module1.fsk((ey*)target, (ey*)source);
		return target;
	}

	internal static unsafe void Destroy(ew* sequence)
	{
		Module1.ReleaseSequenceBuffer((ey*)sequence);
	}

	[SpecialName]
	internal static unsafe ez* CopyConstruct(ez* target, ez* source)
	{
		Module1.fsm((fa*)target, (fa*)source);
		return target;
	}

	internal static unsafe void Destroy(ez* sequence)
	{
		Module1.ReleaseSequenceBuffer((fa*)sequence);
	}

	/// <summary>
	/// Empty 16-byte record with the byte at 8 set to 1, the same as the FloatSeq Construct.
	/// </summary>
	internal static unsafe fb* Construct(fb* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*((sbyte*)sequence + 8) = 1;
		*((sbyte*)sequence + 9) = 0;
		*(int*)((byte*)sequence + 12) = 0;
		return sequence;
	}

	/// <summary>
	/// Uses fso, the same copy as FloatSeq and FloatList.
	/// </summary>
	[SpecialName]
	internal static unsafe fb* CopyConstruct(fb* target, fb* source)
	{
		Module1.fso((fc*)target, (fc*)source);
		return target;
	}

	/// <summary>
	/// Assigns through fsp, the same call as the FloatSeq Assign.
	/// </summary>
	internal static unsafe fb* Assign(fb* target, fb* source)
	{
		Module1.fsp((fc*)target, (fc*)source);
		return target;
	}

	/// <summary>
	/// Releases through the ReleaseSequenceBuffer overload for fc, as FloatSeq does.
	/// </summary>
	internal static unsafe void Destroy(fb* sequence)
	{
		Module1.ReleaseSequenceBuffer((fc*)sequence);
	}

	/// <summary>
	/// Uses fsr, the routine shared with RangeList and IntensityList.
	/// </summary>
	[SpecialName]
	internal static unsafe fd* CopyConstruct(fd* target, fd* source)
	{
		Module1.fsr((fe*)target, (fe*)source);
		return target;
	}

	internal static unsafe void Destroy(fd* sequence)
	{
		Module1.ReleaseSequenceBuffer((fe*)sequence);
	}

	/// <summary>
	/// Copies through fky.
	/// </summary>
	[SpecialName]
	internal static unsafe fg* CopyConstruct(fg* target, fg* source)
	{
		Module1.fky((fh*)target, (fh*)source);
		return target;
	}

	/// <summary>
	/// When the byte at offset 8 is nonzero, hands the buffer at offset 12 to FreePoaBuffer as an
	/// array of POA pointers. The slot is then zeroed in every case.
	/// </summary>
	internal static unsafe void Destroy(fg* sequence)
	{
		if (*((byte*)sequence + 8) != 0)
		{
			uint buffer = *(uint*)((byte*)sequence + 12);
			if (buffer != 0U)
			{
				Module1.FreePoaBuffer((PortableServer.POA**)buffer);
			}
		}
		*(int*)((byte*)sequence + 12) = 0;
	}

	internal static unsafe void Destroy(fi* value)
	{
	}

	/// <summary>
	/// Copies through flb. Its Destroy calls fla.
	/// </summary>
	[SpecialName]
	internal static unsafe fj* CopyConstruct(fj* target, fj* source)
	{
		Module1.flb((fk*)target, (fk*)source);
		return target;
	}

	internal static unsafe void Destroy(fj* value)
	{
		Module1.fla((fk*)value);
	}

	/// <summary>
	/// Copies through fld. Its Destroy calls flc.
	/// </summary>
	[SpecialName]
	internal static unsafe fl* CopyConstruct(fl* target, fl* source)
	{
		Module1.fld((fm*)target, (fm*)source);
		return target;
	}

	internal static unsafe void Destroy(fl* value)
	{
		Module1.flc((fm*)value);
	}

	/// <summary>
	/// Copies through flf.
	/// </summary>
	[SpecialName]
	internal static unsafe fo* CopyConstruct(fo* target, fo* source)
	{
		Module1.flf((fp*)target, (fp*)source);
		return target;
	}

	/// <summary>
	/// When the byte at offset 8 is nonzero, passes the buffer at offset 12 to FreeDynAnyBuffer as
	/// an array of DynAny pointers. The slot is cleared afterwards in every case, so a later call
	/// frees nothing.
	/// </summary>
	internal static unsafe void Destroy(fo* sequence)
	{
		if (*((byte*)sequence + 8) != 0)
		{
			uint buffer = *(uint*)((byte*)sequence + 12);
			if (buffer != 0U)
			{
				Module1.FreeDynAnyBuffer((DynamicAny.DynAny**)buffer);
			}
		}
		*(int*)((byte*)sequence + 12) = 0;
	}

	internal static unsafe void Destroy(fq* value)
	{
	}

	/// <summary>
	/// Empty 16-byte record with the byte at 8 set to 1 and the other fields 0.
	/// </summary>
	internal static unsafe fr* Construct(fr* sequence)
	{
		*(int*)sequence = 0;
		*(int*)((byte*)sequence + 4) = 0;
		*((sbyte*)sequence + 8) = 1;
		*((sbyte*)sequence + 9) = 0;
		*(int*)((byte*)sequence + 12) = 0;
		return sequence;
	}

	/// <summary>
	/// Fills the target in place through fli.
	/// </summary>
	[SpecialName]
	internal static unsafe fr* CopyConstruct(fr* target, fr* source)
	{
		Module1.fli((fs*)target, (fs*)source);
		return target;
	}

	/// <summary>
	/// Overwrites the existing target through flj and returns it for chaining.
	/// </summary>
	internal static unsafe fr* Assign(fr* target, fr* source)
	{
		Module1.flj((fs*)target, (fs*)source);
		return target;
	}
}

// Stand-in for the CORBA ORB runtime: object references, CORBA strings and the shared empty
// string, the ORB's error hooks and its servant base destructors. A reference is a heap block whose
// first int is its reference count; nil is 0. The servant base destructors release nothing.
using System;

internal unsafe partial class Module1
{
	/// <summary>
	/// The slot that holds the shared empty string (one NUL byte); 001 reads it as eds and 002 as
	/// bti. Neither the slot nor the string is ever freed.
	/// </summary>
	internal static void* eds = MakeEmptyString();

	internal static void* bti = eds;

	private static void* MakeEmptyString()
	{
		int* slot = (int*)@new(4);
		*slot = (int)@new(1);
		return slot;
	}

	/// <summary>A sequence bound was passed: CORBA::BAD_PARAM.</summary>
	internal static void _CORBA_bound_check_error()
	{
		throw new IndexOutOfRangeException("CORBA::BAD_PARAM: sequence bound violated");
	}

	/// <summary>An allocbuf inside a sequence grow gave no buffer: CORBA::NO_MEMORY.</summary>
	internal static void _CORBA_new_operator_return_null()
	{
		throw new OutOfMemoryException("CORBA::NO_MEMORY: sequence buffer allocation failed");
	}

	/// <summary>A freebuf was handed a buffer without its marker: reported, and the caller frees nothing.</summary>
	internal static void _CORBA_bad_param_freebuf()
	{
		Console.Error.WriteLine("CORBA::BAD_PARAM: an invalid buffer pointer is passed to freebuf of string or object sequence");
	}

	/// <summary>CORBA::string_dup: a new heap copy of the NUL-terminated text.</summary>
	internal static sbyte* eew(uint s)
	{
		uint n = 0;
		while (((sbyte*)s)[n] != 0)
		{
			n++;
		}
		sbyte* r = (sbyte*)kmz(n + 1);
		Buffer.MemoryCopy((void*)s, r, n + 1, n + 1);
		return r;
	}

	/// <summary>_duplicate: one more count on a reference that is not nil.</summary>
	internal static int ObjDuplicate(int obj)
	{
		if (obj != 0)
		{
			(*(int*)obj)++;
		}
		return obj;
	}

	/// <summary>CORBA::release: one count less, and the block is freed at zero; nil is skipped.</summary>
	internal static void ekj(int obj)
	{
		if (obj != 0 && --(*(int*)obj) == 0)
		{
			delete((void*)obj);
		}
	}

	internal static void ekj(uint obj)
	{
		ekj((int)obj);
	}

	/// <summary>PortableServer::ServantBase::~ServantBase: the ORB's body is empty.</summary>
	internal static void knh(PortableServer.ServantBase* self)
	{
	}

	/// <summary>omniServant::~omniServant: holds nothing the program sees.</summary>
	internal static void kqh(omniServant* self)
	{
	}
}

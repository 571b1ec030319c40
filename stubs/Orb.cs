// Stand-in for the CORBA ORB runtime: object references, CORBA strings and the shared empty
// string, the Any, the ORB's error hooks and its servant base destructors. A reference is a heap
// block whose first int is its reference count; nil is 0. The servant base destructors release nothing.
using System;

internal unsafe partial class Module1
{
	/// <summary>
	/// The slot that holds the shared empty string (one NUL byte). Neither the slot nor the string
	/// is ever freed.
	/// </summary>
	internal static void* empty_string = MakeEmptyString();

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
	internal static sbyte* string_dup(uint s)
	{
		uint n = 0;
		while (((sbyte*)s)[n] != 0)
		{
			n++;
		}
		sbyte* r = (sbyte*)new_array(n + 1);
		Buffer.MemoryCopy((void*)s, r, n + 1, n + 1);
		return r;
	}

	/// <summary>_duplicate: one more count on a reference that is not nil.</summary>
	internal static int _duplicate(int obj)
	{
		if (obj != 0)
		{
			(*(int*)obj)++;
		}
		return obj;
	}

	/// <summary>CORBA::release: one count less, and the block is freed at zero; nil is skipped.</summary>
	internal static void release(int obj)
	{
		if (obj != 0 && --(*(int*)obj) == 0)
		{
			delete((void*)obj);
		}
	}

	internal static void release(uint obj)
	{
		release((int)obj);
	}

	/// <summary>PortableServer::ServantBase::~ServantBase: the ORB's body is empty.</summary>
	internal static void Destroy(PortableServer.ServantBase* self)
	{
	}

	/// <summary>omniServant::~omniServant: holds nothing the program sees.</summary>
	internal static void Destroy(omniServant* self)
	{
	}

	// A reference of every interface is the one counted block above, so one release, _duplicate,
	// is_nil and _nil serve them all.

	/// <summary>CORBA::is_nil of a reference held in 4 bytes.</summary>
	internal static bool is_nil(int p)
	{
		return p == 0;
	}

	/// <summary>CORBA::is_nil(CORBA::Object_ptr).</summary>
	internal static bool is_nil(CORBA.Object* obj)
	{
		return obj == null;
	}

	/// <summary>_nil of a reference held in 4 bytes.</summary>
	internal static int _nil()
	{
		return 0;
	}

	/// <summary>CORBA::Object _nil.</summary>
	internal static CORBA.Object* Object_nil()
	{
		return null;
	}

	/// <summary>CosNaming::BindingIterator _nil.</summary>
	internal static CosNaming._objref_BindingIterator* BindingIterator_nil()
	{
		return null;
	}

	/// <summary>
	/// CORBA::Any default constructor. The stand-in Any (20 bytes) holds a counted TypeCode
	/// reference at +0 (nil 0) and its value's 16 bytes after it.
	/// </summary>
	internal static void AnyConstruct(byte* any)
	{
		new Span<byte>(any, 20).Clear();
	}

	/// <summary>CORBA::Any destructor: releases the TypeCode.</summary>
	internal static void AnyDestroy(byte* any)
	{
		release(*(int*)any);
	}

	/// <summary>CORBA::Any::operator=: self takes a counted TypeCode and a copy of the value of src.</summary>
	internal static CORBA.Any* Assign(CORBA.Any* self, CORBA.Any* src)
	{
		if (self != src)
		{
			_duplicate(*(int*)src);
			release(*(int*)self);
			Buffer.MemoryCopy(src, self, 20, 20);
		}
		return self;
	}
}

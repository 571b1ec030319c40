// Stand-in for the CORBA ORB runtime: object references, CORBA strings and the shared empty
// string, the Any, the ORB's error hooks and its servant base destructors. A reference is a heap
// block whose first int is its reference count; nil is 0. The servant base destructors release nothing.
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

	// The per-interface release, _duplicate, is_nil and _nil of the generated stubs: every interface
	// shares the one counted reference above, so each is one call.

	/// <summary>RTC::ExecutionContextService release.</summary>
	internal static void kkg(int p)
	{
		ekj(p);
	}

	/// <summary>RTC::FsmParticipantAction release.</summary>
	internal static void kkk(int p)
	{
		ekj(p);
	}

	/// <summary>SDOPackage::SDOService release.</summary>
	internal static void kkq(int p)
	{
		ekj(p);
	}

	/// <summary>SDOPackage::Organization release.</summary>
	internal static void kks(int p)
	{
		ekj(p);
	}

	/// <summary>SDOPackage::SDO release.</summary>
	internal static void kkw(int p)
	{
		ekj(p);
	}

	/// <summary>DynamicAny::DynAny release.</summary>
	internal static void kla(int p)
	{
		ekj(p);
	}

	/// <summary>PortableServer::POA release.</summary>
	internal static void kle(int p)
	{
		ekj(p);
	}

	/// <summary>CORBA::IDLType release.</summary>
	internal static void kli(int p)
	{
		ekj(p);
	}

	/// <summary>RTC::ExecutionContext release.</summary>
	internal static void kmc(int p)
	{
		ekj(p);
	}

	/// <summary>CosNaming::BindingIterator release.</summary>
	internal static void klm(int p)
	{
		ekj(p);
	}

	/// <summary>CosNaming::NamingContext release.</summary>
	internal static void kmj(int p)
	{
		ekj(p);
	}

	/// <summary>RTC::RTObject release.</summary>
	internal static void kme(int p)
	{
		ekj(p);
	}

	/// <summary>RTC::PortService release.</summary>
	internal static void kmh(int p)
	{
		ekj(p);
	}

	/// <summary>The dv holder's (002 pl's) release.</summary>
	internal static void klo(int p)
	{
		ekj(p);
	}

	/// <summary>The iy holder's (002 rs's) release.</summary>
	internal static void kma(int p)
	{
		ekj(p);
	}

	/// <summary>NativeHandle's release.</summary>
	internal static void fmr(int p)
	{
		ekj(p);
	}

	/// <summary>RTC::FsmParticipantAction _duplicate.</summary>
	internal static void kkj(int p)
	{
		ObjDuplicate(p);
	}

	/// <summary>SDOPackage::SDOService _duplicate.</summary>
	internal static void kkp(int p)
	{
		ObjDuplicate(p);
	}

	/// <summary>CORBA::IDLType _duplicate.</summary>
	internal static void klh(int p)
	{
		ObjDuplicate(p);
	}

	/// <summary>RTC::RTObject _duplicate.</summary>
	internal static void kmf(int p)
	{
		ObjDuplicate(p);
	}

	/// <summary>RTC::PortService _duplicate.</summary>
	internal static void kmg(int p)
	{
		ObjDuplicate(p);
	}

	/// <summary>The dv holder's (002 pl's) _duplicate.</summary>
	internal static void klp(int p)
	{
		ObjDuplicate(p);
	}

	/// <summary>The iy holder's (002 rs's) _duplicate.</summary>
	internal static void kmb(int p)
	{
		ObjDuplicate(p);
	}

	/// <summary>NativeHandle's _duplicate.</summary>
	internal static void fms(int p)
	{
		ObjDuplicate(p);
	}

	/// <summary>The Object_var ni's (003 nu's) _duplicate: the same handle, with one count more.</summary>
	internal static int kjv(int p)
	{
		return ObjDuplicate(p);
	}

	/// <summary>RTC::ExecutionContextService is_nil.</summary>
	internal static bool kkh(int p)
	{
		return p == 0;
	}

	/// <summary>RTC::RTObject is_nil.</summary>
	internal static bool kkl(int p)
	{
		return p == 0;
	}

	/// <summary>RTC::PortService is_nil.</summary>
	internal static bool kkm(int p)
	{
		return p == 0;
	}

	/// <summary>RTC::ExecutionContext is_nil.</summary>
	internal static bool kko(int p)
	{
		return p == 0;
	}

	/// <summary>SDOPackage::Organization is_nil.</summary>
	internal static bool kkt(int p)
	{
		return p == 0;
	}

	/// <summary>SDOPackage::SDO is_nil.</summary>
	internal static bool kkx(int p)
	{
		return p == 0;
	}

	/// <summary>DynamicAny::DynAny is_nil.</summary>
	internal static bool klb(int p)
	{
		return p == 0;
	}

	/// <summary>PortableServer::POA is_nil.</summary>
	internal static bool klf(int p)
	{
		return p == 0;
	}

	/// <summary>CORBA::is_nil(CORBA::Object_ptr).</summary>
	internal static bool dgo(CORBA.Object* obj)
	{
		return obj == null;
	}

	/// <summary>The ff holder's (003 ew's) _nil.</summary>
	internal static int kjy()
	{
		return 0;
	}

	/// <summary>RTC::PortService _nil.</summary>
	internal static int kmi()
	{
		return 0;
	}

	/// <summary>CosNaming::NamingContext _nil.</summary>
	internal static int kmk()
	{
		return 0;
	}

	/// <summary>SDOPackage::Organization _nil.</summary>
	internal static int erj()
	{
		return 0;
	}

	/// <summary>SDOPackage::SDOService _nil.</summary>
	internal static int ern()
	{
		return 0;
	}

	/// <summary>SDOPackage::SDO _nil.</summary>
	internal static int erq()
	{
		return 0;
	}

	/// <summary>CORBA::IDLType _nil.</summary>
	internal static int esu()
	{
		return 0;
	}

	/// <summary>PortableServer::POA _nil.</summary>
	internal static int ewe()
	{
		return 0;
	}

	/// <summary>RTC::FsmParticipantAction _nil.</summary>
	internal static int ewv()
	{
		return 0;
	}

	/// <summary>RTC::ExecutionContext _nil.</summary>
	internal static int ewy()
	{
		return 0;
	}

	/// <summary>RTC::RTObject _nil.</summary>
	internal static int exc()
	{
		return 0;
	}

	/// <summary>RTC::ExecutionContextService _nil.</summary>
	internal static int exk()
	{
		return 0;
	}

	/// <summary>DynamicAny::DynAny _nil.</summary>
	internal static int eyb()
	{
		return 0;
	}

	/// <summary>CORBA::Object _nil.</summary>
	internal static CORBA.Object* kon()
	{
		return null;
	}

	/// <summary>CosNaming::BindingIterator _nil.</summary>
	internal static CosNaming._objref_BindingIterator* kln()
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
		ekj(*(int*)any);
	}

	/// <summary>CORBA::Any::operator=: self takes a counted TypeCode and a copy of the value of src.</summary>
	internal static CORBA.Any* euq(CORBA.Any* self, CORBA.Any* src)
	{
		if (self != src)
		{
			ObjDuplicate(*(int*)src);
			ekj(*(int*)self);
			Buffer.MemoryCopy(src, self, 20, 20);
		}
		return self;
	}
}

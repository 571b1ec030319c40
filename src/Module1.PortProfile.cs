// The RTC::PortProfile copy constructor and destructor behind PortProfile.CopyProfile and
// ReleaseProfile. The 60-byte profile holds name@0, interfaces@4, port_ref@20,
// connector_profiles@24, owner@40 and properties@44.
internal unsafe partial class Module1
{
	/// <summary>Builds the profile at thisRef as a copy of other, member by member.</summary>
	internal static void daa(RTC.PortProfile* thisRef, RTC.PortProfile* other)
	{
		byte* t = (byte*)thisRef;
		byte* o = (byte*)other;
		int name = *(int*)o;
		*(int*)t = name != 0 && name != *(int*)empty_string ? (int)string_dup((uint)name) : *(int*)empty_string;
		fdx((gn*)(t + 4), (gn*)(o + 4));
		feq((gw*)(t + 20), (gw*)(o + 20));
		fen((gu*)(t + 24), (gu*)(o + 24));
		fes((gx*)(t + 40), (gx*)(o + 40));
		fdj((gc*)(t + 44), (gc*)(o + 44));
	}

	/// <summary>Destroys the profile's members, last first.</summary>
	internal static void dab(RTC.PortProfile* thisRef)
	{
		byte* p = (byte*)thisRef;
		fdl((gc*)(p + 44));
		fet((gx*)(p + 40));
		fep((gu*)(p + 24));
		fer((gw*)(p + 20));
		fdz((gn*)(p + 4));
		StringFree(*(int*)p);
	}
}

/*
 * Forwards a managed caller's requests to a native access-control library and manages this
 * module's start-up and shutdown state. Each entity wrapper (authorizations, cards, companies,
 * persons, visitors, models, commands, queries and the PegaSys types) stores a 32-bit pointer to
 * its native object at a fixed byte offset. The methods read that pointer, call the matching
 * P/Invoke entry, and for many operations call the type's Refresh when the result is OK.
 * Fixed-offset getters and Assign methods read and copy the managed mirror. The lower half keeps a
 * GCHandle-held failure message, an app-domain count, a reference-counted lock and exit-callback
 * lists that the initialize and unload paths share.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using StringHolders;

internal unsafe partial class Module1
{
	/// <summary>
	/// Progress marker for vtable set-up; ResetInitializedVtables sets it back to 0.
	/// FixedAddressValueType keeps this static at one address for its lifetime, so a pointer taken
	/// to it stays valid.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initializedVtables;

	/// <summary>
	/// Latch used by DomainUnload: the first call swaps it from 0 to 1 with Interlocked.Exchange
	/// and does the teardown, and any later call sees 1 and does nothing. ResetDomainUninitialized
	/// clears it so a later unload can run again.
	/// </summary>
	[FixedAddressValueType]
	internal static int domainUninitialized;

	/// <summary>
	/// Progress marker for native initialization; ResetInitializedNative puts it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initializedNative;

	/// <summary>
	/// DomainUnload does its teardown only when this is nonzero, so an unload event that arrives
	/// before the domain finished initializing does not decrement the app-domain count.
	/// ResetDomainInitialized clears it.
	/// </summary>
	[FixedAddressValueType]
	internal static int domainInitialized;

	/// <summary>
	/// Progress marker for per-process set-up; ResetInitializedPerProcess puts it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initializedPerProcess;

	/// <summary>
	/// Flag for native initialization started from a static constructor;
	/// ResetInitializedNativeFromCctor sets it to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool initializedNativeFromCctor;

	/// <summary>
	/// Progress marker for per-app-domain set-up; ResetInitializedPerAppDomain puts it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initializedPerAppDomain;

	/// <summary>
	/// End cursor of the per-domain exit list. _initatexit_app_domain sets it to the same encoded
	/// value as the begin pointer, and begin equal to end means the list has no entries.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Holds the IntPtr form of the GCHandle around the lock object, or null when no lock exists.
	/// GetLockHandle converts it back to a GCHandle, and SetLockObject nulls it before
	/// SetLockHandle stores a new one.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* lockHandle;

	/// <summary>
	/// Number of outstanding lock references. AddLockReference resets it to 0 when it creates a new
	/// lock object and then increments it, and RemoveLockReference frees the handle when it drops
	/// to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockCount;

	/// <summary>
	/// Capacity of the per-domain exit list in entries; _initatexit_app_domain sets it to 32 to
	/// match its 128-byte buffer.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Begin pointer of the per-domain exit list, stored after EncodePointer, so it has to go
	/// through DecodePointer before it is used as an address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Reads the first 4 bytes of t as the address of a native character buffer and frees it
	/// through ACEDeleteString. A zero address is skipped, so an empty or never-filled string costs
	/// no native call. The field keeps its value afterwards, so the same string must not be
	/// released twice.
	/// </summary>
	internal static void ReleaseString(TextString* t)
	{
		// The pointer is stored as a 32-bit int, so this reinterpretation holds only in a 32-bit
		// process.
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 56 of the managed Authorizations mirror. Nothing is read
	/// from the native object, so the value is whatever was last written there, for example by
	/// AuthorizationsAssign, which copies this slot.
	/// </summary>
	internal static long AuthorizationsGetInt64At56(Authorizations* t)
	{
		return *(long*)((IntPtr)t + 56);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 48. Together with the slot at 56, it forms the pair of
	/// 8-byte values that AuthorizationsAssign copies after the three 16-bit slots.
	/// </summary>
	internal static long AuthorizationsGetInt64At48(Authorizations* t)
	{
		return *(long*)((IntPtr)t + 48);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 44, the last of three shorts at 40, 42 and 44. The next
	/// 64-bit slot starts at 48, an 8-byte boundary.
	/// </summary>
	internal static short AuthorizationsGetInt16At44(Authorizations* t)
	{
		return *(short*)((IntPtr)t + 44);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 42 of the Authorizations mirror.
	/// </summary>
	internal static short AuthorizationsGetInt16At42(Authorizations* t)
	{
		return *(short*)((IntPtr)t + 42);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 40, the first of the three shorts that AuthorizationsAssign
	/// copies one by one.
	/// </summary>
	internal static short AuthorizationsGetInt16At40(Authorizations* t)
	{
		return *(short*)((IntPtr)t + 40);
	}

	/// <summary>
	/// Same release rule as the TextString overload, applied to a NoteString: frees the nonzero
	/// address in its first 4 bytes through ACEDeleteString.
	/// </summary>
	internal static void ReleaseString(NoteString* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 32. It sits between the string slots at 28 and 36, and
	/// AuthorizationsAssign copies it as a plain int rather than through AssignString.
	/// </summary>
	internal static int AuthorizationsGetInt32At32(Authorizations* t)
	{
		return *(int*)((IntPtr)t + 32);
	}

	/// <summary>
	/// Same release rule for a ValueString: a nonzero address in the first 4 bytes is freed, and
	/// zero is skipped.
	/// </summary>
	internal static void ReleaseString(ValueString* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Clears the entrance-info block through ClearEntranceInfo and returns the same pointer, so
	/// the call can be used directly as an argument to GetEntranceInfo or
	/// AuthorizationsGetEntranceInfo.
	/// </summary>
	internal unsafe static EntranceInfoT* InitializeEntranceInfo(EntranceInfoT* t)
	{
		Module1.ClearEntranceInfo(t);
		return t;
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 112 of the Cards mirror, the last of three 8-byte slots at
	/// 96, 104 and 112. The native Cards pointer follows at 124, which CardsLoad reads.
	/// </summary>
	internal static long CardsGetInt64At112(Cards* t)
	{
		return *(long*)((IntPtr)t + 112);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 104 of the Cards mirror.
	/// </summary>
	internal static long CardsGetInt64At104(Cards* t)
	{
		return *(long*)((IntPtr)t + 104);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 96, the first 8-byte value after the 16-bit slots that end
	/// at 93.
	/// </summary>
	internal static long CardsGetInt64At96(Cards* t)
	{
		return *(long*)((IntPtr)t + 96);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 92, the last of the shorts at 88, 90 and 92.
	/// </summary>
	internal static short CardsGetInt16At92(Cards* t)
	{
		return *(short*)((IntPtr)t + 92);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 90 of the Cards mirror.
	/// </summary>
	internal static short CardsGetInt16At90(Cards* t)
	{
		return *(short*)((IntPtr)t + 90);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 88 of the Cards mirror.
	/// </summary>
	internal static short CardsGetInt16At88(Cards* t)
	{
		return *(short*)((IntPtr)t + 88);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 84, directly before the three 16-bit slots. These getters
	/// read only managed memory and make no native call.
	/// </summary>
	internal static int CardsGetInt32At84(Cards* t)
	{
		return *(int*)((IntPtr)t + 84);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 104 of the Companies mirror. CompaniesAssign copies the same
	/// slot, so after an assign both mirrors return equal values here.
	/// </summary>
	internal static long CompaniesGetInt64At104(Companies* t)
	{
		return *(long*)((IntPtr)t + 104);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 96 of the Companies mirror.
	/// </summary>
	internal static long CompaniesGetInt64At96(Companies* t)
	{
		return *(long*)((IntPtr)t + 96);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 88. Bytes 82 to 87 lie between the last short and this slot,
	/// and CompaniesAssign does not copy them.
	/// </summary>
	internal static long CompaniesGetInt64At88(Companies* t)
	{
		return *(long*)((IntPtr)t + 88);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 80, the last of the three shorts at 76, 78 and 80.
	/// </summary>
	internal static short CompaniesGetInt16At80(Companies* t)
	{
		return *(short*)((IntPtr)t + 80);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 78 of the Companies mirror.
	/// </summary>
	internal static short CompaniesGetInt16At78(Companies* t)
	{
		return *(short*)((IntPtr)t + 78);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 76 of the Companies mirror.
	/// </summary>
	internal static short CompaniesGetInt16At76(Companies* t)
	{
		return *(short*)((IntPtr)t + 76);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 72, the first scalar after the seventeen string slots that
	/// CompaniesAssign copies from offset 4 to 68.
	/// </summary>
	internal static int CompaniesGetInt32At72(Companies* t)
	{
		return *(int*)((IntPtr)t + 72);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 3176 of the day-model mirror. The native pointer sits at
	/// 3192, which DayModelsLoad reads.
	/// </summary>
	internal static long DayModelsGetInt64At3176(DayModelsAC* t)
	{
		return *(long*)((IntPtr)t + 3176);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 3168 of the day-model mirror.
	/// </summary>
	internal static long DayModelsGetInt64At3168(DayModelsAC* t)
	{
		return *(long*)((IntPtr)t + 3168);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 3162 of the day-model mirror.
	/// </summary>
	internal static short DayModelsGetInt16At3162(DayModelsAC* t)
	{
		return *(short*)((IntPtr)t + 3162);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 3160, the first of the two shorts that sit before the 64-bit
	/// slots at 3168 and 3176.
	/// </summary>
	internal static short DayModelsGetInt16At3160(DayModelsAC* t)
	{
		return *(short*)((IntPtr)t + 3160);
	}

	/// <summary>
	/// Same release rule for a CodeString: frees a nonzero first-word address through
	/// ACEDeleteString.
	/// </summary>
	internal static void ReleaseString(CodeString* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 12 of the PegaSysBase mirror. PegaSysBaseAssign copies the
	/// slots at 4, 8 and 12 as plain ints, and the native pointer follows at 20.
	/// </summary>
	internal static int PegaSysBaseGetInt32At12(PegaSysBase* t)
	{
		return *(int*)((IntPtr)t + 12);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 8 of the PegaSysBase mirror.
	/// </summary>
	internal static int PegaSysBaseGetInt32At8(PegaSysBase* t)
	{
		return *(int*)((IntPtr)t + 8);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 4 of the PegaSysBase mirror.
	/// </summary>
	internal static int PegaSysBaseGetInt32At4(PegaSysBase* t)
	{
		return *(int*)((IntPtr)t + 4);
	}

	/// <summary>
	/// Frees through MarshalStringsFree by casting the pointer. This relies on
	/// MarshalFixedLengthStrings starting with the fields that MarshalStringsFree reads.
	/// </summary>
	internal unsafe static void MarshalFixedLengthStringsFree(MarshalFixedLengthStrings* t)
	{
		Module1.MarshalStringsFree((MarshalStrings*)t);
	}

	/// <summary>
	/// Same release rule for a CustomFieldString. PersonsGetCustomField and VisitorsGetCustomField
	/// fill this kind of string, so the caller releases it here afterwards.
	/// </summary>
	internal static void ReleaseString(CustomFieldString* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 1848 of the Persons mirror, the last of three 8-byte slots
	/// at 1832, 1840 and 1848. The native Persons pointer follows at 1864.
	/// </summary>
	internal static long PersonsGetInt64At1848(Persons* t)
	{
		return *(long*)((IntPtr)t + 1848);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 1840 of the Persons mirror.
	/// </summary>
	internal static long PersonsGetInt64At1840(Persons* t)
	{
		return *(long*)((IntPtr)t + 1840);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 1832 of the Persons mirror.
	/// </summary>
	internal static long PersonsGetInt64At1832(Persons* t)
	{
		return *(long*)((IntPtr)t + 1832);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 1824 of the Persons mirror.
	/// </summary>
	internal static short PersonsGetInt16At1824(Persons* t)
	{
		return *(short*)((IntPtr)t + 1824);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 1822 of the Persons mirror.
	/// </summary>
	internal static short PersonsGetInt16At1822(Persons* t)
	{
		return *(short*)((IntPtr)t + 1822);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 1820, the first of three shorts at 1820, 1822 and 1824.
	/// </summary>
	internal static short PersonsGetInt16At1820(Persons* t)
	{
		return *(short*)((IntPtr)t + 1820);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 1816 of the Persons mirror, directly before the 16-bit
	/// slots.
	/// </summary>
	internal static int PersonsGetInt32At1816(Persons* t)
	{
		return *(int*)((IntPtr)t + 1816);
	}

	/// <summary>
	/// Same release rule for a NameString: a nonzero first-word address is freed and zero is
	/// skipped.
	/// </summary>
	internal static void ReleaseString(NameString* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 2656 of the SpecialDays mirror. The native pointer sits at
	/// 2672, which SpecialDaysLoad reads.
	/// </summary>
	internal static long SpecialDaysGetInt64At2656(SpecialDays* t)
	{
		return *(long*)((IntPtr)t + 2656);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 2648 of the SpecialDays mirror.
	/// </summary>
	internal static long SpecialDaysGetInt64At2648(SpecialDays* t)
	{
		return *(long*)((IntPtr)t + 2648);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 2646 of the SpecialDays mirror.
	/// </summary>
	internal static short SpecialDaysGetInt16At2646(SpecialDays* t)
	{
		return *(short*)((IntPtr)t + 2646);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 2644 of the SpecialDays mirror.
	/// </summary>
	internal static short SpecialDaysGetInt16At2644(SpecialDays* t)
	{
		return *(short*)((IntPtr)t + 2644);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 2640, the first of the scalar slots that run up to the
	/// native pointer at 2672.
	/// </summary>
	internal static int SpecialDaysGetInt32At2640(SpecialDays* t)
	{
		return *(int*)((IntPtr)t + 2640);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 552 of the TimeModels mirror. A second 32-bit slot lies at
	/// 544, followed by shorts at 556 and 558, longs at 560 and 568, and the native pointer at 584.
	/// </summary>
	internal static int TimeModelsGetInt32At552(TimeModels* t)
	{
		return *(int*)((IntPtr)t + 552);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 568 of the TimeModels mirror.
	/// </summary>
	internal static long TimeModelsGetInt64At568(TimeModels* t)
	{
		return *(long*)((IntPtr)t + 568);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 560 of the TimeModels mirror.
	/// </summary>
	internal static long TimeModelsGetInt64At560(TimeModels* t)
	{
		return *(long*)((IntPtr)t + 560);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 558 of the TimeModels mirror.
	/// </summary>
	internal static short TimeModelsGetInt16At558(TimeModels* t)
	{
		return *(short*)((IntPtr)t + 558);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 556 of the TimeModels mirror.
	/// </summary>
	internal static short TimeModelsGetInt16At556(TimeModels* t)
	{
		return *(short*)((IntPtr)t + 556);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 544 of the TimeModels mirror.
	/// </summary>
	internal static int TimeModelsGetInt32At544(TimeModels* t)
	{
		return *(int*)((IntPtr)t + 544);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 1896 of the Visitors mirror. The Visitors layout has two
	/// scalar groups: shorts at 1860 and 1862 with longs at 1864 and 1872, then an int at 1884,
	/// shorts at 1888 to 1892 and this long. The native pointer comes after them at 1908.
	/// </summary>
	internal static long VisitorsGetInt64At1896(Visitors* t)
	{
		return *(long*)((IntPtr)t + 1896);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 1892 of the Visitors mirror.
	/// </summary>
	internal static short VisitorsGetInt16At1892(Visitors* t)
	{
		return *(short*)((IntPtr)t + 1892);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 1890 of the Visitors mirror.
	/// </summary>
	internal static short VisitorsGetInt16At1890(Visitors* t)
	{
		return *(short*)((IntPtr)t + 1890);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 1888 of the Visitors mirror.
	/// </summary>
	internal static short VisitorsGetInt16At1888(Visitors* t)
	{
		return *(short*)((IntPtr)t + 1888);
	}

	/// <summary>
	/// Returns the 32-bit slot at byte 1884, which opens the second scalar group of the Visitors
	/// mirror.
	/// </summary>
	internal static int VisitorsGetInt32At1884(Visitors* t)
	{
		return *(int*)((IntPtr)t + 1884);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 1872 of the Visitors mirror.
	/// </summary>
	internal static long VisitorsGetInt64At1872(Visitors* t)
	{
		return *(long*)((IntPtr)t + 1872);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 1864 of the Visitors mirror. In Visitors this offset holds a
	/// value, unlike Persons, where 1864 holds the native pointer.
	/// </summary>
	internal static long VisitorsGetInt64At1864(Visitors* t)
	{
		return *(long*)((IntPtr)t + 1864);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 1862 of the Visitors mirror.
	/// </summary>
	internal static short VisitorsGetInt16At1862(Visitors* t)
	{
		return *(short*)((IntPtr)t + 1862);
	}

	/// <summary>
	/// Returns the 16-bit slot at byte 1860 of the Visitors mirror.
	/// </summary>
	internal static short VisitorsGetInt16At1860(Visitors* t)
	{
		return *(short*)((IntPtr)t + 1860);
	}

	/// <summary>
	/// Allocates native memory for nElements UTF-16 characters, requesting nElements × 2 bytes; for
	/// example, 6 elements request 12 bytes. The result comes from the native AllocateMemory and is
	/// freed through ACEDeleteString.
	/// </summary>
	internal unsafe static char* ACEAllocString(int nElements)
	{
		int size;
		// A negative nElements becomes a value above 2147483647 when cast to uint, so it takes the
		// else branch.
		if ((uint)nElements <= 2147483647U)
		{
			size = nElements << 1;
		}
		else
		{
			// On that branch, size -1 is passed on as the uint 0xFFFFFFFF.
			size = -1;
		}
		return (char*)Module1.AllocateMemory((uint)size);
	}

	/// <summary>
	/// Frees a buffer from ACEAllocString through the native FreeMemory entry. All the
	/// ReleaseString overloads and MarshalStringFree end here.
	/// </summary>
	internal unsafe static void ACEDeleteString(char* pString)
	{
		Module1.FreeMemory((void*)pString);
	}

	/// <summary>
	/// Loads authorizationId into the native Authorizations object whose pointer is held at byte 72
	/// of the mirror. Only when the native call returns OK does AuthorizationsRefresh run. Any
	/// other code is returned unchanged with the mirror left as it was, so callers check the code
	/// before trusting the getters. The other Load methods follow the same pattern with their own
	/// pointer offsets.
	/// </summary>
	internal unsafe static API_RETURN_CODES AuthorizationsLoad(Authorizations* t, char* authorizationId)
	{
		API_RETURN_CODES returnCode = Module1.NativeAuthorizationsLoad((_Authorizations*)(*(int*)((IntPtr)t + 72)), authorizationId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.AuthorizationsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Passes the native interface pointer, held in the first 4 bytes of the CW32_ACEInterface,
	/// straight to the native call. The declaration for this entry uses Cdecl rather than ThisCall.
	/// </summary>
	internal unsafe static API_RETURN_CODES GetEntranceInfo(CW32_ACEInterface* aceIntf, EntranceInfoT* entranceInfo, int* size)
	{
		return Module1.NativeInterfaceGetEntranceInfo((ACEInterfaceBase*)(*(int*)aceIntf), entranceInfo, size);
	}

	/// <summary>
	/// Refreshes the mirror after an OK result even though this call reads entrance info into the
	/// caller's buffer. The size pointer is passed through as given.
	/// </summary>
	internal unsafe static API_RETURN_CODES AuthorizationsGetEntranceInfo(Authorizations* t, EntranceInfoT* entranceInfo, int* size)
	{
		API_RETURN_CODES returnCode = Module1.NativeAuthorizationsGetEntranceInfo((_Authorizations*)(*(int*)((IntPtr)t + 72)), entranceInfo, size);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.AuthorizationsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Adds an entrance for groupId in the given direction and refreshes the mirror on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES AuthorizationsAddEntrance(Authorizations* t, char* groupId, AuthorizationDirectionT direction)
	{
		API_RETURN_CODES returnCode = Module1.NativeAuthorizationsAddEntrance((_Authorizations*)(*(int*)((IntPtr)t + 72)), groupId, direction);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.AuthorizationsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Removes the entrance for groupId and direction; the mirror is refreshed only on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES AuthorizationsRemoveEntrance(Authorizations* t, char* groupId, AuthorizationDirectionT direction)
	{
		API_RETURN_CODES returnCode = Module1.NativeAuthorizationsRemoveEntrance((_Authorizations*)(*(int*)((IntPtr)t + 72)), groupId, direction);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.AuthorizationsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Removes the group groupId from the native authorization and refreshes the mirror on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES AuthorizationsRemoveGroup(Authorizations* t, char* groupId)
	{
		API_RETURN_CODES returnCode = Module1.NativeAuthorizationsRemoveGroup((_Authorizations*)(*(int*)((IntPtr)t + 72)), groupId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.AuthorizationsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Asks the native interface for the entrance-info size and writes it through size. The
	/// declaration for this entry uses Cdecl.
	/// </summary>
	internal unsafe static API_RETURN_CODES GetEntranceInfoSize(CW32_ACEInterface* aceIntf, int* size)
	{
		return Module1.NativeInterfaceGetEntranceInfoSize((ACEInterfaceBase*)(*(int*)aceIntf), size);
	}

	/// <summary>
	/// Same size query made through the native Authorizations object at byte 72, followed by a
	/// refresh when the result is OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES AuthorizationsGetEntranceInfoSize(Authorizations* t, int* size)
	{
		API_RETURN_CODES returnCode = Module1.NativeAuthorizationsGetEntranceInfoSize((_Authorizations*)(*(int*)((IntPtr)t + 72)), size);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.AuthorizationsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Same release rule as the other ReleaseString overloads: frees the nonzero address in the
	/// first 4 bytes through ACEDeleteString.
	/// </summary>
	internal static void ReleaseString(h* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Loads cardId into the native Cards object held at byte 124. On OK it refreshes the mirror,
	/// passing false as CardsRefresh's second argument.
	/// </summary>
	internal unsafe static API_RETURN_CODES CardsLoad(Cards* t, char* cardId)
	{
		API_RETURN_CODES returnCode = Module1.NativeCardsLoad((_Cards*)(*(int*)((IntPtr)t + 124)), cardId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.CardsRefresh(t, false);
		}
		return returnCode;
	}

	/// <summary>
	/// Same release rule as the other ReleaseString overloads: frees a nonzero first-word address,
	/// skips zero.
	/// </summary>
	internal static void ReleaseString(n* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// The Commands methods read the native command object from byte 8 and forward their arguments
	/// unchanged. None of them refresh anything, so each returns only the native result code. This
	/// overload identifies the target by an int number; the next one takes a device id string.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsExecuteAction(Commands* t, int iMacNo, int iAction)
	{
		return Module1.NativeCommandsExecuteAction((_ACECommands*)(*(int*)((IntPtr)t + 8)), iMacNo, iAction);
	}

	/// <summary>
	/// String-id overload of ExecuteAction; it calls the native entry declared with a char* second
	/// parameter.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsExecuteAction(Commands* t, char* strDevId, int iAction)
	{
		return Module1.NativeCommandsExecuteAction((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, iAction);
	}

	/// <summary>
	/// Sends a device request for strDevId and returns the native code.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsDeviceRequest(Commands* t, char* strDevId)
	{
		return Module1.NativeCommandsDeviceRequest((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId);
	}

	/// <summary>
	/// Sends a device query for strDevId and returns the native code.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsDeviceQuery(Commands* t, char* strDevId)
	{
		return Module1.NativeCommandsDeviceQuery((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId);
	}

	/// <summary>
	/// Sends iAction to the device strDevId.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsDeviceAction(Commands* t, char* strDevId, int iAction)
	{
		return Module1.NativeCommandsDeviceAction((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, iAction);
	}

	/// <summary>
	/// Sends iParam through the first native parameter entry; the 2 and 3 variants below differ
	/// only in which native entry they call.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsSendParameter1(Commands* t, char* strDevId, int iParam)
	{
		return Module1.NativeCommandsParameter1((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, iParam);
	}

	internal unsafe static API_RETURN_CODES CommandsSendParameter2(Commands* t, char* strDevId, int iParam)
	{
		return Module1.NativeCommandsParameter2((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, iParam);
	}

	internal unsafe static API_RETURN_CODES CommandsSendParameter3(Commands* t, char* strDevId, int iParam)
	{
		return Module1.NativeCommandsParameter3((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, iParam);
	}

	/// <summary>
	/// bGrant is marshalled as a single byte (U1) to match the native bool. The card id and the
	/// additional check string are passed through unchanged.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsAccessDecision(Commands* t, char* strDevId, char* strCardId, [MarshalAs(UnmanagedType.U1)] bool bGrant, char* strAddCheck)
	{
		return Module1.NativeCommandsAccessDecision((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, strCardId, bGrant, strAddCheck);
	}

	/// <summary>
	/// Sends a card command for strCardId on strDevId.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsCardCommand(Commands* t, char* strDevId, char* strCardId)
	{
		return Module1.NativeCommandsCard((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, strCardId);
	}

	/// <summary>
	/// Sends a person command for strPersId on strDevId.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsPersonCommand(Commands* t, char* strDevId, char* strPersId)
	{
		return Module1.NativeCommandsPerson((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, strPersId);
	}

	/// <summary>
	/// Sends the int iSet to the device strDevId.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsSetDevice(Commands* t, char* strDevId, int iSet)
	{
		return Module1.NativeCommandsSetDevice((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, iSet);
	}

	/// <summary>
	/// The second string is passed to the native call as the area id. bIsParking is marshalled as
	/// one byte.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsSetPersonArea(Commands* t, char* strPersonId, char* strAreaIdbool, [MarshalAs(UnmanagedType.U1)] bool bIsParking)
	{
		return Module1.NativeCommandsPersonArea((_ACECommands*)(*(int*)((IntPtr)t + 8)), strPersonId, strAreaIdbool, bIsParking);
	}

	/// <summary>
	/// Sends an area command; bIsParking is marshalled as one byte.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsAreaCommand(Commands* t, char* strAreaId, [MarshalAs(UnmanagedType.U1)] bool bIsParking)
	{
		return Module1.NativeCommandsArea((_ACECommands*)(*(int*)((IntPtr)t + 8)), strAreaId, bIsParking);
	}

	/// <summary>
	/// Switches the reader setting named by the bool, which is marshalled as one byte.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsSetAntiPassback(Commands* t, char* strReaderId, [MarshalAs(UnmanagedType.U1)] bool bIsAntiPassback)
	{
		return Module1.NativeCommandsAntiPassback((_ACECommands*)(*(int*)((IntPtr)t + 8)), strReaderId, bIsAntiPassback);
	}

	/// <summary>
	/// Same one-byte bool marshalling as the other reader switches.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsSetVideoVerification(Commands* t, char* strReaderId, [MarshalAs(UnmanagedType.U1)] bool bIsVideoVerification)
	{
		return Module1.NativeCommandsVideoVerification((_ACECommands*)(*(int*)((IntPtr)t + 8)), strReaderId, bIsVideoVerification);
	}

	/// <summary>
	/// Passes the screening switch together with the rate and timeout ints to the native call
	/// unchanged.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsSetRandomScreening(Commands* t, char* strReaderId, [MarshalAs(UnmanagedType.U1)] bool bIsRandomScreening, int iScreeningRate, int iScreeningTimeout)
	{
		return Module1.NativeCommandsRandomScreening((_ACECommands*)(*(int*)((IntPtr)t + 8)), strReaderId, bIsRandomScreening, iScreeningRate, iScreeningTimeout);
	}

	/// <summary>
	/// Sets iThreatLevel on the device strMACDevId; ResetThreatLevel below takes only the id.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsSetThreatLevel(Commands* t, char* strMACDevId, int iThreatLevel)
	{
		return Module1.NativeCommandsSetThreatLevel((_ACECommands*)(*(int*)((IntPtr)t + 8)), strMACDevId, iThreatLevel);
	}

	/// <summary>
	/// Resets the threat level for strMACDevId.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsResetThreatLevel(Commands* t, char* strMACDevId)
	{
		return Module1.NativeCommandsResetThreatLevel((_ACECommands*)(*(int*)((IntPtr)t + 8)), strMACDevId);
	}

	/// <summary>
	/// Sends reader command iRdrCmd with value iVal to strDevId.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsReaderCommand(Commands* t, char* strDevId, int iVal, int iRdrCmd)
	{
		return Module1.NativeCommandsReader((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, iVal, iRdrCmd);
	}

	/// <summary>
	/// Sends the time-model id strTimeModel to the reader strDevId.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsReaderTimeModel(Commands* t, char* strDevId, char* strTimeModel)
	{
		return Module1.NativeCommandsReaderTimeModel((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, strTimeModel);
	}

	/// <summary>
	/// Sends door command iDoorCmd with value iVal to strDevId.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsDoorCommand(Commands* t, char* strDevId, int iVal, int iDoorCmd)
	{
		return Module1.NativeCommandsDoor((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, iVal, iDoorCmd);
	}

	/// <summary>
	/// Sends door command iDoorCmd together with the time-model id.
	/// </summary>
	internal unsafe static API_RETURN_CODES CommandsDoorTimeModel(Commands* t, char* strDevId, char* strTimeModel, int iDoorCmd)
	{
		return Module1.NativeCommandsDoorTimeModel((_ACECommands*)(*(int*)((IntPtr)t + 8)), strDevId, strTimeModel, iDoorCmd);
	}

	/// <summary>
	/// Loads daymodelId into the native day-model object held at byte 3192, and refreshes the
	/// mirror only on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES DayModelsLoad(DayModelsAC* t, char* daymodelId)
	{
		API_RETURN_CODES returnCode = Module1.NativeDayModelsLoad((_DayModelsAC*)(*(int*)((IntPtr)t + 3192)), daymodelId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.DayModelsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Zeroes the three 32-bit fields of a DateC (12 bytes), giving the all-zero date value.
	/// </summary>
	internal static void ClearDate(DateC* t)
	{
		*(int*)t = 0;
		*(int*)((IntPtr)t + 4) = 0;
		*(int*)((IntPtr)t + 8) = 0;
	}

	/// <summary>
	/// Frees the DateC buffer whose address sits in the first 4 bytes, through FreeMemory rather
	/// than ACEDeleteString. Zero is skipped.
	/// </summary>
	internal static void MarshalDateFree(MarshalDate* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.FreeMemory((void*)address);
		}
	}

	/// <summary>
	/// Returns the stored DateC pointer, which is null when none was set. It is no longer usable
	/// after MarshalDateFree.
	/// </summary>
	internal unsafe static DateC* MarshalDateGetDate(MarshalDate* t)
	{
		return (DateC*)(*(int*)t);
	}

	/// <summary>
	/// Copies native fixed-width strings into pStrings. The native side holds a count at byte 4 and
	/// a slot width in characters at byte 8, and slot i starts at buffer + i × width × 2 bytes. At
	/// most the smaller of that count and pStrings.Length strings are copied, each read up to its
	/// terminator. An empty array or a zero count copies nothing.
	/// </summary>
	internal unsafe static void MarshalFixedLengthStringsCopyTo(MarshalFixedLengthStrings* t, string[] pStrings)
	{
		uint index = 0U;
		// An empty destination array skips the whole loop, so the buffer is not read.
		if (0U < (uint)pStrings.Length)
		{
			while (index < (uint)(*(int*)((IntPtr)t + 4)))
			{
				char* stringBuffer = Module1.MarshalFixedLengthStringsGetBuffer(t);
				// With a null buffer, the address of slot 0 is 0, so the copy stops before any
				// character is read.
				if (*(int*)((IntPtr)t + 8) * (int)index * 2 + (nint)stringBuffer == 0)
				{
					break;
				}
				nint address;
				if (index < (uint)(*(int*)((IntPtr)t + 4)))
				{
					char* stringBuffer2 = Module1.MarshalFixedLengthStringsGetBuffer(t);
					// For example, with a width of 21 characters, index 3 starts 3 × 21 × 2 = 126
					// bytes into the buffer.
					address = *(int*)((IntPtr)t + 8) * (int)index * 2 + (nint)stringBuffer2;
				}
				else
				{
					address = 0;
				}
				// The string(char*) constructor reads up to the first zero character, so a slot's
				// contents end at its terminator, not at the slot width.
				string text = new string((char*)address);
				pStrings[(int)index] = text;
				index += 1U;
				// Stopping here once the destination is full means extra native strings are left
				// uncopied.
				if (index >= (uint)pStrings.Length)
				{
					break;
				}
			}
		}
	}

	/// <summary>
	/// Copies aString into a new native buffer of Length + 1 elements and stores its address in the
	/// first 4 bytes of t. For example, a 5-character string gets 6 elements (12 bytes), with its 5
	/// characters in the first 10 bytes. A null string stores 0. The buffer is owned by t and is
	/// released with MarshalStringFree. Returning t lets the call be used inline.
	/// </summary>
	internal unsafe static MarshalString* MarshalStringCreate(MarshalString* t, string aString)
	{
		if (aString != null)
		{
			char* copy = Module1.ACEAllocString(aString.Length + 1);
			aString.AsSpan().CopyTo(new Span<char>(copy, aString.Length));
			*(int*)t = (int)copy;
		}
		else
		{
			*(int*)t = 0;
		}
		return t;
	}

	/// <summary>
	/// Frees the buffer set by MarshalStringCreate. A null-created string holds 0 and is skipped.
	/// </summary>
	internal static void MarshalStringFree(MarshalString* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Returns the stored buffer address, which is null when the string was created from null.
	/// </summary>
	internal unsafe static char* MarshalStringGetBuffer(MarshalString* t)
	{
		return (char*)(*(int*)t);
	}

	/// <summary>
	/// Reads the first word of t as a pointer to an array of native string pointers, the char**
	/// form that the SetAuthorizations calls take.
	/// </summary>
	internal unsafe static char** MarshalStringsGetBuffer(MarshalStrings* t)
	{
		return (char**)(*(int*)t);
	}

	/// <summary>
	/// Forwards cardId to the native object held at byte 20 of the PegaSysBase mirror. Nothing is
	/// refreshed afterwards.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysUpdateCard(PegaSysBase* t, char* cardId)
	{
		return Module1.NativePegaSysUpdateCard((_PegaSys*)(*(int*)((IntPtr)t + 20)), cardId);
	}

	/// <summary>
	/// Deletes cardId through the same native pointer at byte 20, without a refresh.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysDeleteCard(PegaSysBase* t, char* cardId)
	{
		return Module1.NativePegaSysDeleteCard((_PegaSys*)(*(int*)((IntPtr)t + 20)), cardId);
	}

	/// <summary>
	/// Loads SACardId into the native card object at byte 80, and refreshes the mirror only on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysCardLoad(PegaSysCard* t, char* SACardId)
	{
		API_RETURN_CODES returnCode = Module1.NativePegaSysCardLoad((_PegaSysCard*)(*(int*)((IntPtr)t + 80)), SACardId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PegaSysCardRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Loads Id into the native card-status object at byte 60; PegaSysCardStatusRefresh runs only
	/// on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysCardStatusLoad(PegaSysCardStatus* t, char* Id)
	{
		API_RETURN_CODES returnCode = Module1.NativePegaSysCardStatusLoad((_PegaSysCardStatus*)(*(int*)((IntPtr)t + 60)), Id);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PegaSysCardStatusRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Loads Id into the native door object at byte 104 of the door mirror, then refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysDoorLoad(PegaSysDoor* t, char* Id)
	{
		API_RETURN_CODES returnCode = Module1.NativePegaSysDoorsLoad((_PegaSysDoors*)(*(int*)((IntPtr)t + 104)), Id);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PegaSysDoorRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Loads SAGroupId into the native group object at byte 48, refreshing on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysGroupLoad(PegaSysGroup* t, char* SAGroupId)
	{
		API_RETURN_CODES returnCode = Module1.NativePegaSysGroupsLoad((_PegaSysGroups*)(*(int*)((IntPtr)t + 48)), SAGroupId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PegaSysGroupRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Loads Id into the native door-group object at byte 16, refreshing on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysDoorGroupLoad(PegaSysDoorGroup* t, char* Id)
	{
		API_RETURN_CODES returnCode = Module1.NativePegaSysDoorGroupsLoad((_PegaSysDoorGroups*)(*(int*)((IntPtr)t + 16)), Id);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PegaSysDoorGroupRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Loads SAGroupPerAuthId into the native object at byte 16, refreshing on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysGroupsPerAuthLoad(PegaSysGroupsPerAuth* t, char* SAGroupPerAuthId)
	{
		API_RETURN_CODES returnCode = Module1.NativePegaSysGroupsPerAuthLoad((_PegaSysGroupsPerAuth*)(*(int*)((IntPtr)t + 16)), SAGroupPerAuthId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PegaSysGroupsPerAuthRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Loads SAAuthPerPersonId into the native object at byte 16, refreshing on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysAuthPerPersonLoad(PegaSysAuthPerPerson* t, char* SAAuthPerPersonId)
	{
		API_RETURN_CODES returnCode = Module1.NativePegaSysAuthPerPersonLoad((_PegaSysAuthPerPerson*)(*(int*)((IntPtr)t + 16)), SAAuthPerPersonId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PegaSysAuthPerPersonRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Before the native call, assigns the string slot at byte 12 of the mirror into byte 16 of the
	/// native object, so the native pointer at byte 16 must be valid. authIds holds size string
	/// pointers. The mirror is refreshed only when the native call returns OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysAuthPerPersonSetAuthorizations(PegaSysAuthPerPerson* t, char** authIds, int size)
	{
		Module1.AssignString(*(int*)((IntPtr)t + 16) + 16, *(int*)((IntPtr)t + 12));
		API_RETURN_CODES returnCode = Module1.NativePegaSysAuthPerPersonSetAuthorizations((_PegaSysAuthPerPerson*)(*(int*)((IntPtr)t + 16)), authIds, size);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PegaSysAuthPerPersonRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Returns OK without reading t or calling native code. The other Update and Delete methods
	/// below also return OK, whatever the mirror holds.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysAuthPerPersonUpdate(PegaSysAuthPerPerson* t)
	{
		return API_RETURN_CODES.OK;
	}

	/// <summary>
	/// Returns OK without touching t or the native side.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysGroupsPerAuthUpdate(PegaSysGroupsPerAuth* t)
	{
		return API_RETURN_CODES.OK;
	}

	/// <summary>
	/// Returns OK without touching t or the native side.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysDoorGroupUpdate(PegaSysDoorGroup* t)
	{
		return API_RETURN_CODES.OK;
	}

	/// <summary>
	/// Returns OK without touching t or the native side.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysCardStatusUpdate(PegaSysCardStatus* t)
	{
		return API_RETURN_CODES.OK;
	}

	/// <summary>
	/// Returns OK and makes no native delete call.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysCardStatusDelete(PegaSysCardStatus* t)
	{
		return API_RETURN_CODES.OK;
	}

	/// <summary>
	/// Returns OK and sends nothing to the native side.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysBaseUpdate(PegaSysBase* t)
	{
		return API_RETURN_CODES.OK;
	}

	/// <summary>
	/// Returns OK and makes no native delete call.
	/// </summary>
	internal unsafe static API_RETURN_CODES PegaSysBaseDelete(PegaSysBase* t)
	{
		return API_RETURN_CODES.OK;
	}

	/// <summary>
	/// Loads personId into the native Persons object whose pointer is at byte 1864, and refreshes
	/// the mirror only on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsLoad(Persons* t, char* personId)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsLoad((_Persons*)(*(int*)((IntPtr)t + 1864)), personId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// The lockout methods forward to the native Persons object at byte 1864 without refreshing the
	/// mirror, so cached person fields are unchanged afterwards.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetLockoutCount(Persons* t, int* numberOfLockouts)
	{
		return Module1.NativePersonsGetLockoutCount((_Persons*)(*(int*)((IntPtr)t + 1864)), numberOfLockouts);
	}

	/// <summary>
	/// Fills the caller's LockoutIds buffer; size is passed by pointer to the native call.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetLockoutIds(Persons* t, LockoutIds* lockoutIds, int* size)
	{
		return Module1.NativePersonsGetLockoutIds((_Persons*)(*(int*)((IntPtr)t + 1864)), lockoutIds, size);
	}

	/// <summary>
	/// Reads a lockout into the caller's LockoutInfo.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetLockout(Persons* t, LockoutInfo* lockoutInfo)
	{
		return Module1.NativePersonsGetLockout((_Persons*)(*(int*)((IntPtr)t + 1864)), lockoutInfo);
	}

	/// <summary>
	/// Sends the caller's LockoutInfo as an update and returns the native code.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsUpdateLockout(Persons* t, LockoutInfo* lockoutInfo)
	{
		return Module1.NativePersonsUpdateLockout((_Persons*)(*(int*)((IntPtr)t + 1864)), lockoutInfo);
	}

	/// <summary>
	/// Sends the caller's LockoutInfo as a new lockout.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsAddLockout(Persons* t, LockoutInfo* lockoutInfo)
	{
		return Module1.NativePersonsAddLockout((_Persons*)(*(int*)((IntPtr)t + 1864)), lockoutInfo);
	}

	/// <summary>
	/// Deletes the lockout lockoutId and returns the native code.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsDeleteLockout(Persons* t, char* lockoutId)
	{
		return Module1.NativePersonsDeleteLockout((_Persons*)(*(int*)((IntPtr)t + 1864)), lockoutId);
	}

	/// <summary>
	/// Passes size authorization ids from authIds with the validFrom and validTill dates, then
	/// refreshes the person on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsSetAuthorizations(Persons* t, char** authIds, int size, DateC* validFrom, DateC* validTill)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsSetAuthorizations((_Persons*)(*(int*)((IntPtr)t + 1864)), authIds, size, validFrom, validTill);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Removes authId and refreshes the person on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsRemoveAuthorization(Persons* t, char* authId)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsRemoveAuthorization((_Persons*)(*(int*)((IntPtr)t + 1864)), authId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Passes size bytes of picture with imageType, refreshing on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsSetPicture(Persons* t, byte* picture, int size, char* imageType)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsSetPicture((_Persons*)(*(int*)((IntPtr)t + 1864)), picture, size, imageType);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Refreshes on OK even though this call only reports the picture size through size.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetPictureSize(Persons* t, int* size)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsGetPictureSize((_Persons*)(*(int*)((IntPtr)t + 1864)), size);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Passes the caller's buffer and the size pointer to the native call, and refreshes the person
	/// on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetPicture(Persons* t, byte* picture, int* size)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsGetPicture((_Persons*)(*(int*)((IntPtr)t + 1864)), picture, size);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Deletes the picture and refreshes the person on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsDeletePicture(Persons* t)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsDeletePicture((_Persons*)(*(int*)((IntPtr)t + 1864)));
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Clears the person's time model and refreshes the mirror on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsClearTimeModel(Persons* t)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsClearTimeModel((_Persons*)(*(int*)((IntPtr)t + 1864)));
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Sets the time model TmId and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsSetTimeModel(Persons* t, char* TmId)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsSetTimeModel((_Persons*)(*(int*)((IntPtr)t + 1864)), TmId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Adds an existing card by cardId; the overload below instead passes code data, usage type and
	/// card number.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsAddCard(Persons* t, char* cardId)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsAddCard((_Persons*)(*(int*)((IntPtr)t + 1864)), cardId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Passes the three card strings unchanged and refreshes the person on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsAddCard(Persons* t, char* codedata, char* cardUsageTypeID, char* cardNo)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsAddCard((_Persons*)(*(int*)((IntPtr)t + 1864)), codedata, cardUsageTypeID, cardNo);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Removes cardId and refreshes the person on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsRemoveCard(Persons* t, char* cardId)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsRemoveCard((_Persons*)(*(int*)((IntPtr)t + 1864)), cardId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Removes every card of the person on the native side and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsRemoveAllCards(Persons* t)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsRemoveAllCards((_Persons*)(*(int*)((IntPtr)t + 1864)));
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Blocks cardId with reason and refreshes the person on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsBlockCard(Persons* t, char* cardId, char* reason)
	{
		API_RETURN_CODES returnCode = Module1.NativePersonsBlockCard((_Persons*)(*(int*)((IntPtr)t + 1864)), cardId, reason);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// The custom-field methods cast the same native pointer at byte 1864 to _Humans* and pick the
	/// overload by value type. None of them refresh the mirror. A string value comes back in a
	/// CustomFieldString, which the caller releases with ReleaseString.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetCustomField(Persons* t, char* customFieldName, CustomFieldString* customValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, customValue);
	}

	/// <summary>
	/// Reads a bool custom field through a pointer.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetCustomField(Persons* t, char* customFieldName, bool* boolValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, boolValue);
	}

	/// <summary>
	/// Reads a TimeC custom field into the caller's struct.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetCustomField(Persons* t, char* customFieldName, TimeC* timeValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, timeValue);
	}

	/// <summary>
	/// Reads a DateC custom field into the caller's struct.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetCustomField(Persons* t, char* customFieldName, DateC* dateValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, dateValue);
	}

	/// <summary>
	/// Reads a DateTimeC custom field into the caller's struct.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsGetCustomField(Persons* t, char* customFieldName, DateTimeC* dateTimeValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, dateTimeValue);
	}

	/// <summary>
	/// Clears the named custom field on the native side.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsClearCustomField(Persons* t, char* customFieldName)
	{
		return Module1.NativeHumansClearCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName);
	}

	/// <summary>
	/// Sets a string custom field.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsSetCustomField(Persons* t, char* customFieldName, char* stringValue)
	{
		return Module1.NativeHumansSetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, stringValue);
	}

	/// <summary>
	/// The bool is marshalled as one byte.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsSetCustomField(Persons* t, char* customFieldName, [MarshalAs(UnmanagedType.U1)] bool boolValue)
	{
		return Module1.NativeHumansSetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, boolValue);
	}

	/// <summary>
	/// The TimeC is passed by value, unlike the getter, which takes a pointer.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsSetCustomField(Persons* t, char* customFieldName, TimeC dateTimeValue)
	{
		return Module1.NativeHumansSetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, dateTimeValue);
	}

	/// <summary>
	/// The DateTimeC is passed by value.
	/// </summary>
	internal unsafe static API_RETURN_CODES PersonsSetCustomField(Persons* t, char* customFieldName, DateTimeC dateTimeValue)
	{
		return Module1.NativeHumansSetCustomField((_Humans*)(*(int*)((IntPtr)t + 1864)), customFieldName, dateTimeValue);
	}

	/// <summary>
	/// Same release rule as the other ReleaseString overloads: frees the nonzero first-word
	/// address.
	/// </summary>
	internal static void ReleaseString(av* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Same release rule as the other ReleaseString overloads; CompaniesAssign fills several slots
	/// of this type.
	/// </summary>
	internal static void ReleaseString(p* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// The Query methods use the native query object at byte 8 and pass each clause string through
	/// unchanged, with no refresh.
	/// </summary>
	internal unsafe static API_RETURN_CODES QueryExecute(Query* t, char* selectColumns, char* selectTables, char* whereClause, char* orderBy)
	{
		return Module1.NativeQueryExecute((_ACEQuery*)(*(int*)((IntPtr)t + 8)), selectColumns, selectTables, whereClause, orderBy);
	}

	/// <summary>
	/// The native one-byte bool result is marshalled back as a C# bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool QueryFetchNext(Query* t)
	{
		return Module1.NativeQueryFetchNext((_ACEQuery*)(*(int*)((IntPtr)t + 8)));
	}

	/// <summary>
	/// Reads column iColumn of the current row into value.
	/// </summary>
	internal unsafe static API_RETURN_CODES QueryGetColumnValue(Query* t, int iColumn, ColumnValue* value)
	{
		return Module1.NativeQueryGetColumnValue((_ACEQuery*)(*(int*)((IntPtr)t + 8)), iColumn, value);
	}

	/// <summary>
	/// Reads part iPart of column iColumn into value.
	/// </summary>
	internal unsafe static API_RETURN_CODES QueryGetColumnValuePart(Query* t, int iColumn, ColumnValue* value, int iPart)
	{
		return Module1.NativeQueryGetColumnValuePart((_ACEQuery*)(*(int*)((IntPtr)t + 8)), iColumn, value, iPart);
	}

	/// <summary>
	/// Name-based overload; the column is identified by colName.
	/// </summary>
	internal unsafe static API_RETURN_CODES QueryGetColumnValue(Query* t, char* colName, ColumnValue* value)
	{
		return Module1.NativeQueryGetColumnValue((_ACEQuery*)(*(int*)((IntPtr)t + 8)), colName, value);
	}

	/// <summary>
	/// Name-based overload of the partial read.
	/// </summary>
	internal unsafe static API_RETURN_CODES QueryGetColumnValuePart(Query* t, char* colName, ColumnValue* value, int iPart)
	{
		return Module1.NativeQueryGetColumnValuePart((_ACEQuery*)(*(int*)((IntPtr)t + 8)), colName, value, iPart);
	}

	/// <summary>
	/// Returns the column count straight from the native call, not an API_RETURN_CODES value.
	/// </summary>
	internal unsafe static int QueryGetColumnCount(Query* t)
	{
		return Module1.NativeQueryGetColumnCount((_ACEQuery*)(*(int*)((IntPtr)t + 8)));
	}

	/// <summary>
	/// Fills description for column iColumn.
	/// </summary>
	internal unsafe static API_RETURN_CODES QueryGetColumnDescription(Query* t, int iColumn, ColumnDescription* description)
	{
		return Module1.NativeQueryGetColumnDescription((_ACEQuery*)(*(int*)((IntPtr)t + 8)), iColumn, description);
	}

	/// <summary>
	/// Closes the native query; there is no return code.
	/// </summary>
	internal unsafe static void QueryClose(Query* t)
	{
		Module1.NativeQueryClose((_ACEQuery*)(*(int*)((IntPtr)t + 8)));
	}

	/// <summary>
	/// Loads companyId into the native Companies object held at byte 120, and refreshes the mirror
	/// only on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES CompaniesLoad(Companies* t, char* companyId)
	{
		API_RETURN_CODES returnCode = Module1.NativeCompaniesLoad((_Companies*)(*(int*)((IntPtr)t + 120)), companyId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.CompaniesRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Same release rule as the other ReleaseString overloads; CompaniesAssign writes this type at
	/// byte 4.
	/// </summary>
	internal static void ReleaseString(q* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.ACEDeleteString((char*)address);
		}
	}

	/// <summary>
	/// Loads specialDayId into the native object at byte 2672, and refreshes the mirror only on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES SpecialDaysLoad(SpecialDays* t, char* specialDayId)
	{
		API_RETURN_CODES returnCode = Module1.NativeSpecialDaysLoad((_SpecialDays*)(*(int*)((IntPtr)t + 2672)), specialDayId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.SpecialDaysRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Returns eAuthorizedTwiceFailed without reading t or calling native code; BasicsUpdate and
	/// BasicsDelete return the same code.
	/// </summary>
	internal unsafe static API_RETURN_CODES BasicsCreate(Basics* t)
	{
		return API_RETURN_CODES.eAuthorizedTwiceFailed;
	}

	/// <summary>
	/// Returns eAuthorizedTwiceFailed, as BasicsCreate does.
	/// </summary>
	internal unsafe static API_RETURN_CODES BasicsUpdate(Basics* t)
	{
		return API_RETURN_CODES.eAuthorizedTwiceFailed;
	}

	/// <summary>
	/// Returns eAuthorizedTwiceFailed, as BasicsCreate does.
	/// </summary>
	internal unsafe static API_RETURN_CODES BasicsDelete(Basics* t)
	{
		return API_RETURN_CODES.eAuthorizedTwiceFailed;
	}

	/// <summary>
	/// Returns t without copying anything from other.
	/// </summary>
	internal unsafe static Basics* BasicsAssign(Basics* t, Basics* other)
	{
		return t;
	}

	/// <summary>
	/// Returns t unchanged; other is not read.
	/// </summary>
	internal unsafe static Basics* BasicsCopy(Basics* t, Basics* other)
	{
		return t;
	}

	/// <summary>
	/// Copies a Companies mirror field by field. String slots from 4 to 68 and at 112 and 116 go
	/// through AssignString with the raw pointer value from other. Scalars at 72 to 104 are plain
	/// copies. Returning t allows chained use.
	/// </summary>
	internal unsafe static Companies* CompaniesAssign(Companies* t, Companies* other)
	{
		Module1.AssignString((q*)((IntPtr)t + 4), *(int*)((IntPtr)other + 4));
		Module1.AssignString((NameString*)((IntPtr)t + 8), *(int*)((IntPtr)other + 8));
		Module1.AssignString((NameString*)((IntPtr)t + 12), *(int*)((IntPtr)other + 12));
		Module1.AssignString((TextString*)((IntPtr)t + 16), *(int*)((IntPtr)other + 16));
		Module1.AssignString((NameString*)((IntPtr)t + 20), *(int*)((IntPtr)other + 20));
		Module1.AssignString((p*)((IntPtr)t + 24), *(int*)((IntPtr)other + 24));
		Module1.AssignString((p*)((IntPtr)t + 28), *(int*)((IntPtr)other + 28));
		Module1.AssignString((p*)((IntPtr)t + 32), *(int*)((IntPtr)other + 32));
		Module1.AssignString((TextString*)((IntPtr)t + 36), *(int*)((IntPtr)other + 36));
		Module1.AssignString((TextString*)((IntPtr)t + 40), *(int*)((IntPtr)other + 40));
		Module1.AssignString((p*)((IntPtr)t + 44), *(int*)((IntPtr)other + 44));
		Module1.AssignString((NameString*)((IntPtr)t + 48), *(int*)((IntPtr)other + 48));
		Module1.AssignString((CodeString*)((IntPtr)t + 52), *(int*)((IntPtr)other + 52));
		Module1.AssignString((TextString*)((IntPtr)t + 56), *(int*)((IntPtr)other + 56));
		Module1.AssignString((p*)((IntPtr)t + 60), *(int*)((IntPtr)other + 60));
		Module1.AssignString((TextString*)((IntPtr)t + 64), *(int*)((IntPtr)other + 64));
		// The 16-bit slots at 76, 78 and 80 and the 64-bit slots at 88, 96 and 104 are copied
		// next, matching the Companies getters.
		Module1.AssignString((ValueString*)((IntPtr)t + 68), *(int*)((IntPtr)other + 68));
		*(int*)((IntPtr)t + 72) = *(int*)((IntPtr)other + 72);
		*(short*)((IntPtr)t + 76) = *(short*)((IntPtr)other + 76);
		*(short*)((IntPtr)t + 78) = *(short*)((IntPtr)other + 78);
		*(short*)((IntPtr)t + 80) = *(short*)((IntPtr)other + 80);
		*(long*)((IntPtr)t + 88) = *(long*)((IntPtr)other + 88);
		*(long*)((IntPtr)t + 96) = *(long*)((IntPtr)other + 96);
		*(long*)((IntPtr)t + 104) = *(long*)((IntPtr)other + 104);
		Module1.AssignString((TextString*)((IntPtr)t + 112), *(int*)((IntPtr)other + 112));
		// After this last string slot, the native pointer at 120 is copied as a plain int, so t
		// and other then refer to the same native Companies object.
		Module1.AssignString((ValueString*)((IntPtr)t + 116), *(int*)((IntPtr)other + 116));
		*(int*)((IntPtr)t + 120) = *(int*)((IntPtr)other + 120);
		return t;
	}

	/// <summary>
	/// Copies an Authorizations mirror. String slots go through AssignString and scalars are plain
	/// copies. The last copy is the native pointer at 72, so both mirrors then point at the same
	/// native object.
	/// </summary>
	internal unsafe static Authorizations* AuthorizationsAssign(Authorizations* t, Authorizations* other)
	{
		Module1.AssignString((h*)((IntPtr)t + 4), *(int*)((IntPtr)other + 4));
		Module1.AssignString((ValueString*)((IntPtr)t + 8), *(int*)((IntPtr)other + 8));
		Module1.AssignString((ValueString*)((IntPtr)t + 12), *(int*)((IntPtr)other + 12));
		Module1.AssignString((ValueString*)((IntPtr)t + 16), *(int*)((IntPtr)other + 16));
		Module1.AssignString((ValueString*)((IntPtr)t + 20), *(int*)((IntPtr)other + 20));
		Module1.AssignString((NameString*)((IntPtr)t + 24), *(int*)((IntPtr)other + 24));
		Module1.AssignString((ValueString*)((IntPtr)t + 28), *(int*)((IntPtr)other + 28));
		*(int*)((IntPtr)t + 32) = *(int*)((IntPtr)other + 32);
		// The note string at 36 sits after the int at 32; the shorts at 40 to 44 and longs at 48
		// and 56 follow as plain copies.
		Module1.AssignString((NoteString*)((IntPtr)t + 36), *(int*)((IntPtr)other + 36));
		*(short*)((IntPtr)t + 40) = *(short*)((IntPtr)other + 40);
		*(short*)((IntPtr)t + 42) = *(short*)((IntPtr)other + 42);
		*(short*)((IntPtr)t + 44) = *(short*)((IntPtr)other + 44);
		*(long*)((IntPtr)t + 48) = *(long*)((IntPtr)other + 48);
		*(long*)((IntPtr)t + 56) = *(long*)((IntPtr)other + 56);
		// After this text slot, the int at 68 and the native pointer at 72 are copied directly.
		Module1.AssignString((TextString*)((IntPtr)t + 64), *(int*)((IntPtr)other + 64));
		*(int*)((IntPtr)t + 68) = *(int*)((IntPtr)other + 68);
		*(int*)((IntPtr)t + 72) = *(int*)((IntPtr)other + 72);
		return t;
	}

	/// <summary>
	/// Copies the three ints at 4, 8 and 12, the string at 16, and the native pointer at 20, so
	/// both mirrors then share one native object.
	/// </summary>
	internal unsafe static PegaSysBase* PegaSysBaseAssign(PegaSysBase* t, PegaSysBase* other)
	{
		*(int*)((IntPtr)t + 4) = *(int*)((IntPtr)other + 4);
		*(int*)((IntPtr)t + 8) = *(int*)((IntPtr)other + 8);
		*(int*)((IntPtr)t + 12) = *(int*)((IntPtr)other + 12);
		Module1.AssignString((ValueString*)((IntPtr)t + 16), *(int*)((IntPtr)other + 16));
		*(int*)((IntPtr)t + 20) = *(int*)((IntPtr)other + 20);
		return t;
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 56 of the PegaSysCard mirror.
	/// </summary>
	internal unsafe static long PegaSysCardGetInt64At56(PegaSysCard* t)
	{
		return *(long*)((IntPtr)t + 56);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 64 of the PegaSysCard mirror.
	/// </summary>
	internal unsafe static long PegaSysCardGetInt64At64(PegaSysCard* t)
	{
		return *(long*)((IntPtr)t + 64);
	}

	/// <summary>
	/// Copies a PegaSysCard mirror. Strings go through AssignString, while the ints at 20 and 24
	/// and the longs at 32, 40, 56 and 64 are plain copies. The native pointer at 80 is copied
	/// last, so t and other share the native card object.
	/// </summary>
	internal unsafe static PegaSysCard* PegaSysCardAssign(PegaSysCard* t, PegaSysCard* other)
	{
		Module1.AssignString((ValueString*)((IntPtr)t + 4), *(int*)((IntPtr)other + 4));
		Module1.AssignString((ValueString*)((IntPtr)t + 8), *(int*)((IntPtr)other + 8));
		Module1.AssignString((ValueString*)((IntPtr)t + 12), *(int*)((IntPtr)other + 12));
		Module1.AssignString((ValueString*)((IntPtr)t + 16), *(int*)((IntPtr)other + 16));
		*(int*)((IntPtr)t + 20) = *(int*)((IntPtr)other + 20);
		*(int*)((IntPtr)t + 24) = *(int*)((IntPtr)other + 24);
		*(long*)((IntPtr)t + 32) = *(long*)((IntPtr)other + 32);
		*(long*)((IntPtr)t + 40) = *(long*)((IntPtr)other + 40);
		Module1.AssignString((ValueString*)((IntPtr)t + 48), *(int*)((IntPtr)other + 48));
		Module1.AssignString((CodeString*)((IntPtr)t + 52), *(int*)((IntPtr)other + 52));
		*(long*)((IntPtr)t + 56) = *(long*)((IntPtr)other + 56);
		*(long*)((IntPtr)t + 64) = *(long*)((IntPtr)other + 64);
		Module1.AssignString((TextString*)((IntPtr)t + 72), *(int*)((IntPtr)other + 72));
		Module1.AssignString((ValueString*)((IntPtr)t + 76), *(int*)((IntPtr)other + 76));
		*(int*)((IntPtr)t + 80) = *(int*)((IntPtr)other + 80);
		return t;
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 40 of the card-status mirror.
	/// </summary>
	internal unsafe static long PegaSysCardStatusGetInt64At40(PegaSysCardStatus* t)
	{
		return *(long*)((IntPtr)t + 40);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 48 of the card-status mirror.
	/// </summary>
	internal unsafe static long PegaSysCardStatusGetInt64At48(PegaSysCardStatus* t)
	{
		return *(long*)((IntPtr)t + 48);
	}

	/// <summary>
	/// Copies two strings, five 64-bit slots from 16 to 48, a text slot at 56, and the native
	/// pointer at 60.
	/// </summary>
	internal unsafe static PegaSysCardStatus* PegaSysCardStatusAssign(PegaSysCardStatus* t, PegaSysCardStatus* other)
	{
		Module1.AssignString((ValueString*)((IntPtr)t + 4), *(int*)((IntPtr)other + 4));
		Module1.AssignString((ValueString*)((IntPtr)t + 8), *(int*)((IntPtr)other + 8));
		*(long*)((IntPtr)t + 16) = *(long*)((IntPtr)other + 16);
		*(long*)((IntPtr)t + 24) = *(long*)((IntPtr)other + 24);
		*(long*)((IntPtr)t + 32) = *(long*)((IntPtr)other + 32);
		*(long*)((IntPtr)t + 40) = *(long*)((IntPtr)other + 40);
		*(long*)((IntPtr)t + 48) = *(long*)((IntPtr)other + 48);
		Module1.AssignString((TextString*)((IntPtr)t + 56), *(int*)((IntPtr)other + 56));
		*(int*)((IntPtr)t + 60) = *(int*)((IntPtr)other + 60);
		return t;
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 80 of the door mirror; the native door pointer follows at
	/// 104.
	/// </summary>
	internal unsafe static long PegaSysDoorGetInt64At80(PegaSysDoor* t)
	{
		return *(long*)((IntPtr)t + 80);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 88 of the door mirror.
	/// </summary>
	internal unsafe static long PegaSysDoorGetInt64At88(PegaSysDoor* t)
	{
		return *(long*)((IntPtr)t + 88);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 24 of the group mirror.
	/// </summary>
	internal unsafe static long PegaSysGroupGetInt64At24(PegaSysGroup* t)
	{
		return *(long*)((IntPtr)t + 24);
	}

	/// <summary>
	/// Returns the 64-bit slot at byte 32 of the group mirror.
	/// </summary>
	internal unsafe static long PegaSysGroupGetInt64At32(PegaSysGroup* t)
	{
		return *(long*)((IntPtr)t + 32);
	}

	/// <summary>
	/// Copies the group mirror and then the native pointer at 48, so both mirrors refer to one
	/// native group.
	/// </summary>
	internal unsafe static PegaSysGroup* PegaSysGroupAssign(PegaSysGroup* t, PegaSysGroup* other)
	{
		Module1.AssignString((ValueString*)((IntPtr)t + 4), *(int*)((IntPtr)other + 4));
		Module1.AssignString((ValueString*)((IntPtr)t + 8), *(int*)((IntPtr)other + 8));
		Module1.AssignString((TextString*)((IntPtr)t + 12), *(int*)((IntPtr)other + 12));
		Module1.AssignString((TextString*)((IntPtr)t + 16), *(int*)((IntPtr)other + 16));
		*(int*)((IntPtr)t + 20) = *(int*)((IntPtr)other + 20);
		*(long*)((IntPtr)t + 24) = *(long*)((IntPtr)other + 24);
		*(long*)((IntPtr)t + 32) = *(long*)((IntPtr)other + 32);
		Module1.AssignString((TextString*)((IntPtr)t + 40), *(int*)((IntPtr)other + 40));
		Module1.AssignString((ValueString*)((IntPtr)t + 44), *(int*)((IntPtr)other + 44));
		*(int*)((IntPtr)t + 48) = *(int*)((IntPtr)other + 48);
		return t;
	}

	/// <summary>
	/// Copies three string slots and the native pointer at 16.
	/// </summary>
	internal unsafe static PegaSysDoorGroup* PegaSysDoorGroupAssign(PegaSysDoorGroup* t, PegaSysDoorGroup* other)
	{
		Module1.AssignString((ValueString*)((IntPtr)t + 4), *(int*)((IntPtr)other + 4));
		Module1.AssignString((ValueString*)((IntPtr)t + 8), *(int*)((IntPtr)other + 8));
		Module1.AssignString((ValueString*)((IntPtr)t + 12), *(int*)((IntPtr)other + 12));
		*(int*)((IntPtr)t + 16) = *(int*)((IntPtr)other + 16);
		return t;
	}

	/// <summary>
	/// Same layout and copy as PegaSysDoorGroupAssign: three strings, then the native pointer at
	/// 16.
	/// </summary>
	internal unsafe static PegaSysGroupsPerAuth* PegaSysGroupsPerAuthAssign(PegaSysGroupsPerAuth* t, PegaSysGroupsPerAuth* other)
	{
		Module1.AssignString((ValueString*)((IntPtr)t + 4), *(int*)((IntPtr)other + 4));
		Module1.AssignString((ValueString*)((IntPtr)t + 8), *(int*)((IntPtr)other + 8));
		Module1.AssignString((ValueString*)((IntPtr)t + 12), *(int*)((IntPtr)other + 12));
		*(int*)((IntPtr)t + 16) = *(int*)((IntPtr)other + 16);
		return t;
	}

	/// <summary>
	/// Copies three strings and the native pointer at 16. PegaSysAuthPerPersonSetAuthorizations
	/// later writes through that shared native pointer.
	/// </summary>
	internal unsafe static PegaSysAuthPerPerson* PegaSysAuthPerPersonAssign(PegaSysAuthPerPerson* t, PegaSysAuthPerPerson* other)
	{
		Module1.AssignString((ValueString*)((IntPtr)t + 4), *(int*)((IntPtr)other + 4));
		Module1.AssignString((ValueString*)((IntPtr)t + 8), *(int*)((IntPtr)other + 8));
		Module1.AssignString((ValueString*)((IntPtr)t + 12), *(int*)((IntPtr)other + 12));
		*(int*)((IntPtr)t + 16) = *(int*)((IntPtr)other + 16);
		return t;
	}

	/// <summary>
	/// Loads timemodelId into the native object held at byte 584, and refreshes the mirror only on
	/// OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES TimeModelsLoad(TimeModels* t, char* timemodelId)
	{
		API_RETURN_CODES returnCode = Module1.NativeTimeModelsLoad((_TimeModels*)(*(int*)((IntPtr)t + 584)), timemodelId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.TimeModelsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Adds the day model dmId and refreshes the time model on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES TimeModelsAddDayModel(TimeModels* t, char* dmId)
	{
		API_RETURN_CODES returnCode = Module1.NativeTimeModelsAddDayModel((_TimeModels*)(*(int*)((IntPtr)t + 584)), dmId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.TimeModelsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Clears all day models on the native side and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES TimeModelsClearDayModels(TimeModels* t)
	{
		API_RETURN_CODES returnCode = Module1.NativeTimeModelsClearDayModels((_TimeModels*)(*(int*)((IntPtr)t + 584)));
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.TimeModelsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Loads visitorId into the native Visitors object held at byte 1908, and refreshes only on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsLoad(Visitors* t, char* visitorId)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsLoad((_Visitors*)(*(int*)((IntPtr)t + 1908)), visitorId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Refreshes before the native call as well as after it. The first refresh runs even when the
	/// native call then fails, and the second only on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsSetPersonClass(Visitors* t, char* persclassid)
	{
		Module1.VisitorsRefresh(t);
		API_RETURN_CODES returnCode = Module1.NativeVisitorsSetPersonClass((_Visitors*)(*(int*)((IntPtr)t + 1908)), persclassid);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// As for persons, the lockout methods forward to the native object at byte 1908 without
	/// refreshing the mirror.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetLockoutIds(Visitors* t, LockoutIds* lockoutIds, int* size)
	{
		return Module1.NativeVisitorsGetLockoutIds((_Visitors*)(*(int*)((IntPtr)t + 1908)), lockoutIds, size);
	}

	/// <summary>
	/// Writes the lockout count through numberOfLockouts.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetLockoutCount(Visitors* t, int* numberOfLockouts)
	{
		return Module1.NativeVisitorsGetLockoutCount((_Visitors*)(*(int*)((IntPtr)t + 1908)), numberOfLockouts);
	}

	/// <summary>
	/// Reads a lockout into the caller's LockoutInfo.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetLockout(Visitors* t, LockoutInfo* lockoutInfo)
	{
		return Module1.NativeVisitorsGetLockout((_Visitors*)(*(int*)((IntPtr)t + 1908)), lockoutInfo);
	}

	/// <summary>
	/// Sends the caller's LockoutInfo as an update.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsUpdateLockout(Visitors* t, LockoutInfo* lockoutInfo)
	{
		return Module1.NativeVisitorsUpdateLockout((_Visitors*)(*(int*)((IntPtr)t + 1908)), lockoutInfo);
	}

	/// <summary>
	/// Sends the caller's LockoutInfo as a new lockout.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsAddLockout(Visitors* t, LockoutInfo* lockoutInfo)
	{
		return Module1.NativeVisitorsAddLockout((_Visitors*)(*(int*)((IntPtr)t + 1908)), lockoutInfo);
	}

	/// <summary>
	/// Deletes lockoutId for the visitor.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsDeleteLockout(Visitors* t, char* lockoutId)
	{
		return Module1.NativeVisitorsDeleteLockout((_Visitors*)(*(int*)((IntPtr)t + 1908)), lockoutId);
	}

	/// <summary>
	/// Passes size ids from authIds with the validity dates, and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsSetAuthorizations(Visitors* t, char** authIds, int size, DateC* validFrom, DateC* validTill)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsSetAuthorizations((_Visitors*)(*(int*)((IntPtr)t + 1908)), authIds, size, validFrom, validTill);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Removes authId and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsRemoveAuthorization(Visitors* t, char* authId)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsRemoveAuthorization((_Visitors*)(*(int*)((IntPtr)t + 1908)), authId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Passes size bytes of picture with imageType, refreshing on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsSetPicture(Visitors* t, byte* picture, int size, char* imageType)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsSetPicture((_Visitors*)(*(int*)((IntPtr)t + 1908)), picture, size, imageType);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Refreshes on OK even though only a size is read.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetPictureSize(Visitors* t, int* size)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsGetPictureSize((_Visitors*)(*(int*)((IntPtr)t + 1908)), size);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Passes the caller's buffer and the size pointer, refreshing on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetPicture(Visitors* t, byte* picture, int* size)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsGetPicture((_Visitors*)(*(int*)((IntPtr)t + 1908)), picture, size);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Deletes the visitor's picture and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsDeletePicture(Visitors* t)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsDeletePicture((_Visitors*)(*(int*)((IntPtr)t + 1908)));
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Adds an existing card by id; the overload below passes code data, usage type and card
	/// number.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsAddCard(Visitors* t, char* cardId)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsAddCard((_Visitors*)(*(int*)((IntPtr)t + 1908)), cardId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Passes the three card strings and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsAddCard(Visitors* t, char* codedata, char* cardUsageTypeID, char* cardNo)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsAddCard((_Visitors*)(*(int*)((IntPtr)t + 1908)), codedata, cardUsageTypeID, cardNo);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Removes cardId and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsRemoveCard(Visitors* t, char* cardId)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsRemoveCard((_Visitors*)(*(int*)((IntPtr)t + 1908)), cardId);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Removes every card of the visitor and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsRemoveAllCards(Visitors* t)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsRemoveAllCards((_Visitors*)(*(int*)((IntPtr)t + 1908)));
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Blocks cardId with reason and refreshes on OK.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsBlockCard(Visitors* t, char* cardId, char* reason)
	{
		API_RETURN_CODES returnCode = Module1.NativeVisitorsBlockCard((_Visitors*)(*(int*)((IntPtr)t + 1908)), cardId, reason);
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.VisitorsRefresh(t);
		}
		return returnCode;
	}

	/// <summary>
	/// Visitor custom fields use the native pointer at byte 1908 as a _Humans*, sharing the native
	/// entries with the person overloads. None of them refresh the mirror.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetCustomField(Visitors* t, char* customFieldName, CustomFieldString* stringValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, stringValue);
	}

	/// <summary>
	/// Reads a bool custom field through a pointer.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetCustomField(Visitors* t, char* customFieldName, bool* boolValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, boolValue);
	}

	/// <summary>
	/// Reads a TimeC custom field.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetCustomField(Visitors* t, char* customFieldName, TimeC* timeValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, timeValue);
	}

	/// <summary>
	/// Reads a DateC custom field.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetCustomField(Visitors* t, char* customFieldName, DateC* dateValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, dateValue);
	}

	/// <summary>
	/// Reads a DateTimeC custom field.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsGetCustomField(Visitors* t, char* customFieldName, DateTimeC* dateTimeValue)
	{
		return Module1.NativeHumansGetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, dateTimeValue);
	}

	/// <summary>
	/// Clears the named custom field.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsClearCustomField(Visitors* t, char* customFieldName)
	{
		return Module1.NativeHumansClearCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName);
	}

	/// <summary>
	/// Sets a string custom field.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsSetCustomField(Visitors* t, char* customFieldName, char* stringValue)
	{
		return Module1.NativeHumansSetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, stringValue);
	}

	/// <summary>
	/// The bool is marshalled as one byte.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsSetCustomField(Visitors* t, char* customFieldName, [MarshalAs(UnmanagedType.U1)] bool boolValue)
	{
		return Module1.NativeHumansSetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, boolValue);
	}

	/// <summary>
	/// The TimeC is passed by value.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsSetCustomField(Visitors* t, char* customFieldName, TimeC dateTimeValue)
	{
		return Module1.NativeHumansSetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, dateTimeValue);
	}

	/// <summary>
	/// The DateTimeC is passed by value.
	/// </summary>
	internal unsafe static API_RETURN_CODES VisitorsSetCustomField(Visitors* t, char* customFieldName, DateTimeC dateTimeValue)
	{
		return Module1.NativeHumansSetCustomField((_Humans*)(*(int*)((IntPtr)t + 1908)), customFieldName, dateTimeValue);
	}

	/// <summary>
	/// Builds the native interface and stores its address in the first 4 bytes of t, which is
	/// zeroed before anything else.
	/// </summary>
	internal unsafe static CW32_ACEInterface* CreateInterface(CW32_ACEInterface* t)
	{
		*(int*)t = 0;
		// The block is 4156 bytes, and DestroyInterface and the failure path below pass the same
		// count when freeing it.
		ACEInterfaceBase* block = (ACEInterfaceBase*)Module1.@new(4156U);
		bool constructed = false;
		ACEInterfaceBase* native;
		// If NativeInterfaceConstruct throws, constructed stays false, the finally frees the
		// block, and the exception propagates with t still 0.
		try
		{
			// When the allocation returns null, no constructor runs and t ends up holding 0.
			if (block != null)
			{
				native = Module1.NativeInterfaceConstruct(block);
				constructed = true;
			}
			else
			{
				native = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(block, 4156U);
			}
		}
		*(int*)t = (int)native;
		return t;
	}

	/// <summary>
	/// Destroys and frees the native interface when one is stored, then zeroes the field. A second
	/// call, or a call after a failed CreateInterface, sees 0 and does nothing.
	/// </summary>
	internal unsafe static void DestroyInterface(CW32_ACEInterface* t)
	{
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			ACEInterfaceBase* native = (ACEInterfaceBase*)address;
			// The native destructor runs before the memory is returned, and the delete uses the
			// 4156-byte size from CreateInterface.
			Module1.NativeInterfaceDestroy(native);
			Module1.delete((void*)native, 4156U);
		}
		*(int*)t = 0;
	}

	/// <summary>
	/// The Logon and interface-query methods read the native interface pointer from the first 4
	/// bytes of t and pass their arguments through unchanged.
	/// </summary>
	internal unsafe static API_RETURN_CODES Logon(CW32_ACEInterface* t, char* userName, char* password, char* computer)
	{
		return Module1.NativeInterfaceLogon((ACEInterfaceBase*)(*(int*)t), userName, password, computer);
	}

	/// <summary>
	/// Logs on with an access token instead of a user name and password.
	/// </summary>
	internal unsafe static API_RETURN_CODES LogonWithToken(CW32_ACEInterface* t, char* accessToken, char* computer)
	{
		return Module1.NativeInterfaceLogonWithToken((ACEInterfaceBase*)(*(int*)t), accessToken, computer);
	}

	/// <summary>
	/// Logs off and returns the native code.
	/// </summary>
	internal unsafe static API_RETURN_CODES Logoff(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceLogoff((ACEInterfaceBase*)(*(int*)t));
	}

	/// <summary>
	/// Passes errorCode to the native side and returns its code.
	/// </summary>
	internal unsafe static API_RETURN_CODES ReportError(CW32_ACEInterface* t, API_RETURN_CODES errorCode)
	{
		return Module1.NativeInterfaceReportError((ACEInterfaceBase*)(*(int*)t), errorCode);
	}

	/// <summary>
	/// Returns the native side's last error code.
	/// </summary>
	internal unsafe static API_RETURN_CODES GetLastErrorCode(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceGetLastErrorCode((ACEInterfaceBase*)(*(int*)t));
	}

	/// <summary>
	/// Returns the native text pointer for errorCode as is; no copy is made here.
	/// </summary>
	internal unsafe static char* GetErrorText(CW32_ACEInterface* t, API_RETURN_CODES errorCode)
	{
		return Module1.NativeInterfaceGetErrorText((ACEInterfaceBase*)(*(int*)t), errorCode);
	}

	/// <summary>
	/// The native one-byte bool is marshalled back as a C# bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLoggedOn(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceIsLoggedOn((ACEInterfaceBase*)(*(int*)t));
	}

	/// <summary>
	/// Passes the log directory to the native side.
	/// </summary>
	internal unsafe static API_RETURN_CODES SetLogDirectory(CW32_ACEInterface* t, char* logDirectory)
	{
		return Module1.NativeInterfaceSetLogDirectory((ACEInterfaceBase*)(*(int*)t), logDirectory);
	}

	/// <summary>
	/// Gets a client id from the native side for strClientID and compares the two strings character
	/// by character. A null result gives false. For example, "AB" against "AB" reaches the two
	/// terminators at index 2 and gives true, while "AB" against "ABC" differs at index 2 and gives
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsClientIdMatching(CW32_ACEInterface* t, char* strClientID)
	{
		char* clientId = Module1.NativeInterfaceGetClientId((ACEInterfaceBase*)(*(int*)t), strClientID);
		if (clientId != null)
		{
			for (int index = 0; ; index++)
			{
				ushort character = clientId[index];
				ushort expected = strClientID[index];
				// The first differing character ends the comparison with false.
				if (character != expected)
				{
					break;
				}
				// Since the characters are equal here, a zero means both strings ended together,
				// which is a full match.
				if (character == 0)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the native server-version string pointer unchanged.
	/// </summary>
	internal unsafe static char* GetServerVersion(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceGetServerVersion((ACEInterfaceBase*)(*(int*)t));
	}

	/// <summary>
	/// Returns the native client-version string pointer unchanged.
	/// </summary>
	internal unsafe static char* GetClientVersion(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceGetClientVersion((ACEInterfaceBase*)(*(int*)t));
	}

	/// <summary>
	/// Reports the native connection state as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsConnected(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceIsConnected((ACEInterfaceBase*)(*(int*)t));
	}

	/// <summary>
	/// Passes log number, host, port and the int iEncrypted flag to the native call and returns its
	/// one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ConnectEventLog(CW32_ACEInterface* t, uint iLogNo, char* hostName, char* port, int iEncrypted)
	{
		return Module1.NativeInterfaceConnectEventLog((ACEInterfaceBase*)(*(int*)t), iLogNo, hostName, port, iEncrypted);
	}

	/// <summary>
	/// Returns the native one-byte bool result of the disconnect.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DisconnectEventLog(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceDisconnectEventLog((ACEInterfaceBase*)(*(int*)t));
	}

	/// <summary>
	/// Returns the constant 1.
	/// </summary>
	internal static uint W32_ACEInterfaceGetVersion()
	{
		return 1U;
	}

	internal unsafe static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		// Wraps both the original failure and the one raised while cleaning up, so neither is
		// lost.
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal unsafe static void ThrowModuleLoadException(string errorMessage)
	{
		// Raises a ModuleLoadException with only a message.
		throw new ModuleLoadException(errorMessage);
	}

	internal unsafe static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		// Raises a ModuleLoadException that keeps innerException as the cause.
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds handler to the process-wide ModuleUninitializer; RegisterUnloadEvents uses it to hook
	/// DomainUnload.
	/// </summary>
	internal unsafe static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Rebuilds a System.Guid from the 16-byte native GUID layout: a 4-byte value, two 2-byte
	/// values, then eight single bytes at offsets 8 to 15.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Guid ToGuid(_GUID* guid)
	{
		Guid result = new Guid((uint)(*(int*)guid), *(ushort*)((IntPtr)guid + 4), *(ushort*)((IntPtr)guid + 6), *(byte*)((IntPtr)guid + 8), *(byte*)((IntPtr)guid + 9), *(byte*)((IntPtr)guid + 10), *(byte*)((IntPtr)guid + 11), *(byte*)((IntPtr)guid + 12), *(byte*)((IntPtr)guid + 13), *(byte*)((IntPtr)guid + 14), *(byte*)((IntPtr)guid + 15));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool __scrt_is_safe_for_managed_code()
	{
		// Returns false while the recorded native DLL-main reason is 0 or 1, and true for any
		// other value.
		uint reason = __scrt_native_dllmain_reason;
		if (reason == 0 || reason == 1)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns 0 for any cookie; the cookie is never read.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(2147483647);
		return 0;
	}

	/// <summary>
	/// True when the process is uninitialized and either native initialization has not run, or
	/// native startup has not run and its startup state is still uninitialized.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsInitializationNeeded()
	{
		return (IsProcessUninitialized() && !Module1.nativeInitialized) || (Module1.IsProcessUninitialized() && !Module1.nativeStartupInitialized && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
	}

	/// <summary>
	/// Returns the processInitialized flag.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsProcessInitialized()
	{
		return Module1.processInitialized;
	}

	/// <summary>
	/// These Reset methods put a single start-up flag back to 0 or false, undoing what a matching
	/// initialization step set.
	/// </summary>
	internal unsafe static void ResetDomainInitialized()
	{
		Module1.domainInitialized = 0;
	}

	/// <summary>
	/// Clears the DomainUnload latch so a later unload can run its teardown again.
	/// </summary>
	internal unsafe static void ResetDomainUninitialized()
	{
		Module1.domainUninitialized = 0;
	}

	/// <summary>
	/// Resets the static-constructor initialization flag to false.
	/// </summary>
	internal unsafe static void ResetInitializedNativeFromCctor()
	{
		Module1.initializedNativeFromCctor = false;
	}

	/// <summary>
	/// Resets the per-app-domain progress marker to 0.
	/// </summary>
	internal unsafe static void ResetInitializedPerAppDomain()
	{
		Module1.initializedPerAppDomain = (Progress)0;
	}

	/// <summary>
	/// Resets the per-process progress marker to 0.
	/// </summary>
	internal unsafe static void ResetInitializedPerProcess()
	{
		Module1.initializedPerProcess = (Progress)0;
	}

	/// <summary>
	/// Resets the vtable progress marker to 0.
	/// </summary>
	internal unsafe static void ResetInitializedVtables()
	{
		Module1.initializedVtables = (Progress)0;
	}

	/// <summary>
	/// Resets the native-initialization progress marker to 0.
	/// </summary>
	internal unsafe static void ResetInitializedNative()
	{
		Module1.initializedNative = (Progress)0;
	}

	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* t)
	{
		// The failure message is updated before the step runs, so a throw from
		// SetProcessInitialized is reported under this stage's message by
		// LanguageSupportInitialize.
		Module1.SetHandleString((StringHandle*)t, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.SetProcessInitialized();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* t)
	{
		// The message is set first, so a failure while registering DomainUnload carries this text
		// into the ModuleLoadException.
		Module1.SetHandleString((StringHandle*)t, "The C++ module failed to load during registration for the unload events.\n");
		Module1.RegisterModuleUninitializer(Module1.DomainUnload);
	}

	/// <summary>
	/// Runs the per-domain exit callbacks; DomainUnload and Cleanup call it before deciding whether
	/// the process is uninitialized.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void RunAppDomainExitCallbacks()
	{
		Module1._app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callbacks and clears the native flags. _cexit runs only when the native
	/// runtime was started, and afterwards the startup state and nativeRuntimeStarted are reset so
	/// IsInitializationNeeded reports true again. Returns 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int NativeExitCallback(void* cookie)
	{
		Module1._exit_callback();
		Module1.nativeInitialized = false;
		if (Module1.nativeRuntimeStarted)
		{
			Module1._cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			Module1.nativeRuntimeStarted = false;
		}
		Module1.nativeStartupInitialized = false;
		return 0;
	}

	/// <summary>
	/// Handles the domain unload event and tears down once per initialized domain.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	[SecurityCritical]
	internal unsafe static void DomainUnload(object A_0, EventArgs A_1)
	{
		// Both conditions are needed: a domain that never finished initializing is skipped, and
		// the Exchange lets only the first caller through.
		if (Module1.domainInitialized != 0 && Interlocked.Exchange(ref Module1.domainUninitialized, 1) == 0)
		{
			// The count is decremented before the exit callbacks run; only the caller that brings
			// it to 0 marks the process uninitialized, after those callbacks.
			bool lastAppDomain = Interlocked.Decrement(ref Module1.appDomainCount) == 0;
			Module1.RunAppDomainExitCallbacks();
			if (lastAppDomain)
			{
				Module1.SetProcessUninitialized();
			}
		}
	}

	/// <summary>
	/// Undoes the app-domain count taken by LanguageSupportInitialize after a failed
	/// initialization. Any exception raised while doing so is rethrown as a nested module-load
	/// exception together with innerException.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void Cleanup(LanguageSupport* t, Exception innerException)
	{
		try
		{
			// Decrementing to 0 means this was the last domain, so the process is marked
			// uninitialized after the callbacks.
			bool lastAppDomain = Interlocked.Decrement(ref Module1.appDomainCount) == 0;
			Module1.RunAppDomainExitCallbacks();
			if (lastAppDomain)
			{
				Module1.SetProcessUninitialized();
			}
		}
		catch (Exception ex)
		{
			Module1.ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			Module1.ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the GCHandle slot that holds the current failure message; it must run before any
	/// SetHandleString or GetHandleString on t.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* LanguageSupportConstruct(LanguageSupport* t)
	{
		Module1.AllocateHandle((StringHandle*)t);
		return t;
	}

	/// <summary>
	/// Frees the message handle; t must not be used for handle strings afterwards.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void LanguageSupportDestroy(LanguageSupport* t)
	{
		Module1.FreeHandle((StringHandle*)t);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void LanguageSupportInitialize(LanguageSupport* t)
	{
		// Records whether the app-domain count was taken, so the failure paths undo it only when
		// it happened.
		bool appDomainCounted = false;
		// Prepares the following try block as a constrained execution region.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			Module1.SetHandleString((StringHandle*)t, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// The increment and the flag sit in a finally block of a constrained region, so
				// they run together without being cut off between them.
				Interlocked.Increment(ref Module1.appDomainCount);
				appDomainCounted = true;
			}
			// The later initialization steps update the handle string, so a failure reports the
			// message of the last stage reached.
			Module1.InitializeAppDomain(t);
		}
		catch (Exception innerException)
		{
			// Cleanup runs only when the count was taken, and the thrown ModuleLoadException
			// carries the stage message together with the original exception.
			if (appDomainCounted)
			{
				Module1.Cleanup(t, innerException);
			}
			Module1.ThrowModuleLoadException(Module1.GetHandleString((StringHandle*)t), innerException);
		}
		catch
		{
			// Same undo for thrown objects that are not Exception; the load exception then has no
			// inner exception.
			if (appDomainCounted)
			{
				Module1.Cleanup(t, null);
			}
			Module1.ThrowModuleLoadException(Module1.GetHandleString((StringHandle*)t), null);
		}
	}

	/// <summary>
	/// Reads the message through two levels: the first word of t points to an 8-byte native block,
	/// and that block holds the GCHandle as an IntPtr.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetHandleString(StringHandle* t)
	{
		IntPtr value = *(IntPtr*)(*(int*)t);
		GCHandle gchandle = GCHandle.FromIntPtr(value);
		return (string)gchandle.Target;
	}

	/// <summary>
	/// Replaces the handle's target with t and returns the handle so the call can be chained; the
	/// handle must come from AllocateHandle and not yet be freed.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static StringHandle* SetHandleString(StringHandle* handle, string t)
	{
		IntPtr value = *(IntPtr*)(*(int*)handle);
		GCHandle gchandle = GCHandle.FromIntPtr(value);
		gchandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Frees the GCHandle first, then the 8-byte block that held it, and finally zeroes the pointer
	/// in t. Reversing the first two would read the handle from freed memory.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeHandle(StringHandle* t)
	{
		IntPtr value = *(IntPtr*)(*(int*)t);
		GCHandle gchandle = GCHandle.FromIntPtr(value);
		gchandle.Free();
		Module1.delete((void*)(*(int*)t), 8U);
		*(int*)t = 0;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static StringHandle* AllocateHandle(StringHandle* t)
	{
		// The 8-byte native block holds one IntPtr, and the GCHandle starts with a null target
		// until SetHandleString fills it.
		IntPtr* value = (IntPtr*)Module1.@new(8U);
		*value = (IntPtr)GCHandle.Alloc(null);
		*(int*)t = (int)value;
		return t;
	}

	/// <summary>
	/// Native exception filter. Exceptions whose code is not the expected C++ code return 0, which
	/// lets the search continue. A matching exception is recorded as the current exception with its
	/// context, and terminate is called.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityPermission(SecurityAction.Assert, UnmanagedCode = true)]
	[SecurityCritical]
	internal unsafe static int ExceptionFilter(_EXCEPTION_POINTERS* pExPtrs)
	{
		// The first word of the exception-pointers block is the exception record, and its first 4
		// bytes hold the code.
		EHExceptionRecord* exceptionRecord = (EHExceptionRecord*)(*(int*)pExPtrs);
		if (*(int*)exceptionRecord != -529697949)
		{
			return 0;
		}
		*(int*)Module1.__current_exception() = (int)exceptionRecord;
		// The context record is the second word of the exception-pointers block.
		int contextRecord = *(int*)((IntPtr)pExPtrs + 4);
		*(int*)Module1.__current_exception_context() = contextRecord;
		Module1.terminate();
		return 0;
	}

	/// <summary>
	/// Returns the lock's GCHandle boxed as a ValueType, or null when no lock handle is stored.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType GetLockHandle()
	{
		if (Module1.lockHandle != null)
		{
			IntPtr value = new IntPtr(Module1.lockHandle);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	/// <summary>
	/// Clears the stored address before SetLockHandle stores a handle for value.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void SetLockObject(object value)
	{
		Module1.lockHandle = null;
		Module1.SetLockHandle(value);
	}

	/// <summary>
	/// True when GetLockHandleAddress returns a non-null address.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLockInitialized()
	{
		return Module1.GetLockHandleAddress() != null;
	}

	/// <summary>
	/// Creates the lock object on first use and resets the count to 0 before incrementing. The
	/// first reference therefore yields a count of 1, and each further call adds one.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddLockReference()
	{
		if (!Module1.IsLockInitialized())
		{
			Module1.SetLockObject(new object());
			Module1.lockCount = 0;
		}
		Module1.lockCount++;
	}

	/// <summary>
	/// Drops one reference and frees the lock handle when the count reaches 0, so each
	/// AddLockReference needs one matching RemoveLockReference.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void RemoveLockReference()
	{
		Module1.lockCount--;
		if (Module1.lockCount == 0)
		{
			Module1.FreeLockHandle();
		}
	}

	/// <summary>
	/// Adds a reference and reports whether a lock handle now exists; every call, whatever the
	/// result, needs a later ReleaseLock.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireLock()
	{
		Module1.AddLockReference();
		return Module1.IsLockInitialized();
	}

	/// <summary>
	/// Releases the reference taken by AcquireLock.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseLock()
	{
		Module1.RemoveLockReference();
	}

	/// <summary>
	/// Sets up the exit list when the lock is obtained: 128 bytes hold 32 entries of 4 bytes each.
	/// Begin and end start at the same encoded pointer, which means an empty list. Returns 1 on
	/// that path and 0 when AcquireLock reports no lock.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (Module1.AcquireLock())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			// The stored pointer is encoded, so readers must decode it before use.
			Module1.__onexitbegin_m = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_m = Module1.__onexitbegin_m;
			Module1.__exit_list_size = 32U;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same set-up for the per-domain list, with 32 entries in 128 bytes and begin equal to end. It
	/// returns 1 whether or not the lock was obtained.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (Module1.AcquireLock())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32U;
		}
		return 1;
	}

	/// <summary>
	/// Returns the handle of the module that defines ThisModule, which ResolveMethodPointer uses to
	/// resolve tokens.
	/// </summary>
	[DebuggerStepThrough]
	internal static System.ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the low 32 bits of methodToken as a metadata token, resolves it to a method in this
	/// module, and returns that method's native entry point.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		IntPtr functionPointer = Module1.GetThisModuleHandle().ResolveMethodHandle((int)(void*)methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	/// <summary>
	/// Windows API that reverses EncodePointer; needed before using the exit-list begin pointers.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Windows API that encodes a pointer for storage, as the exit-list set-up does.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Maps delete to the native FreeMemory entry with a size argument; CreateInterface,
	/// DestroyInterface and FreeHandle pass the size they allocated.
	/// </summary>
	[DllImport("acxbase", EntryPoint = "FreeMemory")]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, uint p1);

	[DllImport("acxbase", EntryPoint = "AllocateMemory")]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint p0);

	/// <summary>
	/// Native C++ exception-support entries declared with Cdecl; none of them is called in this
	/// file.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Exception-support entry with no arguments.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Exception-support entry that takes one pointer.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Exception-support entry that takes two pointers.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Exception-support filter entry.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Bounded wide-string copy entry, taking destination, destination size, source and count.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcsncpy_s(char* p0, uint p1, char* p2, uint p3);

	/// <summary>
	/// Single-argument FreeMemory used by ACEDeleteString and MarshalDateFree.
	/// </summary>
	[DllImport("acxbase", EntryPoint = "FreeMemory")]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeMemory(void* p0);

	/// <summary>
	/// Wide-string copy entry with a destination size.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcscpy_s(char* p0, uint p1, char* p2);

	/// <summary>
	/// FreeMemory overload that also takes a size.
	/// </summary>
	[DllImport("acxbase", EntryPoint = "FreeMemory")]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeMemory(void* p0, uint p1);

	/// <summary>
	/// Native allocator used by ACEAllocString.
	/// </summary>
	[DllImport("acxbase", EntryPoint = "AllocateMemory")]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* AllocateMemory(uint p0);

	/// <summary>
	/// C runtime conversion from a tm struct to a 64-bit time value.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long _mktime64(tm* p0);

	/// <summary>
	/// C runtime conversion from a 64-bit time value into a tm struct.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _localtime64_s(tm* p0, long* p1);

	/// <summary>
	/// From here, most declarations use ThisCall, so p0 is passed as the native object's this
	/// pointer. SetLastError lets callers read the Win32 error after a call.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeAuthorizationsGetEntranceInfoSize(_Authorizations* p0, int* p1);

	/// <summary>
	/// Declared with Cdecl, unlike the ThisCall Authorizations entries around it.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeInterfaceGetEntranceInfoSize(ACEInterfaceBase* p0, int* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeAuthorizationsRemoveGroup(_Authorizations* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeAuthorizationsRemoveEntrance(_Authorizations* p0, char* p1, AuthorizationDirectionT p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeAuthorizationsAddEntrance(_Authorizations* p0, char* p1, AuthorizationDirectionT p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeAuthorizationsGetEntranceInfo(_Authorizations* p0, EntranceInfoT* p1, int* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeInterfaceGetEntranceInfo(ACEInterfaceBase* p0, EntranceInfoT* p1, int* p2);

	/// <summary>
	/// The getters that take a string slot p1 return a pointer of the same type.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativeAuthorizationsGetText(_Authorizations* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeAuthorizationsGetInt64A(_Authorizations* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeAuthorizationsGetInt64B(_Authorizations* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeAuthorizationsGetInt16A(_Authorizations* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeAuthorizationsGetInt16B(_Authorizations* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeAuthorizationsGetInt16C(_Authorizations* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeAuthorizationsGetStringA(_Authorizations* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NoteString* NativeAuthorizationsGetNote(_Authorizations* p0, NoteString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativeAuthorizationsGetInt32(_Authorizations* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeAuthorizationsGetStringB(_Authorizations* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeAuthorizationsLoad(_Authorizations* p0, char* p1);

	/// <summary>
	/// The Construct entries take a native block p0 and the interface p1 and return the object
	/// pointer.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Authorizations* NativeAuthorizationsConstruct(_Authorizations* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Native helper that takes six ints and returns a 64-bit time value.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern long MakeTime64(int p0, int p1, int p2, int p3, int p4, int p5);

	/// <summary>
	/// Native helper that writes six ints out of a 64-bit time value.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SplitTime64(long p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6);

	/// <summary>
	/// Native Cards getters; the letter suffixes only tell entries of the same return type apart.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativeCardsGetText(_Cards* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeCardsGetInt64A(_Cards* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeCardsGetInt64B(_Cards* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeCardsGetInt64C(_Cards* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeCardsGetInt16A(_Cards* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeCardsGetInt16B(_Cards* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeCardsGetInt16C(_Cards* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativeCardsGetInt32(_Cards* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeCardsGetString(_Cards* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCardsLoad(_Cards* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Cards* NativeCardsConstruct(_Cards* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Native command entries called by the Commands wrappers through the pointer at byte 8.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsDoorTimeModel(_ACECommands* p0, char* p1, char* p2, int p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsDoor(_ACECommands* p0, char* p1, int p2, int p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsReaderTimeModel(_ACECommands* p0, char* p1, char* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsReader(_ACECommands* p0, char* p1, int p2, int p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsResetThreatLevel(_ACECommands* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsSetThreatLevel(_ACECommands* p0, char* p1, int p2);

	/// <summary>
	/// Bool parameters here are marshalled as one byte, matching the wrappers.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsRandomScreening(_ACECommands* p0, char* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3, int p4);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsVideoVerification(_ACECommands* p0, char* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsAntiPassback(_ACECommands* p0, char* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsArea(_ACECommands* p0, char* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsPersonArea(_ACECommands* p0, char* p1, char* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsSetDevice(_ACECommands* p0, char* p1, int p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsPerson(_ACECommands* p0, char* p1, char* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsCard(_ACECommands* p0, char* p1, char* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsAccessDecision(_ACECommands* p0, char* p1, char* p2, [MarshalAs(UnmanagedType.U1)] bool p3, char* p4);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsParameter3(_ACECommands* p0, char* p1, int p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsParameter2(_ACECommands* p0, char* p1, int p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsParameter1(_ACECommands* p0, char* p1, int p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsDeviceAction(_ACECommands* p0, char* p1, int p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsDeviceQuery(_ACECommands* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsDeviceRequest(_ACECommands* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsExecuteAction(_ACECommands* p0, char* p1, int p2);

	/// <summary>
	/// Int-id overload of the native ExecuteAction.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCommandsExecuteAction(_ACECommands* p0, int p1, int p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _ACECommands* NativeCommandsConstruct(_ACECommands* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Native day-model getters, Load and Construct.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativeDayModelsGetText(_DayModelsAC* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeDayModelsGetInt64A(_DayModelsAC* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeDayModelsGetInt64B(_DayModelsAC* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeDayModelsGetInt16A(_DayModelsAC* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeDayModelsGetInt16B(_DayModelsAC* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeDayModelsGetStringA(_DayModelsAC* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeDayModelsGetStringB(_DayModelsAC* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeDayModelsLoad(_DayModelsAC* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _DayModelsAC* NativeDayModelsConstruct(_DayModelsAC* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Unbounded-size wide copy entry taking destination, source and count.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* wcsncpy(char* p0, char* p1, uint p2);

	/// <summary>
	/// Takes an array of p2 string pointers.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysAuthPerPersonSetAuthorizations(_PegaSysAuthPerPerson* p0, char** p1, int p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysAuthPerPersonLoad(_PegaSysAuthPerPerson* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _PegaSysAuthPerPerson* NativePegaSysAuthPerPersonConstruct(_PegaSysAuthPerPerson* p0, ACEInterfaceBase* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysGroupsPerAuthLoad(_PegaSysGroupsPerAuth* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _PegaSysGroupsPerAuth* NativePegaSysGroupsPerAuthConstruct(_PegaSysGroupsPerAuth* p0, ACEInterfaceBase* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysDoorGroupsLoad(_PegaSysDoorGroups* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _PegaSysDoorGroups* NativePegaSysDoorGroupsConstruct(_PegaSysDoorGroups* p0, ACEInterfaceBase* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativePegaSysGroupsGetString(_PegaSysGroups* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysGroupsLoad(_PegaSysGroups* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _PegaSysGroups* NativePegaSysGroupsConstruct(_PegaSysGroups* p0, ACEInterfaceBase* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativePegaSysDoorsGetString(_PegaSysDoors* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysDoorsLoad(_PegaSysDoors* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _PegaSysDoors* NativePegaSysDoorsConstruct(_PegaSysDoors* p0, ACEInterfaceBase* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativePegaSysCardStatusGetString(_PegaSysCardStatus* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysCardStatusLoad(_PegaSysCardStatus* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _PegaSysCardStatus* NativePegaSysCardStatusConstruct(_PegaSysCardStatus* p0, ACEInterfaceBase* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativePegaSysCardGetText(_PegaSysCard* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativePegaSysCardGetInt64A(_PegaSysCard* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativePegaSysCardGetInt64B(_PegaSysCard* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativePegaSysCardGetString(_PegaSysCard* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CodeString* NativePegaSysCardGetCode(_PegaSysCard* p0, CodeString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysCardLoad(_PegaSysCard* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _PegaSysCard* NativePegaSysCardConstruct(_PegaSysCard* p0, ACEInterfaceBase* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysDeleteCard(_PegaSys* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePegaSysUpdateCard(_PegaSys* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativePegaSysGetInt32A(_PegaSys* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativePegaSysGetInt32B(_PegaSys* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativePegaSysGetInt32C(_PegaSys* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativePegaSysGetString(_PegaSys* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _PegaSys* NativePegaSysConstruct(_PegaSys* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Native _Humans custom-field entries shared by the person and visitor wrappers; the Set
	/// overloads take their values by value.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansSetCustomField(_Humans* p0, char* p1, DateTimeC p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansSetCustomField(_Humans* p0, char* p1, TimeC p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansSetCustomField(_Humans* p0, char* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansSetCustomField(_Humans* p0, char* p1, char* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansClearCustomField(_Humans* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansGetCustomField(_Humans* p0, char* p1, DateTimeC* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansGetCustomField(_Humans* p0, char* p1, DateC* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansGetCustomField(_Humans* p0, char* p1, TimeC* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansGetCustomField(_Humans* p0, char* p1, bool* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeHumansGetCustomField(_Humans* p0, char* p1, CustomFieldString* p2);

	/// <summary>
	/// Native person operations used through the pointer at byte 1864.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsBlockCard(_Persons* p0, char* p1, char* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsRemoveAllCards(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsRemoveCard(_Persons* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsAddCard(_Persons* p0, char* p1, char* p2, char* p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsAddCard(_Persons* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsSetTimeModel(_Persons* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsClearTimeModel(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsSetAuthorizationDate(_Persons* p0, char* p1, DateC* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsDeletePicture(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsGetPicture(_Persons* p0, byte* p1, int* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsGetPictureSize(_Persons* p0, int* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsSetPicture(_Persons* p0, byte* p1, int p2, char* p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsRemoveAuthorization(_Persons* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsAddAuthorization(_Persons* p0, char* p1, DateC* p2, DateC* p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsSetAuthorizations(_Persons* p0, char** p1, int p2, DateC* p3, DateC* p4);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsDeleteLockout(_Persons* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsAddLockout(_Persons* p0, LockoutInfo* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsUpdateLockout(_Persons* p0, LockoutInfo* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsGetLockout(_Persons* p0, LockoutInfo* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsGetLockoutIds(_Persons* p0, LockoutIds* p1, int* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsGetLockoutCount(_Persons* p0, int* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativePersonsGetText(_Persons* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativePersonsGetInt64A(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativePersonsGetInt64B(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativePersonsGetInt64C(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativePersonsGetInt16A(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativePersonsGetInt16B(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativePersonsGetInt16C(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativePersonsGetInt32(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativePersonsGetStringA(_Persons* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativePersonsGetStringB(_Persons* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsLoad(_Persons* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Persons* NativePersonsConstruct(_Persons* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Native query entries used through the Query pointer at byte 8.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void NativeQueryClose(_ACEQuery* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeQueryGetColumnDescription(_ACEQuery* p0, int p1, ColumnDescription* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativeQueryGetColumnCount(_ACEQuery* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeQueryGetColumnValuePart(_ACEQuery* p0, char* p1, ColumnValue* p2, int p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeQueryGetColumnValue(_ACEQuery* p0, char* p1, ColumnValue* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeQueryGetColumnValuePart(_ACEQuery* p0, int p1, ColumnValue* p2, int p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeQueryGetColumnValue(_ACEQuery* p0, int p1, ColumnValue* p2);

	/// <summary>
	/// Returns a one-byte native bool.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool NativeQueryFetchNext(_ACEQuery* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeQueryExecute(_ACEQuery* p0, char* p1, char* p2, char* p3, char* p4);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _ACEQuery* NativeQueryConstruct(_ACEQuery* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Native company getters, Load and Construct.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativeCompaniesGetText(_Companies* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeCompaniesGetInt64A(_Companies* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeCompaniesGetInt64B(_Companies* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeCompaniesGetInt64C(_Companies* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeCompaniesGetInt16A(_Companies* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeCompaniesGetInt16B(_Companies* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeCompaniesGetInt16C(_Companies* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativeCompaniesGetInt32(_Companies* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeCompaniesGetStringA(_Companies* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeCompaniesGetStringB(_Companies* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeCompaniesLoad(_Companies* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Companies* NativeCompaniesConstruct(_Companies* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Native special-day getters, Load and Construct.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativeSpecialDaysGetText(_SpecialDays* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeSpecialDaysGetInt64A(_SpecialDays* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeSpecialDaysGetInt64B(_SpecialDays* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeSpecialDaysGetInt16A(_SpecialDays* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeSpecialDaysGetInt16B(_SpecialDays* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeSpecialDaysGetStringA(_SpecialDays* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeSpecialDaysGetStringB(_SpecialDays* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativeSpecialDaysGetInt32(_SpecialDays* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NameString* NativeSpecialDaysGetNameA(_SpecialDays* p0, NameString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NoteString* NativeSpecialDaysGetNote(_SpecialDays* p0, NoteString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NameString* NativeSpecialDaysGetNameB(_SpecialDays* p0, NameString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeSpecialDaysLoad(_SpecialDays* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _SpecialDays* NativeSpecialDaysConstruct(_SpecialDays* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Copies native exception data from p0 to p1.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	/// <summary>
	/// Releases native exception data.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	/// <summary>
	/// Native time-model entries used through the pointer at byte 584.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeTimeModelsClearDayModels(_TimeModels* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeTimeModelsAddDayModel(_TimeModels* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativeTimeModelsGetText(_TimeModels* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeTimeModelsGetInt64A(_TimeModels* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeTimeModelsGetInt64B(_TimeModels* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeTimeModelsGetInt16A(_TimeModels* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeTimeModelsGetInt16B(_TimeModels* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NoteString* NativeTimeModelsGetNote(_TimeModels* p0, NoteString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativeTimeModelsGetInt32A(_TimeModels* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeTimeModelsGetStringA(_TimeModels* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeTimeModelsGetStringB(_TimeModels* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativeTimeModelsGetInt32B(_TimeModels* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeTimeModelsLoad(_TimeModels* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _TimeModels* NativeTimeModelsConstruct(_TimeModels* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// Native visitor entries used through the pointer at byte 1908.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsBlockCard(_Visitors* p0, char* p1, char* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsRemoveAllCards(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsRemoveCard(_Visitors* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsAddCard(_Visitors* p0, char* p1, char* p2, char* p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsAddCard(_Visitors* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsDeletePicture(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsGetPicture(_Visitors* p0, byte* p1, int* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsGetPictureSize(_Visitors* p0, int* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsSetPicture(_Visitors* p0, byte* p1, int p2, char* p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsRemoveAuthorization(_Visitors* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsAddAuthorization(_Visitors* p0, char* p1, DateC* p2, DateC* p3);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsSetAuthorizations(_Visitors* p0, char** p1, int p2, DateC* p3, DateC* p4);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsDeleteLockout(_Visitors* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsAddLockout(_Visitors* p0, LockoutInfo* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsUpdateLockout(_Visitors* p0, LockoutInfo* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsGetLockout(_Visitors* p0, LockoutInfo* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsGetLockoutCount(_Visitors* p0, int* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsGetLockoutIds(_Visitors* p0, LockoutIds* p1, int* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeVisitorsGetInt64A(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeVisitorsGetInt64B(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long NativeVisitorsGetInt64C(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeVisitorsGetInt16A(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeVisitorsGetInt16B(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int NativeVisitorsGetInt32(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeVisitorsGetStringA(_Visitors* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeVisitorsGetStringB(_Visitors* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextString* NativeVisitorsGetText(_Visitors* p0, TextString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeVisitorsGetInt16C(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern short NativeVisitorsGetInt16D(_Visitors* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeVisitorsGetStringC(_Visitors* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ValueString* NativeVisitorsGetStringD(_Visitors* p0, ValueString* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsSetPersonClass(_Visitors* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeVisitorsLoad(_Visitors* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Visitors* NativeVisitorsConstruct(_Visitors* p0, ACEInterfaceBase* p1);

	/// <summary>
	/// The native interface entries below are ThisCall, with the interface pointer as p0; the bool
	/// results are one byte.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool NativeInterfaceDisconnectEventLog(ACEInterfaceBase* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool NativeInterfaceConnectEventLog(ACEInterfaceBase* p0, uint p1, char* p2, char* p3, int p4);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool NativeInterfaceIsConnected(ACEInterfaceBase* p0);

	/// <summary>
	/// Returns a native string pointer.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* NativeInterfaceGetClientVersion(ACEInterfaceBase* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* NativeInterfaceGetServerVersion(ACEInterfaceBase* p0);

	/// <summary>
	/// Returns the client id pointer that IsClientIdMatching compares; it may be null.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* NativeInterfaceGetClientId(ACEInterfaceBase* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeInterfaceSetLogDirectory(ACEInterfaceBase* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool NativeInterfaceIsLoggedOn(ACEInterfaceBase* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* NativeInterfaceGetErrorText(ACEInterfaceBase* p0, API_RETURN_CODES p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeInterfaceGetLastErrorCode(ACEInterfaceBase* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeInterfaceReportError(ACEInterfaceBase* p0, API_RETURN_CODES p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeInterfaceLogoff(ACEInterfaceBase* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeInterfaceLogonWithToken(ACEInterfaceBase* p0, char* p1, char* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeInterfaceLogon(ACEInterfaceBase* p0, char* p1, char* p2, char* p3);

	/// <summary>
	/// Runs the native destructor without freeing the memory; DestroyInterface frees it separately.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void NativeInterfaceDestroy(ACEInterfaceBase* p0);

	/// <summary>
	/// Constructs the interface inside the block that CreateInterface allocated.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ACEInterfaceBase* NativeInterfaceConstruct(ACEInterfaceBase* p0);

	/// <summary>
	/// Native frame-unwind filter entry.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Native entry that returns a fiber id pointer.
	/// </summary>
	[DllImport("acxbase")]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// C runtime exit processing without ending the process; NativeExitCallback calls it only when
	/// the runtime was started.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Declared with StdCall, unlike most entries here.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// C runtime abort.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	/// <summary>
	/// Initializes the native security cookie.
	/// </summary>
	[DllImport("acxbase")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Slot that ExceptionFilter writes the context record into.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void** __current_exception_context();

	/// <summary>
	/// C++ terminate, called by ExceptionFilter after recording a matching exception.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Slot that ExceptionFilter writes the exception record into.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void** __current_exception();
}

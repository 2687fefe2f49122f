/*
 * Manages the raw memory behind the managed wrappers and the native acxbase objects they front,
 * along with module start-up flags, a GC handle used as a lock and UTF-16 string holders. Each
 * wrapper is an unmanaged block that keeps its native object's address in an int slot within its
 * last eight bytes, for example Cards at 124 of 128 and Persons at 1864 of 1872. A constructor or
 * ace_*_create zeroes the block, builds the native object against the session pointer found in the
 * first int of CW32_ACEInterface, and stores its address. The Refresh helpers then copy native
 * numeric getters into lower offsets of the wrapper, and DeleteNative or ReleaseWrapper tear both
 * down. Every native address in wrappers and holders is kept in a 32-bit int, so the code relies
 * on a 32-bit process.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using StringHolders;

internal unsafe partial class Module1
{
	// start-up state of the module
	internal static bool nativeInitialized;

	internal static bool nativeStartupInitialized;

	internal static bool processInitialized;

	internal static int appDomainCount;

	internal static bool nativeRuntimeStarted;

	internal unsafe static delegate*<void>* __onexitbegin_m;

	internal unsafe static delegate*<void>* __onexitend_m;

	internal static uint __exit_list_size;

	internal static uint __scrt_native_dllmain_reason;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessUninitialized()
	{
		// The result is the negation of processInitialized, which SetProcessInitialized and
		// SetProcessUninitialized flip; a static bool starts false, so this returns true until the
		// first set.
		return !Module1.processInitialized;
	}

	internal static void SetProcessInitialized()
	{
		Module1.processInitialized = true;
	}

	internal static void InitializeAppDomain(LanguageSupport* t)
	{
		Module1.InitializeDefaultAppDomain(t);
	}

	internal static void SetProcessUninitialized()
	{
		Module1.processInitialized = false;
	}

	internal static void SetLockHandle(object value)
	{
		// GCHandle.Alloc makes a normal handle that keeps value reachable by the collector until
		// FreeLockHandle frees it; each call overwrites the slot, so only the latest handle can be
		// freed here.
		Module1.lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	internal unsafe static void* GetLockHandleAddress()
	{
		return Module1.lockHandle;
	}

	internal static void FreeLockHandle()
	{
		// The null check and the reset after Free let FreeLockHandle run again, or before any
		// SetLockHandle, without freeing a handle twice.
		if (Module1.lockHandle != null)
		{
			GCHandle.FromIntPtr(new IntPtr(Module1.lockHandle)).Free();
			Module1.lockHandle = null;
		}
	}

	internal static void _app_exit_callback()
	{
	}

	internal static void _exit_callback()
	{
	}

	// string holders: give the holder a copy of the other's string, releasing its old one
	internal static void AssignString(int* t, int other)
	{
		// The old address is read first because MarshalStringCreate overwrites the slot; deleting
		// it only afterwards means that when other is the holder's own current string, the copy is
		// taken before that memory is released.
		int old = *t;
		// A zero other passes null to MarshalStringCreate; otherwise the string constructor copies
		// the characters up to the first NUL.
		Module1.MarshalStringCreate((MarshalString*)t, (other != 0) ? new string((char*)other) : null);
		if (old != 0)
		{
			Module1.ACEDeleteString((char*)old);
		}
	}

	internal static void AssignString(ValueString* t, int other)
	{
		Module1.AssignString((int*)t, other);
	}

	internal static void AssignString(int t, int other)
	{
		// This overload takes the holder's address as a plain int.
		Module1.AssignString((int*)t, other);
	}

	internal static void AssignString(NameString* t, int other)
	{
		Module1.AssignString((int*)t, other);
	}

	internal static void AssignString(TextString* t, int other)
	{
		Module1.AssignString((int*)t, other);
	}

	internal static void AssignString(h* t, int other)
	{
		Module1.AssignString((int*)t, other);
	}

	internal static void AssignString(NoteString* t, int other)
	{
		Module1.AssignString((int*)t, other);
	}

	internal static void AssignString(q* t, int other)
	{
		Module1.AssignString((int*)t, other);
	}

	internal static void AssignString(p* t, int other)
	{
		Module1.AssignString((int*)t, other);
	}

	internal static void AssignString(CodeString* t, int other)
	{
		Module1.AssignString((int*)t, other);
	}

	/// <summary>
	/// Only the first four bytes are zeroed; the rest of the entrance info is left as it was.
	/// </summary>
	internal static void ClearEntranceInfo(EntranceInfoT* t)
	{
		*(int*)t = 0;
	}

	internal unsafe static char* MarshalFixedLengthStringsGetBuffer(MarshalFixedLengthStrings* t)
	{
		// The holder's first int is the buffer address, returned as-is with no copy.
		return (char*)(*(int*)t);
	}

	internal static void MarshalStringsFree(MarshalStrings* t)
	{
		// The address is freed only when non-zero, and the slot is then zeroed, so freeing twice
		// or freeing an empty holder does nothing further.
		uint address = (uint)(*(int*)t);
		if (address != 0)
		{
			Module1.FreeMemory((void*)address);
		}
		*(int*)t = 0;
	}

	// refresh helpers: copy the native object's numeric getters into the wrapper
	internal static void AuthorizationsRefresh(Authorizations* t)
	{
		// The refresh helpers share one pattern: the native address comes from the wrapper's slot
		// (here 72), and each getter result overwrites one field, while bytes not listed, such as
		// 36 to 39 here, stay untouched. Every long lands on a multiple of eight, e.g. 48 and 56.
		_Authorizations* native = (_Authorizations*)(*(int*)((IntPtr)t + 72));
		*(int*)((IntPtr)t + 32) = Module1.NativeAuthorizationsGetInt32(native);
		*(short*)((IntPtr)t + 40) = Module1.NativeAuthorizationsGetInt16A(native);
		*(short*)((IntPtr)t + 42) = Module1.NativeAuthorizationsGetInt16B(native);
		*(short*)((IntPtr)t + 44) = Module1.NativeAuthorizationsGetInt16C(native);
		*(long*)((IntPtr)t + 48) = Module1.NativeAuthorizationsGetInt64A(native);
		*(long*)((IntPtr)t + 56) = Module1.NativeAuthorizationsGetInt64B(native);
	}

	internal static void CardsRefresh(Cards* t, [MarshalAs(UnmanagedType.U1)] bool all)
	{
		// Cards fills 84 to 119 from its getters, and the native slot at 124 comes after them.
		_Cards* native = (_Cards*)(*(int*)((IntPtr)t + 124));
		*(int*)((IntPtr)t + 84) = Module1.NativeCardsGetInt32(native);
		*(short*)((IntPtr)t + 88) = Module1.NativeCardsGetInt16A(native);
		*(short*)((IntPtr)t + 90) = Module1.NativeCardsGetInt16B(native);
		*(short*)((IntPtr)t + 92) = Module1.NativeCardsGetInt16C(native);
		*(long*)((IntPtr)t + 96) = Module1.NativeCardsGetInt64A(native);
		*(long*)((IntPtr)t + 104) = Module1.NativeCardsGetInt64B(native);
		*(long*)((IntPtr)t + 112) = Module1.NativeCardsGetInt64C(native);
	}

	internal static void DayModelsRefresh(DayModelsAC* t)
	{
		_DayModelsAC* native = (_DayModelsAC*)(*(int*)((IntPtr)t + 3192));
		*(short*)((IntPtr)t + 3160) = Module1.NativeDayModelsGetInt16A(native);
		*(short*)((IntPtr)t + 3162) = Module1.NativeDayModelsGetInt16B(native);
		*(long*)((IntPtr)t + 3168) = Module1.NativeDayModelsGetInt64A(native);
		*(long*)((IntPtr)t + 3176) = Module1.NativeDayModelsGetInt64B(native);
	}

	internal static void PegaSysCardRefresh(PegaSysCard* t)
	{
		_PegaSysCard* native = (_PegaSysCard*)(*(int*)((IntPtr)t + 80));
		*(long*)((IntPtr)t + 56) = Module1.NativePegaSysCardGetInt64A(native);
		*(long*)((IntPtr)t + 64) = Module1.NativePegaSysCardGetInt64B(native);
	}

	// the natives of these PegaSys objects have no numeric getter
	internal static void PegaSysCardStatusRefresh(PegaSysCardStatus* t)
	{
	}

	internal static void PegaSysDoorRefresh(PegaSysDoor* t)
	{
	}

	internal static void PegaSysGroupRefresh(PegaSysGroup* t)
	{
	}

	internal static void PegaSysDoorGroupRefresh(PegaSysDoorGroup* t)
	{
	}

	internal static void PegaSysGroupsPerAuthRefresh(PegaSysGroupsPerAuth* t)
	{
	}

	internal static void PegaSysAuthPerPersonRefresh(PegaSysAuthPerPerson* t)
	{
	}

	internal static void PersonsRefresh(Persons* t)
	{
		_Persons* native = (_Persons*)(*(int*)((IntPtr)t + 1864));
		*(int*)((IntPtr)t + 1816) = Module1.NativePersonsGetInt32(native);
		*(short*)((IntPtr)t + 1820) = Module1.NativePersonsGetInt16A(native);
		*(short*)((IntPtr)t + 1822) = Module1.NativePersonsGetInt16B(native);
		*(short*)((IntPtr)t + 1824) = Module1.NativePersonsGetInt16C(native);
		*(long*)((IntPtr)t + 1832) = Module1.NativePersonsGetInt64A(native);
		*(long*)((IntPtr)t + 1840) = Module1.NativePersonsGetInt64B(native);
		*(long*)((IntPtr)t + 1848) = Module1.NativePersonsGetInt64C(native);
	}

	internal static void CompaniesRefresh(Companies* t)
	{
		_Companies* native = (_Companies*)(*(int*)((IntPtr)t + 120));
		*(int*)((IntPtr)t + 72) = Module1.NativeCompaniesGetInt32(native);
		*(short*)((IntPtr)t + 76) = Module1.NativeCompaniesGetInt16A(native);
		*(short*)((IntPtr)t + 78) = Module1.NativeCompaniesGetInt16B(native);
		*(short*)((IntPtr)t + 80) = Module1.NativeCompaniesGetInt16C(native);
		*(long*)((IntPtr)t + 88) = Module1.NativeCompaniesGetInt64A(native);
		*(long*)((IntPtr)t + 96) = Module1.NativeCompaniesGetInt64B(native);
		*(long*)((IntPtr)t + 104) = Module1.NativeCompaniesGetInt64C(native);
	}

	internal static void SpecialDaysRefresh(SpecialDays* t)
	{
		_SpecialDays* native = (_SpecialDays*)(*(int*)((IntPtr)t + 2672));
		*(int*)((IntPtr)t + 2640) = Module1.NativeSpecialDaysGetInt32(native);
		*(short*)((IntPtr)t + 2644) = Module1.NativeSpecialDaysGetInt16A(native);
		*(short*)((IntPtr)t + 2646) = Module1.NativeSpecialDaysGetInt16B(native);
		*(long*)((IntPtr)t + 2648) = Module1.NativeSpecialDaysGetInt64A(native);
		*(long*)((IntPtr)t + 2656) = Module1.NativeSpecialDaysGetInt64B(native);
	}

	internal static void TimeModelsRefresh(TimeModels* t)
	{
		// TimeModels writes two ints, at 544 and 552, and leaves 548 to 551 untouched.
		_TimeModels* native = (_TimeModels*)(*(int*)((IntPtr)t + 584));
		*(int*)((IntPtr)t + 544) = Module1.NativeTimeModelsGetInt32A(native);
		*(int*)((IntPtr)t + 552) = Module1.NativeTimeModelsGetInt32B(native);
		*(short*)((IntPtr)t + 556) = Module1.NativeTimeModelsGetInt16A(native);
		*(short*)((IntPtr)t + 558) = Module1.NativeTimeModelsGetInt16B(native);
		*(long*)((IntPtr)t + 560) = Module1.NativeTimeModelsGetInt64A(native);
		*(long*)((IntPtr)t + 568) = Module1.NativeTimeModelsGetInt64B(native);
	}

	internal static void VisitorsRefresh(Visitors* t)
	{
		_Visitors* native = (_Visitors*)(*(int*)((IntPtr)t + 1908));
		*(short*)((IntPtr)t + 1860) = Module1.NativeVisitorsGetInt16A(native);
		*(short*)((IntPtr)t + 1862) = Module1.NativeVisitorsGetInt16B(native);
		*(long*)((IntPtr)t + 1864) = Module1.NativeVisitorsGetInt64A(native);
		*(long*)((IntPtr)t + 1872) = Module1.NativeVisitorsGetInt64B(native);
		*(int*)((IntPtr)t + 1884) = Module1.NativeVisitorsGetInt32(native);
		*(short*)((IntPtr)t + 1888) = Module1.NativeVisitorsGetInt16C(native);
		*(short*)((IntPtr)t + 1890) = Module1.NativeVisitorsGetInt16D(native);
		*(long*)((IntPtr)t + 1896) = Module1.NativeVisitorsGetInt64C(native);
	}

	// the stand-in's native objects are handles of this size, built in place by their NativeXConstruct
	internal const uint NativeObjectSize = 8U;

	// zeroes the wrapper and hands out the block for its native object
	internal unsafe static void* NewNative(void* t, uint size)
	{
		// The clearing runs while the right-hand side of the caller's assignment is evaluated,
		// before the native address is stored. The slot lies inside size, so it ends up holding
		// the new address rather than zero.
		new Span<byte>(t, (int)size).Clear();
		// The native block is always NativeObjectSize bytes, whatever the wrapper size, and
		// DeleteNative frees it with that same size.
		return Module1.@new(Module1.NativeObjectSize);
	}

	// destroys and frees the native object whose address the wrapper keeps at offset
	internal static void DeleteNative(void* t, int offset)
	{
		// Every native type is destroyed through NativeBasicsDestroy by treating its address as
		// _Basics. A zero slot skips destroy and free, and the slot is zeroed afterwards, so a
		// second call does nothing.
		_Basics* native = (_Basics*)(*(int*)((IntPtr)t + offset));
		if (native != null)
		{
			Module1.NativeBasicsDestroy(native);
			Module1.delete(native, Module1.NativeObjectSize);
		}
		*(int*)((IntPtr)t + offset) = 0;
	}

	// destroys and frees the native object and the wrapper
	internal static void ReleaseWrapper(void* t, int offset)
	{
		// A null wrapper is ignored; otherwise the native object goes first, because its address
		// lives inside the wrapper that is freed next.
		if (t != null)
		{
			Module1.DeleteNative(t, offset);
			Module1.delete(t, 0U);
		}
	}

	// the holder's string, which it then releases
	internal unsafe static string TakeString(CustomFieldString* t)
	{
		// new string copies the characters, so the managed result stays valid after ReleaseString
		// frees the holder's memory; a zero holder gives the empty string rather than null.
		string text = (*(int*)t != 0) ? new string((char*)(*(int*)t)) : "";
		Module1.ReleaseString(t);
		return text;
	}

	/// <summary>
	/// Builds a Cards wrapper in caller-supplied memory of at least 128 bytes, unlike the
	/// ace_*_create functions, which allocate the block themselves; the session pointer is the
	/// first int of the CW32_ACEInterface.
	/// </summary>
	internal unsafe static Cards* Cards_Constructor(Cards* t, CW32_ACEInterface* aceIntf)
	{
		*(int*)((IntPtr)t + 124) = (int)Module1.NativeCardsConstruct((_Cards*)Module1.NewNative(t, 128U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static SpecialDays* SpecialDays_Constructor(SpecialDays* t, CW32_ACEInterface* aceIntf)
	{
		*(int*)((IntPtr)t + 2672) = (int)Module1.NativeSpecialDaysConstruct((_SpecialDays*)Module1.NewNative(t, 2680U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static DayModelsAC* DayModelsAC_Constructor(DayModelsAC* t, CW32_ACEInterface* aceIntf)
	{
		*(int*)((IntPtr)t + 3192) = (int)Module1.NativeDayModelsConstruct((_DayModelsAC*)Module1.NewNative(t, 3200U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static TimeModels* TimeModels_Constructor(TimeModels* t, CW32_ACEInterface* aceIntf)
	{
		*(int*)((IntPtr)t + 584) = (int)Module1.NativeTimeModelsConstruct((_TimeModels*)Module1.NewNative(t, 592U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static Persons* Persons_Constructor(Persons* t, CW32_ACEInterface* aceIntf)
	{
		*(int*)((IntPtr)t + 1864) = (int)Module1.NativePersonsConstruct((_Persons*)Module1.NewNative(t, 1872U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	/// <summary>
	/// Forwards to PersonsDeletePicture and returns its code unchanged, with no refresh afterwards.
	/// </summary>
	internal unsafe static API_RETURN_CODES Persons_DeletePhoto(Persons* t)
	{
		return Module1.PersonsDeletePicture(t);
	}

	internal unsafe static API_RETURN_CODES Persons_RemoveAllCards(Persons* t)
	{
		return Module1.PersonsRemoveAllCards(t);
	}

	internal unsafe static API_RETURN_CODES Persons_ClearPin(Persons* t)
	{
		// The native call gets the address from the slot at 1864. The wrapper's numeric fields are
		// refreshed only on OK, so after a failure they keep their previous values.
		API_RETURN_CODES returnCode = Module1.NativePersonsClearPin((_Persons*)(*(int*)((IntPtr)t + 1864)));
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.PersonsRefresh(t);
		}
		return returnCode;
	}

	internal unsafe static API_RETURN_CODES TimeModels_RemoveLastDayModel(TimeModels* t)
	{
		// Same pattern as Persons_ClearPin, with the native address read from 584 and
		// TimeModelsRefresh run only on OK.
		API_RETURN_CODES returnCode = Module1.NativeTimeModelsRemoveLastDayModel((_TimeModels*)(*(int*)((IntPtr)t + 584)));
		if (returnCode == API_RETURN_CODES.OK)
		{
			Module1.TimeModelsRefresh(t);
		}
		return returnCode;
	}

	internal unsafe static Visitors* ace_visitor_create(CW32_ACEInterface* aceIntf)
	{
		// NewNative clears the 1912-byte block from @new again, so none of its earlier contents
		// survive.
		Visitors* t = (Visitors*)Module1.@new(1912U);
		*(int*)((IntPtr)t + 1908) = (int)Module1.NativeVisitorsConstruct((_Visitors*)Module1.NewNative(t, 1912U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static API_RETURN_CODES ace_visitor_deletephoto(Visitors* t)
	{
		return Module1.VisitorsDeletePicture(t);
	}

	internal unsafe static API_RETURN_CODES ace_visitor_removeallcards(Visitors* t)
	{
		return Module1.VisitorsRemoveAllCards(t);
	}

	internal unsafe static Commands* ace_command_create(CW32_ACEInterface* aceIntf)
	{
		// Commands is a 12-byte block, and the only field written here is the native address at 8.
		Commands* t = (Commands*)Module1.@new(12U);
		*(int*)((IntPtr)t + 8) = (int)Module1.NativeCommandsConstruct((_ACECommands*)Module1.NewNative(t, 12U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static API_RETURN_CODES ace_command_startmac(Commands* t, int iMacNo, int iAction)
	{
		// The MAC number and action pass through unchanged to CommandsExecuteAction.
		return Module1.CommandsExecuteAction(t, iMacNo, iAction);
	}

	// the PegaSys settings: the system's maxima at 4, 8 and 12, its id at 16
	internal unsafe static PegaSysBase* ace_pegasys_create(CW32_ACEInterface* aceIntf)
	{
		PegaSysBase* t = (PegaSysBase*)Module1.@new(24U);
		// Unlike the other create functions, this one reads the native values at once. The holder
		// at 16 starts at zero after NewNative, so NativePegaSysGetString fills an empty holder.
		_PegaSys* native = Module1.NativePegaSysConstruct((_PegaSys*)Module1.NewNative(t, 24U), (ACEInterfaceBase*)(*(int*)aceIntf));
		*(int*)((IntPtr)t + 20) = (int)native;
		*(int*)((IntPtr)t + 4) = Module1.NativePegaSysGetInt32A(native);
		*(int*)((IntPtr)t + 8) = Module1.NativePegaSysGetInt32B(native);
		*(int*)((IntPtr)t + 12) = Module1.NativePegaSysGetInt32C(native);
		Module1.NativePegaSysGetString(native, (ValueString*)((IntPtr)t + 16));
		return t;
	}

	internal unsafe static PegaSysCard* ace_pegasyscard_create(CW32_ACEInterface* aceIntf)
	{
		// The PegaSys wrappers store the native address in their last four bytes: 80 of 84 here,
		// then 60 of 64, 104 of 108, 48 of 52 and 16 of 20 below.
		PegaSysCard* t = (PegaSysCard*)Module1.@new(84U);
		*(int*)((IntPtr)t + 80) = (int)Module1.NativePegaSysCardConstruct((_PegaSysCard*)Module1.NewNative(t, 84U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static PegaSysCardStatus* ace_pegasyscardstatus_create(CW32_ACEInterface* aceIntf)
	{
		PegaSysCardStatus* t = (PegaSysCardStatus*)Module1.@new(64U);
		*(int*)((IntPtr)t + 60) = (int)Module1.NativePegaSysCardStatusConstruct((_PegaSysCardStatus*)Module1.NewNative(t, 64U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static PegaSysDoor* ace_pegasysdoor_create(CW32_ACEInterface* aceIntf)
	{
		PegaSysDoor* t = (PegaSysDoor*)Module1.@new(108U);
		*(int*)((IntPtr)t + 104) = (int)Module1.NativePegaSysDoorsConstruct((_PegaSysDoors*)Module1.NewNative(t, 108U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static PegaSysGroup* ace_pegasysgroup_create(CW32_ACEInterface* aceIntf)
	{
		PegaSysGroup* t = (PegaSysGroup*)Module1.@new(52U);
		*(int*)((IntPtr)t + 48) = (int)Module1.NativePegaSysGroupsConstruct((_PegaSysGroups*)Module1.NewNative(t, 52U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static PegaSysDoorGroup* ace_pegasysdoorgroup_create(CW32_ACEInterface* aceIntf)
	{
		PegaSysDoorGroup* t = (PegaSysDoorGroup*)Module1.@new(20U);
		*(int*)((IntPtr)t + 16) = (int)Module1.NativePegaSysDoorGroupsConstruct((_PegaSysDoorGroups*)Module1.NewNative(t, 20U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static PegaSysGroupsPerAuth* ace_pegasysgroupsperauth_create(CW32_ACEInterface* aceIntf)
	{
		PegaSysGroupsPerAuth* t = (PegaSysGroupsPerAuth*)Module1.@new(20U);
		*(int*)((IntPtr)t + 16) = (int)Module1.NativePegaSysGroupsPerAuthConstruct((_PegaSysGroupsPerAuth*)Module1.NewNative(t, 20U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal unsafe static PegaSysAuthPerPerson* ace_pegasysauthperperson_create(CW32_ACEInterface* aceIntf)
	{
		PegaSysAuthPerPerson* t = (PegaSysAuthPerPerson*)Module1.@new(20U);
		*(int*)((IntPtr)t + 16) = (int)Module1.NativePegaSysAuthPerPersonConstruct((_PegaSysAuthPerPerson*)Module1.NewNative(t, 20U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	/// <summary>
	/// ThisCall passes p0 as the C++ this pointer, so callers hand over the native object read from
	/// the wrapper's slot, not the wrapper itself. SetLastError keeps the native error code for
	/// Marshal.GetLastWin32Error.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativePersonsClearPin(_Persons* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeTimeModelsRemoveLastDayModel(_TimeModels* p0);

	// calls the engine's library has for every native object and the declarations above lack
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* NativeBasicsGetField(_Basics* p0, char* p1);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeBasicsSetField(_Basics* p0, char* p1, char* p2);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeBasicsCreate(_Basics* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeBasicsUpdate(_Basics* p0);

	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern API_RETURN_CODES NativeBasicsDelete(_Basics* p0);

	/// <summary>
	/// DeleteNative passes every native type here as _Basics.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void NativeBasicsDestroy(_Basics* p0);

	// session calls that the engine's library has and the declarations above lack
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* NativeInterfaceGetCommonClientId(ACEInterfaceBase* p0);

	/// <summary>
	/// U1 marshals the native result as a one-byte bool.
	/// </summary>
	[DllImport("acxbase", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool NativeInterfaceIsVisitorManagementLicenseKey(ACEInterfaceBase* p0);
}

/*
 * Most helpers pass their arguments straight through; the object helpers also keep a fixed memory
 * layout. The CCommonNew allocator creates the wrapper blocks. The callNew/callCtor helper then
 * builds the native object and writes its address as a 32-bit int at a fixed offset inside the
 * wrapper. The matching delete helper passes that same offset to DeleteNative. The interface
 * wrapper is four bytes, and its first int is read as the native interface pointer.
 */
using System;

// The C++/CLI helpers that the managed classes call: each forwards to the Module1 function that does the work.
internal unsafe static class Converter
{
	internal static CW32_ACEInterface* callCtorW32_ACEInterface(CW32_ACEInterface* t)
	{
		return Module1.CreateInterface(t);
	}

	internal static void callDtorW32_ACEInterface(CW32_ACEInterface* t)
	{
		Module1.DestroyInterface(t);
	}

	internal static API_RETURN_CODES aceInterface_logout(CW32_ACEInterface* t)
	{
		return Module1.Logoff(t);
	}

	internal static API_RETURN_CODES setErrorCode(CW32_ACEInterface* t, API_RETURN_CODES errorCode)
	{
		return Module1.ReportError(t, errorCode);
	}

	internal static API_RETURN_CODES getLastErrorCode(CW32_ACEInterface* t)
	{
		return Module1.GetLastErrorCode(t);
	}

	internal static char* getErrorString(CW32_ACEInterface* t, API_RETURN_CODES errorCode)
	{
		return Module1.GetErrorText(t, errorCode);
	}

	internal static bool isLogged(CW32_ACEInterface* t)
	{
		return Module1.IsLoggedOn(t);
	}

	internal static char* aceInterface_getCurClientId(CW32_ACEInterface* t)
	{
		// The wrapper's only 32-bit slot holds the native interface address, which is read and
		// cast back to a pointer.
		return Module1.NativeInterfaceGetClientId((ACEInterfaceBase*)(*(int*)t), null);
	}

	internal static char* aceInterface_getCommonClientId(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceGetCommonClientId((ACEInterfaceBase*)(*(int*)t));
	}

	internal static bool stopEventMessageDistribution(CW32_ACEInterface* t)
	{
		return Module1.DisconnectEventLog(t);
	}

	internal static bool isVisitorManagementLicenseKey(CW32_ACEInterface* t)
	{
		return Module1.NativeInterfaceIsVisitorManagementLicenseKey((ACEInterfaceBase*)(*(int*)t));
	}

	/// <summary>
	/// The native address is stored at offset 72, the last four bytes of the 76-byte wrapper that
	/// new_Authorizations allocates (72 + 4 = 76). callDeleteAuthorizations must pass the same 72.
	/// </summary>
	internal static Authorizations* callNewAuthorizations(Authorizations* t, CW32_ACEInterface* aceIntf)
	{
		*(int*)((IntPtr)t + 72) = (int)Module1.NativeAuthorizationsConstruct((_Authorizations*)Module1.NewNative(t, 76U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal static void callDeleteAuthorizations(Authorizations* t)
	{
		Module1.DeleteNative(t, 72);
	}

	/// <summary>
	/// Same layout as authorizations: the native address sits at offset 120 of a 124-byte wrapper
	/// (120 + 4).
	/// </summary>
	internal static Companies* callNewCompanies(Companies* t, CW32_ACEInterface* aceIntf)
	{
		*(int*)((IntPtr)t + 120) = (int)Module1.NativeCompaniesConstruct((_Companies*)Module1.NewNative(t, 124U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal static void callDeleteCompanies(Companies* t)
	{
		Module1.DeleteNative(t, 120);
	}

	/// <summary>
	/// The native address sits at offset 8 of the 12-byte wrapper that new_cmQuery allocates.
	/// </summary>
	internal static Query* callCtorQuery(Query* t, CW32_ACEInterface* aceIntf)
	{
		*(int*)((IntPtr)t + 8) = (int)Module1.NativeQueryConstruct((_ACEQuery*)Module1.NewNative(t, 12U), (ACEInterfaceBase*)(*(int*)aceIntf));
		return t;
	}

	internal static void callDtorQuery(Query* t)
	{
		// The open record set is closed before the native query at offset 8 is deleted.
		Module1.QueryClose(t);
		Module1.DeleteNative(t, 8);
	}

	internal static bool queryFetchNextRow(Query* t)
	{
		return Module1.QueryFetchNext(t);
	}

	internal static int queryGetNumColumns(Query* t)
	{
		return Module1.QueryGetColumnCount(t);
	}

	internal static void queryDeleteCurRecSet(Query* t)
	{
		Module1.QueryClose(t);
	}

	internal static long ConvertDateTime(int year, int month, int day, int hour, int minute, int second)
	{
		return Module1.MakeTime64(year, month, day, hour, minute, second);
	}

	internal static void SplitDateTime(long dateTimeT, int* year, int* month, int* day, int* hour, int* minute, int* second)
	{
		Module1.SplitTime64(dateTimeT, year, month, day, hour, minute, second);
	}

	internal static void setDateTime(DateTimeC* t, long dateTime)
	{
		// The raw 64-bit time value is stored as given, with no conversion; ConvertDateTime
		// produces such values from calendar parts.
		t->value = dateTime;
	}
}

// allocation of the wrappers, from the host's allocator (their addresses are kept in 32-bit slots)
internal unsafe static class CCommonNew
{
	internal static CW32_ACEInterface* new_CW32_ACEInterface()
	{
		// Four bytes, just the slot that the client-id and license helpers read.
		return (CW32_ACEInterface*)Module1.@new(4U);
	}

	internal static Authorizations* new_Authorizations()
	{
		return (Authorizations*)Module1.@new(76U);
	}

	internal static Companies* new_Companies()
	{
		return (Companies*)Module1.@new(124U);
	}

	internal static Query* new_cmQuery()
	{
		return (Query*)Module1.@new(12U);
	}

	internal static void delete_(void* p)
	{
		Module1.delete(p, 0U);
	}
}

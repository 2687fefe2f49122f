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
		t->value = dateTime;
	}
}

// allocation of the wrappers, from the host's allocator (their addresses are kept in 32-bit slots)
internal unsafe static class CCommonNew
{
	internal static CW32_ACEInterface* new_CW32_ACEInterface()
	{
		return (CW32_ACEInterface*)Module1.@new(4U);
	}

	internal static void delete_(void* p)
	{
		Module1.delete(p, 0U);
	}
}

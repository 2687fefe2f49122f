/*
 * Declares the types through which the managed wrappers reach the native acxbase library:
 * return-code and value enums, opaque structs used only as pointer types, a few small plain-data
 * structs, the start-up types and the string holders. The empty structs carry no layout of their
 * own, so Module1 reads and writes the real fields at fixed byte offsets from pointers to them,
 * and sizeof on these types says nothing about the native objects. Each string holder wraps one
 * 32-bit int that Module1 casts to and from a char* address, with zero meaning no string.
 */
using System;

// Declarations of the engine's native client library (acxbase) that the module uses.
// The wrappers and the native objects are reached only by pointer and byte offset.
#pragma warning disable 0649, 8981 // filled through pointers; lower-case names are the module's own

public enum API_RETURN_CODES
{
	/// <summary>
	/// OK, ACE_RET_OK, API_SUCCESS and API_NO_ERROR all equal 0, so a comparison with OK, as in
	/// Module1's refresh-after-success checks, accepts any of them.
	/// </summary>
	OK = 0,
	ACE_RET_OK = 0,
	API_SUCCESS = 0,
	API_NO_ERROR = 0,
	API_NOT_LOGGED_ON = 1,
	API_INVALID_ID = 2,
	API_INVALID_PARAMETER = 3,
	API_LOGON_FAILED = 4,
	/// <summary>
	/// Code 5 has no counterpart in API_RETURN_CODES_CS, so casting it to that enum gives an
	/// unnamed value.
	/// </summary>
	eAuthorizedTwiceFailed = 5
}

/// <summary>
/// Codes 0 to 4 carry the same numbers as in API_RETURN_CODES, so a cast between the two enums
/// keeps their meaning; the tests compare results against these names.
/// </summary>
public enum API_RETURN_CODES_CS
{
	API_SUCCESS_CS = 0,
	API_NOT_LOGGED_ON_CS = 1,
	API_INVALID_ID_CS = 2,
	API_INVALID_PARAMETER_CS = 3,
	API_LOGON_FAILED_CS = 4
}

public enum ACEEnumDayT
{
	/// <summary>
	/// The week runs from Monday = 0 to Sunday = 6, unlike System.DayOfWeek where Sunday is 0, so a
	/// DayOfWeek number does not map onto these values directly.
	/// </summary>
	ACE_E_MONDAY = 0,
	ACE_E_TUESDAY = 1,
	ACE_E_WEDNESDAY = 2,
	ACE_E_THURSDAY = 3,
	ACE_E_FRIDAY = 4,
	ACE_E_SATURDAY = 5,
	ACE_E_SUNDAY = 6
}

public enum ACESpecialDateType
{
	ACE_SPECIALDATE_ONCE = 0,
	ACE_SPECIALDATE_EVERYYEAR = 1,
	ACE_SPECIALDATE_EVERYMONTH_FOR_AYEAR = 2,
	ACE_SPECIALDATE_EVERYMONTH_EVERYYEAR = 3,
	ACE_SPECIALDATE_BASED_ON_EASTER = 4,
	ACE_SPECIALDATE_ENUMVALUES = 5
}

public enum ACEAuthorizationDirectionT
{
	ACE_DIRECTION_IN = 0
}

/// <summary>
/// Only the zero member is named; other card types are used as plain numbers cast to the enum, such
/// as (ACECardTypeT)3 in the tests.
/// </summary>
public enum ACECardTypeT
{
	ACE_CARDTYPE_UNKNOWN = 0
}

public enum ACECardVariationT
{
	ACE_CARDVARIATIONS_UNKNOWN = 0
}

public enum ACESexT
{
	SEX_UNDEFINED = 0
}

public enum ACEMaritalStateT
{
	MARITALSTATUS_UNDEFINED = 0
}

public enum ACEPersonIdentModeT
{
	ACE_IDENTMODE_UNKNOWN = 0
}

public enum ACEVisitorIdentifyT
{
	ACE_IDENTIFY_TYPE_UNKNOWN = 0
}

internal enum AuthorizationDirectionT
{
}

// the managed wrappers of the native objects
public struct CW32_ACEInterface { }
internal struct Basics { }
internal struct Authorizations { }
internal struct Companies { }
internal struct Cards { }
internal struct Persons { }
internal struct Visitors { }
internal struct SpecialDays { }
internal struct DayModelsAC { }
internal struct TimeModels { }
internal struct Query { }
internal struct Commands { }
internal struct PegaSysBase { }
internal struct PegaSysCard { }
internal struct PegaSysCardStatus { }
internal struct PegaSysDoor { }
internal struct PegaSysGroup { }
internal struct PegaSysDoorGroup { }
internal struct PegaSysGroupsPerAuth { }
internal struct PegaSysAuthPerPerson { }

// the native objects of acxbase
internal struct ACEInterfaceBase { }
internal struct _Basics { }
internal struct _Humans { }
internal struct _Authorizations { }
internal struct _Companies { }
internal struct _Cards { }
internal struct _Persons { }
internal struct _Visitors { }
internal struct _SpecialDays { }
internal struct _DayModelsAC { }
internal struct _TimeModels { }
internal struct _ACEQuery { }
internal struct _ACECommands { }
internal struct _PegaSys { }
internal struct _PegaSysCard { }
internal struct _PegaSysCardStatus { }
internal struct _PegaSysDoors { }
internal struct _PegaSysGroups { }
internal struct _PegaSysDoorGroups { }
internal struct _PegaSysGroupsPerAuth { }
internal struct _PegaSysAuthPerPerson { }
internal struct LockoutInfo { }
internal struct EntranceInfoT { }
internal struct MarshalString { }
internal struct MarshalStrings { }
internal struct MarshalFixedLengthStrings { }
internal struct MarshalDate { }

internal unsafe struct ColumnValue
{
	public char* value;
	public bool isNull;
}

internal unsafe struct ColumnDescription
{
	public char* tableName;
	public char* columnName;
	public bool isNullable;
}

public struct DateTimeC
{
	public long value;
}

internal struct DateC
{
	public int day;
	public int month;
	public int year;
}

internal struct TimeC
{
	public int hour;
	public int minute;
	public int second;
}

// the C++/CLI start-up types
internal enum Progress
{
}

internal enum __scrt_native_startup_state
{
	uninitialized
}

internal struct LanguageSupport { }
internal struct _GUID { }
internal struct tm { }
internal struct _EXCEPTION_POINTERS { }
internal struct EHExceptionRecord { }
internal struct __std_exception_data { }
internal class ThisModule { }

internal class ModuleUninitializer
{
	/// <summary>
	/// There is one shared instance; AddHandler subscribes to AppDomain.ProcessExit, so handlers
	/// run when the process ends, and nothing here unsubscribes them.
	/// </summary>
	internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

	internal void AddHandler(EventHandler handler)
	{
		AppDomain.CurrentDomain.ProcessExit += handler;
	}
}

internal struct LockoutIds { public int value; }

// string holders: the low address of a UTF-16 string
namespace StringHolders
{
	internal struct NoteString { public int value; }
	internal struct h { public int value; }
	internal struct TextString { public int value; }
	internal struct NameString { public int value; }
	internal struct ValueString { public int value; }
	internal struct n { public int value; }
	internal struct CodeString { public int value; }
	internal struct p { public int value; }
	internal struct q { public int value; }
	internal struct CustomFieldString { public int value; }
	internal struct av { public int value; }
	internal struct StringHandle { public int value; }
}

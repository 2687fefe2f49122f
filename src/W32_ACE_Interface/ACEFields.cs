/*
 * The caller's callback calls Field once per value, and one callback serves both directions. Each
 * overload hands its current text to Text and assigns back whatever text comes out, parsed. Store
 * runs the callback in write mode, makes the native call and, only on API_NO_ERROR, runs it again
 * in read mode. Numbers travel as invariant-culture text, and the composite ACE types travel as
 * separator-joined numbers that are parsed back after the value is cleared.
 */
using System;
using System.Globalization;

unsafe internal delegate API_RETURN_CODES ACENativeCall(_Basics* native);

// Carries an object's public fields to and from its native object: each field as a text under
// its own name. One instance either writes every field it is given or reads every one back.
unsafe internal class ACEFields{
  private const String DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

  private _Basics* m_pNative;
  private bool m_bWrite;

  private ACEFields(_Basics* native, bool write){
    this.m_pNative = native;
    this.m_bWrite = write;
  }

  //! Writes the fields (if any), makes the call, and after a success refreshes the wrapper and reads them back
  public static API_RETURN_CODES_CS Store(_Basics* native, Action<ACEFields> fields, ACENativeCall call, Action refresh){
    if(fields != null){
      fields(new ACEFields(native, true));
    }
    API_RETURN_CODES result = call(native);
    // On any other code the caller's values keep what was written, not what the native side holds.
    if(API_RETURN_CODES.API_NO_ERROR == result){
      refresh();
      if(fields != null){
        fields(new ACEFields(native, false));
      }
    }
    return((API_RETURN_CODES_CS)result);
  }

  public static bool Read(_Basics* native, Action<ACEFields> fields){
    fields(new ACEFields(native, false));
    // Always reports success; a field that fails to parse surfaces as an exception instead.
    return true;
  }

  //! Writes the text, or reads the field's text ("" when unset)
  private String Text(String name, String text){
    fixed(char* pName = name, pText = text){
      // In write mode the input is returned unchanged, so each Field assigns back its own value
      // run through its format and parse.
      if(this.m_bWrite){
        Module1.NativeBasicsSetField(this.m_pNative, pName, pText);
        return(text);
      }
      return(new String(Module1.NativeBasicsGetField(this.m_pNative, pName)));
    }
  }

  private UInt32[] Numbers(String name, String text, char separator){
    text = this.Text(name, text);
    // Empty text gives null, which callers treat as unset; otherwise each piece must parse as
    // UInt32, e.g. "12:30:05" split on ':' gives {12, 30, 5}.
    return(text.Length == 0 ? null : Array.ConvertAll(text.Split(separator), UInt32.Parse));
  }

  private Int64 Number(String name, Int64 value){
    String text = this.Text(name, value.ToString(CultureInfo.InvariantCulture));
    // Empty text reads as 0; a write always sends the decimal form, so 0 is written as "0".
    return(text.Length == 0 ? 0 : Int64.Parse(text, CultureInfo.InvariantCulture));
  }

  public void Field(String name, ref String value){
    value = this.Text(name, value);
  }

  public void Field(String name, ref Int16 value){
    value = (Int16)this.Number(name, value);
  }

  public void Field(String name, ref int value){
    value = (int)this.Number(name, value);
  }

  public void Field<T>(String name, ref T value) where T : struct, Enum{
    // Enums go through Int64, so a number outside the defined members is kept as it is.
    value = (T)Enum.ToObject(typeof(T), this.Number(name, Convert.ToInt64(value)));
  }

  public void Field(String name, ref DateTime value){
    // default(DateTime) is written as empty text, and empty text reads back as default.
    String text = this.Text(name, value == default(DateTime) ? "" : value.ToString(DateTimeFormat, CultureInfo.InvariantCulture));
    value = (text.Length == 0 ? default(DateTime) : DateTime.ParseExact(text, DateTimeFormat, CultureInfo.InvariantCulture));
  }

  public void Field(String name, ref DateTime? value){
    DateTime dateTime = value.GetValueOrDefault();
    this.Field(name, ref dateTime);
    // A null value is written as empty, and a stored default DateTime reads back as null.
    value = (dateTime == default(DateTime) ? (DateTime?)null : dateTime);
  }

  public void Field(String name, ACEDateT value){
    UInt32[] parts = this.Numbers(name, value.IsSet() ?
				  String.Format("{0:0000}-{1:00}-{2:00}", value.m_iYear, value.m_iMonth, value.m_iDay) : "", '-');
    // Clearing first leaves the value unset when the field is empty; the pieces arrive year,
    // month, day and Set takes them day, month, year.
    value.Clear();
    if(parts != null){
      value.Set(parts[2], parts[1], parts[0]);
    }
  }

  public void Field(String name, ACEBoolT value){
    String text = this.Text(name, value.IsNull() ? "" : (value.Value() ? "1" : "0"));
    value.Clear();
    if(text.Length != 0){
      // Only "1" reads as true; any other non-empty text reads as false.
      value.SetValue(text == "1");
    }
  }

  public void Field(String name, ACEIntervalT value){
    UInt32[] parts = this.Numbers(name, value.GetString(), ':');
    value.Clear();
    if(parts != null){
      value.Set(parts[0], parts[1], parts[2]);
    }
  }

  //! "type;day;month;year", restored through the Trigger method of its type
  public void Field(String name, ACESpecialDateT value){
    UInt32[] parts = this.Numbers(name, value.IsSet() ?
				  String.Format("{0};{1};{2};{3}", value.GetType(), value.GetDay(), value.GetMonth(), value.GetYear()) : "", ';');
    value.Clear();
    if(parts == null){
      return;
    }
    // A type code outside these five cases leaves the value cleared.
    switch((ACESpecialDateType)parts[0]){
    case ACESpecialDateType.ACE_SPECIALDATE_ONCE:
      value.TriggerOnce(parts[1], parts[2], parts[3]);
      break;
    case ACESpecialDateType.ACE_SPECIALDATE_EVERYYEAR:
      value.TriggerEveryYear(parts[1], parts[2]);
      break;
    case ACESpecialDateType.ACE_SPECIALDATE_EVERYMONTH_FOR_AYEAR:
      // This case takes only the day and the year; the month in parts[2] is skipped.
      value.TriggerEveryMonthForAYear(parts[1], parts[3]);
      break;
    case ACESpecialDateType.ACE_SPECIALDATE_EVERYMONTH_EVERYYEAR:
      value.TriggerEveryMonthEveryYear((int)parts[1]);
      break;
    case ACESpecialDateType.ACE_SPECIALDATE_BASED_ON_EASTER:
      value.TriggerBasedOnEaster();
      break;
    }
  }

  //! "day;0|1": the day and whether it is the previous one
  public void Field(String name, ACEDayOfWeek value){
    UInt32[] parts = this.Numbers(name, value.bIsSet() ?
				  String.Format("{0};{1}", value.GetDay(), value.IsPreviousDay() ? 1 : 0) : "", ';');
    value.Clear();
    if(parts != null){
      // Only a second piece of exactly 1 marks the previous day.
      value.SetDay((ACEEnumDayT)parts[0], parts[1] == 1);
    }
  }
}

/*
 * Converts between the engine's Int64 date-time values and System.DateTime by going through
 * Converter's split and compose routines. Zero stands for no value in both directions: 0 becomes
 * default(DateTime), and a null DateTime? writes 0 into the target DateTimeC.
 */
using System;


public class ACEDateTimeConverter{
unsafe static public void SplitDateTime(Int64 dateTimeT, int* year, int *month,
					int *day, int *hour, int *minute,
					int* second) {
  Converter.SplitDateTime(dateTimeT, year, month, day, hour,
			  minute, second);
}
unsafe static public DateTime ConvertDateTime(Int64 dateTimeT){
  // Handled first so a zero value never reaches SplitDateTime or the DateTime constructor.
  if(dateTimeT == 0){
    return default(DateTime);
  }
  int year, month, day, hour, minute, second;
  SplitDateTime(dateTimeT, &year, &month, &day, &hour, &minute, &second);
  // The DateTime constructor throws ArgumentOutOfRangeException if the split parts are out of
  // range.
  return new DateTime(year, month, day, hour, minute, second);
}

/// <summary>
/// Both overloads write into the caller's DateTimeC and return that same pointer, so a call can be
/// used directly as an argument.
/// </summary>
unsafe static public DateTimeC* ConvertDateTime(DateTimeC* t, 
					DateTime? dateTime){
  if(dateTime == null){
    Converter.setDateTime(t, 0);
    return t;
  }

  // Only whole seconds are passed on, so any milliseconds in the DateTime are dropped.
  Int64 acedatetime = Converter.ConvertDateTime(dateTime.Value.Year,
			        dateTime.Value.Month,
				dateTime.Value.Day, dateTime.Value.Hour,
				dateTime.Value.Minute, dateTime.Value.Second);
  Converter.setDateTime(t, acedatetime);
  return t;
}

unsafe static public DateTimeC* ConvertDateTime(DateTimeC *t, DateTime dateTime){
  Int64 acedatetime = Converter.ConvertDateTime(dateTime.Year, dateTime.Month,
				dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
  Converter.setDateTime(t, acedatetime);
  return t;
}
}

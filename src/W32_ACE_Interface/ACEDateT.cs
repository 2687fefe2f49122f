/*
 * Stores a calendar date as separate day, month and year numbers, where all three being zero means
 * the date is not set. GetString renders a set date as day and month padded to two digits and year
 * padded to four, run together with no separator, and an unset date as an empty string; the last
 * rendering is kept in m_strDisplayStr.
 */
using System;

public class ACEDateT{
  public UInt32 m_iDay;
  public UInt32 m_iMonth;
  public UInt32 m_iYear;
  String m_strDisplayStr;

  public ACEDateT(UInt32 day, UInt32 month, UInt32 year){
    this.m_iDay = day;
    this.m_iMonth = month;
    this.m_iYear = year;
  }

  /// <summary>
  /// Only 0 is acted on and clears the date; any other value leaves the three numbers at their
  /// default 0 and the display string null.
  /// </summary>
  public ACEDateT(Int32 val){
    if(0 == val){
      this.Clear();
    }
  }

  public ACEDateT(ACEDateT aDate){
    this.m_iDay = aDate.m_iDay;
    this.m_iMonth = aDate.m_iMonth;
    this.m_iYear = aDate.m_iYear;
  }

  public ACEDateT(){
    this.Clear();
  }

  public void Set(UInt32 day, UInt32 month, UInt32 year){
    this.m_iDay = day;
    this.m_iMonth = month;
    this.m_iYear = year;
  }

  public bool IsSet(){
    // A date counts as set if any one part is nonzero, so day 0, month 0, year 1 is set.
    return((0 != this.m_iDay) || (0 != this.m_iMonth) || (0 != this.m_iYear));
  }

  public void Clear(){
    this.m_iYear = 0;
    this.m_iMonth = 0;
    this.m_iDay = 0;
    this.m_strDisplayStr = String.Empty;
  }

  public void op_Assign(Int32 val){
    if(0 == val){
      this.Clear();
    }
  }

  /// <summary>
  /// Copies only the three numbers; the display string is rebuilt on the next GetString.
  /// </summary>
  public void op_Assign(ACEDateT copyForm){
    this.m_iDay = copyForm.m_iDay;
    this.m_iMonth = copyForm.m_iMonth;
    this.m_iYear = copyForm.m_iYear;
  }

  public bool op_Equality(ACEDateT date){
    // Compares the numbers only, not the cached display strings.
    return((this.m_iDay == date.m_iDay) && (this.m_iMonth == date.m_iMonth) && (this.m_iYear == date.m_iYear));
  }

  public String GetString(){
    this.m_strDisplayStr = this.IsSet() ? String.Format("{0:00}{1:00}{2:0000}", this.m_iDay, this.m_iMonth, this.m_iYear) : String.Empty;
    return(this.m_strDisplayStr);
  }
}

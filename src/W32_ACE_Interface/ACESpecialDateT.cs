/*
 * Describes a one-off or recurring trigger date by day, month, year and a type. Each Trigger
 * method sets the set flag, the type and the parts that type uses, and zeroes the parts that stand
 * for every month or every year. GetSDateString renders zero parts as asterisks, and GetEvalFunc
 * returns "easter" only for the Easter-based type.
 */
using System;

public class ACESpecialDateT{
  private const string ConstEasterStr = "easter";

  private UInt32 m_Day;
  private UInt32 m_Month;
  private UInt32 m_Year;
  private ACESpecialDateType m_Type;
  private bool m_bSet;

  /// <summary>
  /// Both strings cache the last result of their getters.
  /// </summary>
  private String m_EvalFunc;
  private String m_DisplayStr;

  private void Set(UInt32 day, UInt32 month, UInt32 year){
    this.m_Day = day;
    this.m_Month = month;
    this.m_Year = year;
  }

  public ACESpecialDateT(){
    this.m_bSet = false;
    // Day, month and year stay at their default 0 and both strings stay null here, whereas Clear
    // sets the strings to empty.
    this.m_Type = ACESpecialDateType.ACE_SPECIALDATE_ENUMVALUES;
  }

  public void Clear(){
    this.m_bSet = false;
    this.m_Year = 0;
    this.m_Month = 0;
    this.m_Day = 0;
    this.m_EvalFunc = "";
    this.m_DisplayStr = "";
    this.m_Type = ACESpecialDateType.ACE_SPECIALDATE_ENUMVALUES;
  }

  /// <summary>
  /// Copies the numbers, flag and type; the cached strings are rebuilt by their getters.
  /// </summary>
  public void op_Assign(ACESpecialDateT copyFrom){
    this.m_Day = copyFrom.m_Day;
    this.m_Month = copyFrom.m_Month;
    this.m_Year = copyFrom.m_Year;
    this.m_bSet = copyFrom.m_bSet;
    this.m_Type = copyFrom.m_Type;
  }

  public UInt32 GetDay(){
    return(this.m_Day);
  }

  public UInt32 GetMonth(){
    return(this.m_Month);
  }

  public UInt32 GetYear(){
    return(this.m_Year);
  }

  public bool IsSet(){
    return(this.m_bSet);
  }

  /// <summary>
  /// Hides object.GetType for calls made through this class and returns the type enum as an int.
  /// </summary>
  public int GetType(){
    return((int)this.m_Type);
  }

  public void TriggerOnce(UInt32 day, UInt32 month, UInt32 year){
    this.m_bSet = true;
    this.m_Day = day;
    this.m_Month = month;
    this.m_Year = year;
    this.m_Type = ACESpecialDateType.ACE_SPECIALDATE_ONCE;
  }

  public void TriggerEveryYear(UInt32 day, UInt32 month){
    this.m_bSet = true;
    this.m_Day = day;
    this.m_Month = month;
    this.m_Year = 0;
    this.m_Type = ACESpecialDateType.ACE_SPECIALDATE_EVERYYEAR;
  }

  public void TriggerEveryMonthForAYear(UInt32 day, UInt32 year){
    this.m_bSet = true;
    this.m_Day = day;
    this.m_Month = 0;
    this.m_Year = year;
    this.m_Type = ACESpecialDateType.ACE_SPECIALDATE_EVERYMONTH_FOR_AYEAR;
  }

  public void TriggerEveryMonthEveryYear(int day){
    this.m_bSet = true;
    // The int is cast to UInt32 without a check, so -1 would be stored as 4294967295.
    this.m_Day = (uint)day;
    this.m_Month = 0;
    this.m_Year = 0;
    this.m_Type = ACESpecialDateType.ACE_SPECIALDATE_EVERYMONTH_EVERYYEAR;
  }

  public void TriggerBasedOnEaster(){
    this.m_bSet = true;
    // All parts are zeroed, so GetSDateString renders "********" for this type.
    this.m_Day = 0;
    this.m_Month = 0;
    this.m_Year = 0;
    this.m_Type = ACESpecialDateType.ACE_SPECIALDATE_BASED_ON_EASTER;
  }

  public String GetEvalFunc(){
    if(this.m_Type == ACESpecialDateType.ACE_SPECIALDATE_BASED_ON_EASTER){
      this.m_EvalFunc = ConstEasterStr;
    }
    else{
      this.m_EvalFunc = "";
    }
    return(this.m_EvalFunc);
  }

  public String GetSDateString(){
    String DayAsText = "**";
    String MonthAsText = "**";
    String YearAsText = "****";
    // For example, TriggerEveryMonthEveryYear(7) renders "07******", and
    // TriggerEveryMonthForAYear(1, 12) renders "01**0012".
    if ( this.m_Day != 0 ){
      DayAsText = String.Format("{0:00}",  this.m_Day );
    }
    else{
      DayAsText = "**";
    }
    if ( this.m_Month != 0 ){
      MonthAsText = String.Format("{0:00}", this.m_Month);
    }
    else{
      MonthAsText = "**";
    }
    if ( this.m_Year != 0 ){
      YearAsText = String.Format("{0:0000}",  this.m_Year );
    }
    else{
      YearAsText = "**" + "**";
    }
    String strRes = String.Format("{0}{1}{2}", DayAsText, MonthAsText, YearAsText);
    this.m_DisplayStr = strRes;
    return(strRes);

  }
};

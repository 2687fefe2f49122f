/*
 * Combines an ACEDateT and an ACETimeT into one date-time value that counts as set when either
 * part is set. Every constructor, Set and op_Assign copies numbers into this instance's own two
 * part objects, so no part object is shared with a caller and later changes to the source do not
 * show through. GetString joins the date and time renderings with a single space.
 */
using System;

public class ACEDateTimeT{
  
  /// <summary>
  /// readonly fixes the references after construction, but Clear and op_Assign still change the
  /// numbers inside them.
  /// </summary>
  public readonly ACEDateT m_date = new ACEDateT();
  public readonly ACETimeT m_time = new ACETimeT();
  String m_strDisplayStr;

  public ACEDateTimeT(UInt32 iDay, UInt32 iMonth, UInt32 iYear, UInt32 iHour, UInt32 iMinute, UInt32 iSecond){
    // Replaces the objects the field initializers already created; readonly fields may still be
    // assigned inside a constructor.
    this.m_date = new ACEDateT();
    this.m_time = new ACETimeT();
    ACEDateT helpDate = new ACEDateT(iDay, iMonth, iYear);
    this.m_date.op_Assign(helpDate);
    ACETimeT helpTime = new ACETimeT(iHour, iMinute, iSecond);
    this.m_time.op_Assign(helpTime);
  }

  /// <summary>
  /// Only 0 triggers Clear; any other value keeps the zeroed parts from the field initializers, so
  /// the result is unset either way.
  /// </summary>
  public ACEDateTimeT(Int32 val){
    if ( 0 == val ){
      this.Clear();
    }
  }

  public ACEDateTimeT(ACEDateTimeT dateTime){
    this.m_date = new ACEDateT();
    this.m_time = new ACETimeT();
    ACEDateT helpDate = new ACEDateT(dateTime.m_date);
    this.m_date.op_Assign(helpDate);

    ACETimeT helpTime = new ACETimeT(dateTime.m_time);
    this.m_time.op_Assign(helpTime);
  }

  /// <summary>
  /// Only the time is copied; the date stays zero, so IsSet depends on the time alone.
  /// </summary>
  public ACEDateTimeT(ACETimeT time){
    this.m_date = new ACEDateT();
    this.m_time = new ACETimeT();
    ACETimeT helpTime = new ACETimeT(time);
    this.m_time.op_Assign(helpTime);
  }

  public ACEDateTimeT(ACEDateT date){
    this.m_date = new ACEDateT();
    this.m_time = new ACETimeT();
    ACEDateT helpDate = new ACEDateT(date);
    this.m_date.op_Assign(helpDate);
  }

  public ACEDateTimeT(ACEDateT date, ACETimeT time){
    this.m_date = new ACEDateT();
    this.m_time = new ACETimeT();
    ACEDateT helpDate = new ACEDateT(date);
    this.m_date.op_Assign(helpDate);
    ACETimeT helpTime = new ACETimeT(time);    
    this.m_time.op_Assign(helpTime);
  }

  public ACEDateTimeT(){
  }

  public void Set(UInt32 iDay, UInt32 iMonth, UInt32 iYear, UInt32 iHour, UInt32 iMinute, UInt32 iSecond){
    // Builds a temporary and copies it in, so Set and op_Assign share one copy path.
    ACEDateTimeT help = new ACEDateTimeT(iDay, iMonth, iYear, iHour, iMinute, iSecond);
    this.op_Assign(help);
  }

  public bool IsSet(){
    return(this.m_date.IsSet() || this.m_time.IsSet());
  }
  public void Clear(){
    this.m_date.Clear();
    this.m_time.Clear();
    this.m_strDisplayStr = String.Empty;
  }

  public void op_Assign(Int32 val){
    if(0 == val){
      this.Clear();
    }
  }

  public void op_Assign(ACEDateTimeT dateTime){
    // The intermediate copies are made first and their numbers then copied into the existing part
    // objects, keeping the readonly references unchanged.
    ACEDateT helpDate = new ACEDateT(dateTime.m_date);
    this.m_date.op_Assign(helpDate);
    ACETimeT helpTime = new ACETimeT(dateTime.m_time);
    this.m_time.op_Assign(helpTime);
  }

  public bool op_Equality(ACEDateTimeT dateTime){
    // Compares day, month, year and then hours, minutes, seconds; cached display strings play no
    // part.
    return((this.m_date.op_Equality(new ACEDateT(dateTime.m_date)))
	   && (this.m_time.op_Equality(dateTime.m_time)));
  }

  public UInt32 GetYear(){
    return(this.m_date.m_iYear);
  }

  public UInt32 GetMonth(){
    return(this.m_date.m_iMonth);
  }

  public UInt32 GetDay(){
    return(this.m_date.m_iDay);
  }

  public UInt32 GetHour(){
    return(this.m_time.m_iHours);
  }

  public UInt32 GetMinute(){
    return(this.m_time.m_iMinutes);
  }

  public UInt32 GetSecond(){
    return(this.m_time.m_iSeconds);
  }

  public String GetString(){
    // If only the date is set, the time renders empty, so the result is the date followed by a
    // trailing space; if only the time is set, it starts with a space.
    this.m_strDisplayStr = this.IsSet() ? String.Format("{0} {1}", this.m_date.GetString(), this.m_time.GetString()) : String.Empty;
    return(this.m_strDisplayStr);
  }
}

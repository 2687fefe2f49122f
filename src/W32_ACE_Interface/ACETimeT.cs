/*
 * Stores a time of day as hours, minutes and seconds, with all zeros meaning unset, in the same
 * way ACEDateT handles dates. GetString renders a set time as hh:mm:ss and an unset one, which
 * includes a time of exactly 00:00:00, as an empty string.
 */
using System;

public class ACETimeT{

  public UInt32 m_iHours;
  public UInt32 m_iMinutes;
  public UInt32 m_iSeconds;
  String m_strDisplayStr;

  /// <summary>
  /// No range checks here, unlike ACEIntervalT; 25 hours is stored as given.
  /// </summary>
  public ACETimeT(UInt32 iHour, UInt32 iMinute, UInt32 iSecond){
    this.m_iHours = iHour;
    this.m_iMinutes = iMinute;
    this.m_iSeconds = iSecond;
  }
  /// <summary>
  /// Only 0 clears; any other value leaves the parts at their default 0 and the display string
  /// null.
  /// </summary>
  public ACETimeT(Int32 val){
    if(0 == val){
      this.Clear();
    }
  }

  public ACETimeT(ACETimeT time){
    this.m_iHours = time.m_iHours;
    this.m_iMinutes = time.m_iMinutes;
    this.m_iSeconds = time.m_iSeconds;
  }

  public ACETimeT(){
    this.Clear();
  }

  public void Set(UInt32 iHour, UInt32 iMinute, UInt32 iSecond){
    this.m_iHours = iHour;
    this.m_iMinutes = iMinute;
    this.m_iSeconds = iSecond;
  }

  public bool IsSet(){
    return((0 != this.m_iHours) || (0 != this.m_iMinutes) || (0 != this.m_iSeconds));
  }

  public void Clear(){
    this.m_iHours = 0;
    this.m_iMinutes = 0;
    this.m_iSeconds = 0;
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
  public void op_Assign(ACETimeT time){
    this.m_iHours = time.m_iHours;
    this.m_iMinutes = time.m_iMinutes;
    this.m_iSeconds = time.m_iSeconds;
  }

  public bool op_Equality(ACETimeT time){
    // Compares the numbers only, not the cached display strings.
    return((this.m_iHours == time.m_iHours) && (this.m_iMinutes == time.m_iMinutes) && (this.m_iSeconds == time.m_iSeconds));
  }

  public String GetString(){
    this.m_strDisplayStr = this.IsSet() ? String.Format("{0:00}:{1:00}:{2:00}", this.m_iHours, this.m_iMinutes, this.m_iSeconds) : String.Empty;
    return(this.m_strDisplayStr);
  }
}

/*
 * Holds an interval as hours, minutes and seconds. The constructor and Set each replace any part
 * beyond its limit with 0, independently of the others. GetString renders hh:mm:ss for any value,
 * including an all-zero interval, unlike ACETimeT, which renders an unset time as empty.
 */
using System;

public class ACEIntervalT{
  public UInt32 Hours;
  public UInt32 Minutes;
  public UInt32 Seconds;
  String m_displayStr;

  public ACEIntervalT(UInt32 hours, UInt32 minutes, UInt32 seconds){
    UInt32 ip_Secs = seconds;
    UInt32 ip_Mins = minutes;
    UInt32 ip_Hours = hours;

    // Limits are inclusive, so 24 hours and 60 minutes or seconds are kept; hours 25, minutes 30,
    // seconds 0 are stored as 0, 30, 0.
    ip_Hours = hours <= 24 ? ip_Hours : 0;
    ip_Mins = minutes <= 60 ? ip_Mins : 0;
    ip_Secs = seconds <= 60 ? ip_Secs : 0;
    this.Hours = ip_Hours;
    this.Minutes = ip_Mins;
    this.Seconds =  ip_Secs;
  }

  public ACEIntervalT(){
    this.Clear();
  }

  public void Set(UInt32 hours, UInt32 minutes, UInt32 seconds){
    hours = hours <= 24 ? hours : 0;
    minutes = minutes <= 60 ? minutes : 0;
    seconds = seconds <= 60 ? seconds : 0;
    this.Hours = hours;
    this.Minutes = minutes;
    this.Seconds =  seconds;
  }

  public bool IsSet(){
    return((0 != this.Hours) || (0 != this.Minutes) || (0 != this.Seconds));
  }

  public void Clear(){
    this.Seconds = 0;
    this.Minutes = 0;
    this.Hours = 0;
    this.m_displayStr = "";
  }

  public void op_Assign(ACEIntervalT copyForm){
    this.Hours = copyForm.Hours;
    this.Minutes = copyForm.Minutes;
    this.Seconds = copyForm.Seconds;
  }

  public String GetString(){
    // Pads each part to at least two digits; 1, 5, 0 renders as 01:05:00.
    String strResult = String.Format("{0:00}:{1:00}:{2:00}", this.Hours, this.Minutes, this.Seconds);
    this.m_displayStr = strResult;
    return(strResult);
  }
}

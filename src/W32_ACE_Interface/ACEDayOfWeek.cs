/*
 * Holds an optional weekday plus an isBefore flag and renders them as a two-letter code, prefixed
 * with a plus sign when isBefore is true. The constructor and Clear mark it unset, SetDay marks it
 * set, and GetDayOfWeek returns an empty string when unset or when the day is not one of the seven
 * listed enum values.
 */
using System;

public class ACEDayOfWeek{
  private const string ConstPlusChar = "+";
  private const string ConstMinusChar = "-";

  private ACEEnumDayT m_Day;
  private bool m_bIsBefore;
  private bool m_bSet;

  private String m_DisplayStr;

  /// <summary>
  /// Indexed by the enum's integer value, so ACE_E_MONDAY through ACE_E_SUNDAY have to map to 0
  /// through 6 in this order.
  /// </summary>
  private static string[] ConstDayString = 
    { "mo", "tu", "we", "th", "fr", "sa","su"};

  public bool bIsSet(){
    return(this.m_bSet);
  }

  public void Clear(){
    this.m_bSet = false;
    this.m_DisplayStr = "";
  }

  public ACEDayOfWeek(){
    this.Clear();
  }

  public void SetDay(ACEEnumDayT day, bool isBefore){
    this.m_Day = day;
    this.m_bIsBefore = isBefore;
    // The set flag is what GetDayOfWeek checks; the stored day alone does not make the value set.
    this.m_bSet = true;
  }

  public int GetDay(){
    return(int)(this.m_Day);
  }
  
  public bool IsPreviousDay(){
    return(this.m_bIsBefore);
  }

  public String GetDayOfWeek(){
    if(this.m_bSet){
      switch(this.m_Day){
      case ACEEnumDayT.ACE_E_MONDAY:
      case ACEEnumDayT.ACE_E_TUESDAY:
      case ACEEnumDayT.ACE_E_WEDNESDAY:
      case ACEEnumDayT.ACE_E_THURSDAY:
      case ACEEnumDayT.ACE_E_FRIDAY:
      case ACEEnumDayT.ACE_E_SATURDAY:
      case ACEEnumDayT.ACE_E_SUNDAY:
	String DayAsText = ConstDayString[(int)this.m_Day];
	// For example, a day at index 1 with isBefore true gives "+tu", and with false just "tu".
	String PlusMinus = (this.m_bIsBefore == true ? ConstPlusChar : "");
	String strResult = String.Format("{0}{1}", PlusMinus, DayAsText);
	this.m_DisplayStr = strResult;
	return(strResult);
      default:
	break;
      }
    }
    {
      // Shared fallback for the unset case and for any day outside the seven cases; it also resets
      // the cached display string.
      String tmp = "";
      this.m_DisplayStr = tmp; 
      return(tmp);
    }
  }
}

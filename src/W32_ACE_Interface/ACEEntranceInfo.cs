/*
 * Holds an entrance's name, id and direction; the constructor calls Clear, which empties both
 * strings and sets the direction to ACE_DIRECTION_IN.
 */
using System;

public class ACEEntranceInfo{
  public String m_strEntranceName;
  public String m_strEntranceId;
  public ACEAuthorizationDirectionT m_Direction;

  public void Clear(){
    m_strEntranceName = "";
    m_strEntranceId = "";
    m_Direction = ACEAuthorizationDirectionT.ACE_DIRECTION_IN;
  }

  public ACEEntranceInfo(){
    this.Clear();
  }
}

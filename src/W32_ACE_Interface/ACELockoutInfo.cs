/*
 * Holds a lockout's id, reason and from and till dates; Clear empties the strings and clears both
 * dates in place, keeping the same ACEDateT objects.
 */
using System;

public class ACELockoutInfo{
  public String Id;
  public String Reason;
  public ACEDateT From = new ACEDateT();
  public ACEDateT Till = new ACEDateT();

  public ACELockoutInfo(){
    this.Clear();
  }

  public void Clear(){
    this.Id = "";
    this.Reason = "";
    this.From.Clear();
    this.Till.Clear();
  }
}

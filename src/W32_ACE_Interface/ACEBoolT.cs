/// <summary>
/// A bool that can also be null: the parameterless constructor and Clear set the null flag and a
/// false value, while the value constructor, SetValue and op_Assign(bool) clear the flag;
/// op_Assign(ACEBoolT) copies both flag and value, and Value returns false while null.
/// </summary>
public class ACEBoolT{
  bool m_bIsNull;
  bool m_bValue;

  public ACEBoolT(bool val){
    this.m_bValue = val;
    this.m_bIsNull = false;
  }

  public ACEBoolT(){
    this.m_bIsNull = true;
    this.m_bValue = false;
  }
  public void SetValue(bool val){
    this.m_bValue = val;
    this.m_bIsNull = false;
  }

  public void Clear(){
    this.m_bIsNull = true;
    this.m_bValue = false;
  }

  public void op_Assign(bool val){
    this.m_bIsNull = false;
    this.m_bValue = val;
  }

  public void op_Assign(ACEBoolT from){
    this.m_bIsNull = from.m_bIsNull;
    this.m_bValue = from.m_bValue;
  }

  public bool IsNull(){
    return(this.m_bIsNull);
  }

  public bool Value(){
    return(this.m_bValue);
  }
}

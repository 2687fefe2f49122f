/// <summary>
/// Filled by ACEQuery.GetColumnValue with one cell's text and its null flag.
/// </summary>
public class ACEColumnValue{
  public string value;
  public bool isNull;
}

/// <summary>
/// Filled by ACEQuery.GetColumnDescription with one result column's table, name and nullability.
/// </summary>
public class ACEColumnDescription{
  public string tableName;
  public string columnName;
  public bool isNullable;
}

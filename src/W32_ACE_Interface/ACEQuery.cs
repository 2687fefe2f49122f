/*
 * Wraps an unmanaged Query built against the AccessEngine's unmanaged interface. Execute sends
 * select columns, tables, where clause and order-by text to the native query; FetchNextRow
 * advances through the result, and GetColumnValue and GetColumnDescription copy native strings
 * into the managed result objects. All calls are pass-throughs to Converter or Module1 on the one
 * owned pointer, which Dispose or the finalizer destructs and frees.
 */
using System;

public class ACEQuery : IDisposable {
  AccessEngine m_AccessEngine;
  
  /// <summary>
  /// Owned native pointer; null if the allocation returned null and after disposal.
  /// </summary>
  unsafe private Query *m_pUnmanagedQuery;
  
  unsafe public ACEQuery(AccessEngine ace){
    this.m_AccessEngine = ace;
    this.m_pUnmanagedQuery = null;

    Query *temp = CCommonNew.new_cmQuery();
    try{
      this.m_pUnmanagedQuery = (temp != null ?
				Converter.callCtorQuery(temp, this.m_AccessEngine.m_pUnmanagedACEInterface) : null);
    }
    catch{
      // Frees the raw allocation if the native constructor throws, then rethrows, so a failed
      // construction does not keep the memory.
      CCommonNew.delete_(temp);
      throw;
    }
  }

  private void Destroy(){
    DestroyUnmanagedStuff();
  }

  unsafe private void DestroyUnmanagedStuff(){
    // Destructs, frees, then clears the pointer, so repeated calls do nothing.
    Query *temp = this.m_pUnmanagedQuery;
    if(temp != null){
      Converter.callDtorQuery(temp);
      CCommonNew.delete_(temp);
    }
    m_pUnmanagedQuery = null;
  }

  unsafe public bool FetchNextRow(){
    return(Converter.queryFetchNextRow(m_pUnmanagedQuery));
  }

  unsafe public int GetNumColumns(){
    return(Converter.queryGetNumColumns(m_pUnmanagedQuery));
  }
  unsafe public void DeleteCurRecSet(){
    Converter.queryDeleteCurRecSet(m_pUnmanagedQuery);
  }

  unsafe public API_RETURN_CODES_CS Execute(String selectColumns, String selectTables, String whereClause, String orderBy){
    // All four strings stay pinned for the native call; a null string gives a null pointer.
    fixed(char* pSelectColumns = selectColumns, pSelectTables = selectTables, pWhereClause = whereClause, pOrderBy = orderBy){
      return((API_RETURN_CODES_CS)Module1.QueryExecute(m_pUnmanagedQuery, pSelectColumns, pSelectTables, pWhereClause, pOrderBy));
    }
  }

  unsafe public API_RETURN_CODES_CS GetColumnValue(int column, ACEColumnValue value){
    // The native result struct lives on the stack and is copied out only on API_NO_ERROR, so on
    // failure the caller's object keeps its previous contents.
    ColumnValue columnValue;
    API_RETURN_CODES result = Module1.QueryGetColumnValue(m_pUnmanagedQuery, column, &columnValue);
    if(API_RETURN_CODES.API_NO_ERROR == result){
      // new String(char*) copies up to the terminating null into a new managed string.
      value.value = new String(columnValue.value);
      value.isNull = columnValue.isNull;
    }
    return((API_RETURN_CODES_CS)result);
  }

  unsafe public API_RETURN_CODES_CS GetColumnDescription(int column, ACEColumnDescription description){
    ColumnDescription columnDescription;
    API_RETURN_CODES result = Module1.QueryGetColumnDescription(m_pUnmanagedQuery, column, &columnDescription);
    if(API_RETURN_CODES.API_NO_ERROR == result){
      // Both names are copied into managed strings before the stack struct goes out of scope.
      description.tableName = new String(columnDescription.tableName);
      description.columnName = new String(columnDescription.columnName);
      description.isNullable = columnDescription.isNullable;
    }
    return((API_RETURN_CODES_CS)result);
  }

  public AccessEngine GetAccessEngine(){
    return(m_AccessEngine);
  }

  // This code added to correctly implement the disposable pattern.
  public void Dispose(){
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  
  ~ACEQuery() {
      Dispose(false);
  }
  
  // This function is called from 'Dispose()' and
  // 'Finalize()'.  
  protected virtual void Dispose(bool disposing){
    // Both branches end in DestroyUnmanagedStuff, since only native memory is held.
    if (disposing){
      Destroy();
    }
    else{
      DestroyUnmanagedStuff();
    }
  }
}

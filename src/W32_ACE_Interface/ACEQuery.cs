using System;

public class ACEQuery : IDisposable {
  AccessEngine m_AccessEngine;
  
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
      CCommonNew.delete_(temp);
      throw;
    }
  }

  private void Destroy(){
    DestroyUnmanagedStuff();
  }

  unsafe private void DestroyUnmanagedStuff(){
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
    if (disposing){
      Destroy();
    }
    else{
      DestroyUnmanagedStuff();
    }
  }
}

/*
 * Wraps an unmanaged Authorizations object, which the constructor allocates and builds against the
 * AccessEngine's unmanaged interface and which Dispose or the finalizer destructs and frees. Get
 * loads a record by id and, on API_NO_ERROR, copies the named string columns into the public
 * fields through Fields. Add, Update and Delete pass those fields to ACEFields.Store together with
 * the embedded _Basics object, a native operation and Refresh. The numeric and date getters read
 * straight from fixed byte offsets of the unmanaged object.
 */
using System;

public class ACEAuthorizations : ACEObject, IDisposable {
  public String SHORTNAME;
  public String MACID;
  public String TMID;
  public String CLIENTID;
  public String SPECIALFUNCTIONID;
  public String NAME;

  /// <summary>
  /// Owned pointer; null until the native constructor has succeeded and again after
  /// DestroyUnmanagedStuff.
  /// </summary>
  unsafe Authorizations *m_pUnmanagedAuthorizations;


  public unsafe ACEAuthorizations(AccessEngine aceif): base(aceif){
    this.m_pUnmanagedAuthorizations = null;
    this.ClearAllFields();

    Authorizations *temp = CCommonNew.new_Authorizations();
    try{
      this.m_pUnmanagedAuthorizations 	= (temp != null ?
				    Converter.callNewAuthorizations(temp, aceif.m_pUnmanagedACEInterface) : null);
    }
    catch{
      // Allocation and construction are separate steps, so if the native constructor throws, the
      // raw allocation is freed here before the exception is rethrown.
      CCommonNew.delete_(temp);
      throw;
    }
  }

  ~ACEAuthorizations(){
    this.Dispose(false);
  }

  private void Destroy(){
    DestroyUnmanagedStuff();
  }

  unsafe private void DestroyUnmanagedStuff(){
    // Destructs before freeing and then nulls the pointer, so a repeated call finds null and does
    // nothing.
    Authorizations *dispose_ = this.m_pUnmanagedAuthorizations;
    if(dispose_ != null){
      Converter.callDeleteAuthorizations(dispose_);
      CCommonNew.delete_(dispose_);
    }
    this.m_pUnmanagedAuthorizations = null;
  }

  unsafe public Int16 GetAuthorizationDomain(){
    // The byte offsets 32 to 56 and 72 hard-code the unmanaged object's layout and have to change
    // together with it.
    return(*(Int16 *)((byte *)this.m_pUnmanagedAuthorizations + 40));
  }

  unsafe public Int16 GetSubDomain(){
    return(*(Int16 *)((byte *)this.m_pUnmanagedAuthorizations + 42));
  }

  unsafe public Int16 GetDar(){
    return(*(Int16 *)((byte *)this.m_pUnmanagedAuthorizations + 44));
  }

  unsafe public DateTime GetDateCreated(){
    // A stored 0 comes back as default(DateTime) rather than reaching the DateTime constructor.
    return(ACEDateTimeConverter.ConvertDateTime(*(Int64 *)((byte *)this.m_pUnmanagedAuthorizations + 48)));
  }

  unsafe  public DateTime GetDateUpdated(){
    return(ACEDateTimeConverter.ConvertDateTime(*(Int64 *)((byte *)this.m_pUnmanagedAuthorizations + 56)));
  }

  unsafe public int GetAuthorizationNumber(){
    return(*(Int32 *)((byte *)this.m_pUnmanagedAuthorizations + 32));
  }

  unsafe private _Basics* GetNative(){
    // Reads 32 bits at offset 72 and reinterprets them as the address of the _Basics object that
    // ACEFields reads and writes through.
    return((_Basics*)(*(int*)((byte*)this.m_pUnmanagedAuthorizations + 72)));
  }

  unsafe private void Refresh(){
    Module1.AuthorizationsRefresh(this.m_pUnmanagedAuthorizations);
  }

  unsafe public override API_RETURN_CODES_CS Get(String authorizationId){
    // fixed pins the id string so the native load gets a stable char pointer for the whole call.
    fixed(char* pId = authorizationId){
      return(this.TranslateResultAndGetAllFields(Module1.AuthorizationsLoad(this.m_pUnmanagedAuthorizations, pId)));
    }
  }

  unsafe public override API_RETURN_CODES_CS Add(){
    return(ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh));
  }

  unsafe public override API_RETURN_CODES_CS Update(){
    return(ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh));
  }

  unsafe public override API_RETURN_CODES_CS Delete(){
    return(ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh));
  }

  unsafe protected override bool GetAllFields(){
    return(ACEFields.Read(this.GetNative(), this.Fields));
  }

  //! The fields as they travel to and from the native object
  private void Fields(ACEFields fields){
    fields.Field("SHORTNAME", ref this.SHORTNAME);
    fields.Field("MACID", ref this.MACID);
    fields.Field("TMID", ref this.TMID);
    fields.Field("CLIENTID", ref this.CLIENTID);
    fields.Field("SPECIALFUNCTIONID", ref this.SPECIALFUNCTIONID);
    fields.Field("NAME", ref this.NAME);
  }

  private void ClearAllFields(){
    this.SHORTNAME = "";
    this.MACID = "";
    this.TMID = "";
    this.CLIENTID = "";
    this.SPECIALFUNCTIONID = "";
    this.NAME = "";
  }

// This code added to correctly implement the disposable pattern.
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }


  // This function is called from 'Dispose()' and
  // 'Finalize()'.
  protected virtual void Dispose(bool disposing) {
    if (disposing) {
      Destroy();
    } else {
      DestroyUnmanagedStuff();
    }
  }
}

/*
 * Wraps an unmanaged Companies object whose lifetime this class owns: the constructor allocates
 * and constructs it against the AccessEngine's unmanaged interface, and Dispose or the finalizer
 * destructs and frees it. Get loads one company by id and, when the native load returns
 * API_NO_ERROR, fills the sixteen public string fields through the Fields mapper. Add, Update and
 * Delete hand the fields to ACEFields.Store along with the embedded _Basics object, the matching
 * native operation and Refresh. Status, domain, dar and the three timestamps are read directly
 * from fixed byte offsets of the unmanaged object.
 */
using System;

public class ACECompanies : ACEObject, IDisposable {
  public String COMPANYNO;
  public String NAME;
  public String REMARKS;
  public String STREETHOUSENO;
  public String EMAIL;
  public String CITY;
  public String PHONE;
  public String FAX;
  public String ATTENDANT;
  public String MAILBOX;
  public String MOBILEPHONE;
  public String HOMEPAGE;
  public String ZIPCODE;
  public String COUNTRY;
  public String STATE;
  public String STREETHOUSENOEXT;

  /// <summary>
  /// Owned native pointer; it is null when the allocation returned null and after disposal, and
  /// every getter below dereferences it without a check.
  /// </summary>
  unsafe Companies *m_pUnmanagedCompany;


  public unsafe ACECompanies(AccessEngine aceif): base(aceif){
    this.m_pUnmanagedCompany = null;
    this.ClearAllFields();

    Companies *temp = CCommonNew.new_Companies();
    try{
      this.m_pUnmanagedCompany = (temp != null ?
				  Converter.callNewCompanies(temp, aceif.m_pUnmanagedACEInterface) : null);
    }
    catch{
      // Frees the raw allocation when the native constructor throws, so the memory does not
      // outlive the failed construction, then rethrows the original exception.
      CCommonNew.delete_(temp);
      throw;
    }
  }

  ~ACECompanies(){
    this.Dispose(false);
  }

  private void Destroy(){
    DestroyUnmanagedStuff();
  }

  unsafe private void DestroyUnmanagedStuff(){
    // Runs the native destructor before releasing the memory and clears the pointer afterwards, so
    // a second call sees null and skips both steps.
    Companies *dispose_ = this.m_pUnmanagedCompany;
    if(dispose_ != null){
      Converter.callDeleteCompanies(dispose_);
      CCommonNew.delete_(dispose_);
    }
    this.m_pUnmanagedCompany = null;
  }

  unsafe  public int GetStatus(){
    // Reads an Int32 at byte offset 72; the Int16 values sit at 76, 78 and 80 and the Int64
    // timestamps at 88, 96 and 104, all tied to the unmanaged layout.
    return(*(Int32 *)((byte *)this.m_pUnmanagedCompany + 72));
  }

  unsafe  public Int16 GetCompanyDomain(){
    return(*(Int16 *)((byte *)this.m_pUnmanagedCompany + 76));
  }
  unsafe  public Int16 GetSubDomain(){
    return(*(Int16 *)((byte *)this.m_pUnmanagedCompany + 78));
  }
  unsafe  public Int16 GetDar(){
    return(*(Int16 *)((byte *)this.m_pUnmanagedCompany + 80));
  }
  unsafe  public DateTime GetDateCreated(){
    // Each timestamp goes through ACEDateTimeConverter, so a stored 0 yields default(DateTime).
    return(ACEDateTimeConverter.ConvertDateTime(*(Int64 *)((byte *)this.m_pUnmanagedCompany + 88)));
  }
  unsafe public DateTime GetDateUpdated(){
    return(ACEDateTimeConverter.ConvertDateTime(*(Int64 *)((byte *)this.m_pUnmanagedCompany + 96)));
  }
  unsafe public DateTime GetDateDeleted(){
    return(ACEDateTimeConverter.ConvertDateTime(*(Int64 *)((byte *)this.m_pUnmanagedCompany + 104)));
  }

  unsafe private _Basics* GetNative(){
    // The 32 bits at offset 120 are taken as the address of the _Basics object that Add, Update,
    // Delete and GetAllFields operate on.
    return((_Basics*)(*(int*)((byte*)this.m_pUnmanagedCompany + 120)));
  }

  unsafe private void Refresh(){
    Module1.CompaniesRefresh(this.m_pUnmanagedCompany);
  }

  unsafe public override API_RETURN_CODES_CS Get(String companyId){
    // The id string is pinned only while CompaniesLoad runs; the public fields are filled
    // afterwards only if the load reports API_NO_ERROR.
    fixed(char* pId = companyId){
      return(this.TranslateResultAndGetAllFields(Module1.CompaniesLoad(this.m_pUnmanagedCompany, pId)));
    }
  }

  unsafe public override API_RETURN_CODES_CS Add(){
    return(ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh));
  }

  unsafe public override API_RETURN_CODES_CS Update(){
    return(ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh));
  }

  unsafe public override API_RETURN_CODES_CS Delete(){
    // Passes null in place of the Fields mapper, so no column values travel with the delete.
    return(ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh));
  }

  unsafe protected override bool GetAllFields(){
    return(ACEFields.Read(this.GetNative(), this.Fields));
  }

  //! The fields as they travel to and from the native object
  private void Fields(ACEFields fields){
    // Column names are the keys ACEFields uses in both directions; each field is passed by ref so
    // Read can overwrite it and Store can send it.
    fields.Field("COMPANYNO", ref this.COMPANYNO);
    fields.Field("NAME", ref this.NAME);
    fields.Field("REMARKS", ref this.REMARKS);
    fields.Field("STREETHOUSENO", ref this.STREETHOUSENO);
    fields.Field("EMAIL", ref this.EMAIL);
    fields.Field("CITY", ref this.CITY);
    fields.Field("PHONE", ref this.PHONE);
    fields.Field("FAX", ref this.FAX);
    fields.Field("ATTENDANT", ref this.ATTENDANT);
    fields.Field("MAILBOX", ref this.MAILBOX);
    fields.Field("MOBILEPHONE", ref this.MOBILEPHONE);
    fields.Field("HOMEPAGE", ref this.HOMEPAGE);
    fields.Field("ZIPCODE", ref this.ZIPCODE);
    fields.Field("COUNTRY", ref this.COUNTRY);
    fields.Field("STATE", ref this.STATE);
    fields.Field("STREETHOUSENOEXT", ref this.STREETHOUSENOEXT);
  }

  private void ClearAllFields(){
    // Every field starts as the empty string rather than null, so an Add before any Get hands
    // ACEFields empty strings.
    this.COMPANYNO = "";
    this.NAME = "";
    this.REMARKS = "";
    this.STREETHOUSENO = "";
    this.EMAIL = "";
    this.CITY = "";
    this.PHONE = "";
    this.FAX = "";
    this.ATTENDANT = "";
    this.MAILBOX = "";
    this.MOBILEPHONE = "";
    this.HOMEPAGE = "";
    this.ZIPCODE = "";
    this.COUNTRY = "";
    this.STATE = "";
    this.STREETHOUSENOEXT = "";
  }

  // This code added to correctly implement the disposable pattern.
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }


  // This function is called from 'Dispose()' and
  // 'Finalize()'.  The 'disposing' parameter is true when called
  // from 'Dispose()', and false when called from 'Finalize()'.
  protected virtual void Dispose(bool disposing) {
    // Both branches end in DestroyUnmanagedStuff, since this class holds no managed resources of
    // its own to release.
    if (disposing) {
      Destroy();
    } else {
      DestroyUnmanagedStuff();
    }
  }
}

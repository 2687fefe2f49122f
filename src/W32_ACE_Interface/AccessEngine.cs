/*
 * Owns the unmanaged W32_ACEInterface whose pointer the ACEObject subclasses and ACEQuery pass to
 * their native constructors. Login, Logout and the other methods forward that pointer to Converter
 * or Module1 and cast native return codes to API_RETURN_CODES_CS. The native interface is
 * destroyed and freed on the finalizer path.
 */
using System;


public class AccessEngine{

  /// <summary>
  /// Public so that wrappers can pass it to their native constructors; null if the allocation
  /// returned null and after destruction.
  /// </summary>
  unsafe public CW32_ACEInterface* m_pUnmanagedACEInterface;

  //! Destructs the underlying unmanaged W32_ACEInterface
  unsafe private void DestroyUnmanagedStuff(){
    // Destructs before freeing and then nulls the pointer, so a repeated call finds null and skips
    // both steps.
    CW32_ACEInterface *temp = this.m_pUnmanagedACEInterface;
    if(temp != null){
      Converter.callDtorW32_ACEInterface(temp);
      CCommonNew.delete_(temp);
    }
    m_pUnmanagedACEInterface = null;
  }

  unsafe public AccessEngine(){
    this.m_pUnmanagedACEInterface = null;

    CW32_ACEInterface *temp = CCommonNew.new_CW32_ACEInterface();
    try{
      this.m_pUnmanagedACEInterface =
	(temp != null ? Converter.callCtorW32_ACEInterface(temp) : null);
    }
    catch{
      // Frees the raw allocation if the native constructor throws, then rethrows.
      CCommonNew.delete_(temp);
      throw;
    }
  }

  unsafe public API_RETURN_CODES_CS Login(String userName, String password, String computer){
    // All three strings stay pinned for the native logon call; a null string gives a null pointer.
    fixed(char* pUserName = userName, pPassword = password, pComputer = computer){
      return((API_RETURN_CODES_CS)Module1.Logon(this.m_pUnmanagedACEInterface, pUserName, pPassword, pComputer));
    }
  }

  unsafe public API_RETURN_CODES_CS Logout(){
    return((API_RETURN_CODES_CS)Converter.aceInterface_logout(this.m_pUnmanagedACEInterface));
  }

  unsafe public API_RETURN_CODES_CS SetErrorCode(API_RETURN_CODES errorCode){
    return((API_RETURN_CODES_CS)Converter.setErrorCode(this.m_pUnmanagedACEInterface, errorCode));
  }

  unsafe public API_RETURN_CODES_CS GetLastErrorCode(){
    return((API_RETURN_CODES_CS)Converter.getLastErrorCode(this.m_pUnmanagedACEInterface));
  }

  unsafe public String GetErrorString(API_RETURN_CODES_CS errorCode){
    // The managed code is cast back to the native enum for the call, and the returned text is
    // copied into a managed string.
    return(new String(Converter.getErrorString(this.m_pUnmanagedACEInterface,
					       (API_RETURN_CODES)errorCode)));
  }

  unsafe public bool IsLogged(){
    return(Converter.isLogged(this.m_pUnmanagedACEInterface));
  }
  unsafe public string GetCurClientId(){
    return(new String(Converter.aceInterface_getCurClientId(m_pUnmanagedACEInterface)));
  }
  unsafe public string GetCommonClientId(){
    return(new String(Converter.aceInterface_getCommonClientId(m_pUnmanagedACEInterface)));
  }
  unsafe public bool StopEventMessageDistribution(){
    return(Converter.stopEventMessageDistribution(this.m_pUnmanagedACEInterface)); 
  }

  unsafe public bool IsVisitorManagementLicenseKey(){
    return(Converter.isVisitorManagementLicenseKey(this.m_pUnmanagedACEInterface));
  }


  ~AccessEngine(){
    Dispose(false);
  }
  protected virtual void Dispose(bool disposing){
    // The native interface is released only when disposing is false, which here is the call from
    // the finalizer.
    if (!disposing){
      DestroyUnmanagedStuff();
    }
  }
}

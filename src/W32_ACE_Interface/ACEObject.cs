/*
 * Base for the managed record wrappers: it keeps the AccessEngine and declares Get, Add, Update
 * and Delete. After a native load, subclasses call TranslateResultAndGetAllFields, which runs
 * their GetAllFields only on API_NO_ERROR; the base Get returns API_INVALID_ID_CS.
 */
using System;

public abstract class ACEObject{
  private AccessEngine m_AccessEngine;

  public ACEObject(AccessEngine ace){
    this.m_AccessEngine = ace;
  }

  public virtual API_RETURN_CODES_CS Get(String objectId){
    return API_RETURN_CODES_CS.API_INVALID_ID_CS;
  }

  public abstract API_RETURN_CODES_CS Add(); ///PURE;

  public abstract API_RETURN_CODES_CS Delete(); ///PURE;

  public abstract API_RETURN_CODES_CS Update(); ///PURE;

  public AccessEngine GetAccessEngine(){
    return(m_AccessEngine);
  }

  protected virtual bool GetAllFields(){
    return true;
  }

  protected API_RETURN_CODES_CS TranslateResultAndGetAllFields(
			      API_RETURN_CODES result){
    if(API_RETURN_CODES.API_NO_ERROR == result){
      GetAllFields();
    }
    // The cast keeps the numeric value, so API_RETURN_CODES and API_RETURN_CODES_CS have to share
    // their numbering.
    return (API_RETURN_CODES_CS)result;
  }
}

/*
 * Binds the visitor wrapper to its native object. Get loads a visitor by id through VisitorsLoad.
 * Add, Update and Delete give ACEFields.Store the native _Basics object, reached through an
 * address stored inside the wrapper, together with the native operation and Refresh. Fields is the
 * one column list used both to read members and to store them, so a column absent from it is
 * neither loaded nor saved. Custom fields skip that list and are read and written by name straight
 * on the native object.
 */
using System;
using StringHolders;

    // The visitor's record: Get, Add, Update, Delete and its fields, through the native object
    public partial class ACEVisitors
    {
        /// <summary>
        /// Passes 1908, the same number GetNative uses as the byte offset of the stored _Basics
        /// address. It then clears the field, so GetNative must not be called afterwards.
        /// </summary>
        private unsafe void ReleaseUnmanaged()
        {
            Module1.ReleaseWrapper(m_pUnmanagedVisitors, 1908);
            m_pUnmanagedVisitors = null;
        }

        /// <summary>
        /// Reads the 32-bit value at byte offset 1908 of the native wrapper and treats it as the
        /// address of its _Basics object.
        /// </summary>
        private unsafe _Basics* GetNative()
        {
            return (_Basics*)(*(int*)((byte*)m_pUnmanagedVisitors + 1908));
        }

        /// <summary>
        /// Handed to ACEFields.Store by Add, Update and Delete; Get loads through VisitorsLoad and
        /// does not use it.
        /// </summary>
        private unsafe void Refresh()
        {
            Module1.VisitorsRefresh(m_pUnmanagedVisitors);
        }

        public unsafe override API_RETURN_CODES_CS Get(string objectId)
        {
            // fixed pins objectId so its characters stay at one address while VisitorsLoad runs. A
            // null id gives a null pointer, and the pointer is not valid past the block.
            fixed (char* tId = objectId)
            {
                // The native code goes through TranslateResultAndGetAllFields, and its result is
                // what the caller receives.
                return this.TranslateResultAndGetAllFields(Module1.VisitorsLoad(m_pUnmanagedVisitors, tId));
            }
        }

        public unsafe override API_RETURN_CODES_CS Add()
        {
            // Add and Update differ only in the native operation passed; both send every member
            // listed in Fields.
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Update()
        {
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Delete()
        {
            // null instead of Fields means no member values are copied to the native object before
            // NativeBasicsDelete.
            return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
        }

        protected unsafe override bool GetAllFields()
        {
            // Reads through the same Fields list that Add and Update write with, so reading and
            // storing always cover the same columns.
            return ACEFields.Read(this.GetNative(), this.Fields);
        }

        // the fields as they travel to and from the native object
        private void Fields(ACEFields fields)
        {
            // There are sixty-three columns. DATEOFBIRTH, RESEARCH, IDVALIDUNTIL,
            // FIRSTREGISTRATION, GLOBALLYADMINISTERED and EXTOPENTIME pass the member object
            // itself, so a read can change what that object holds but never replace it. All the
            // others pass by ref and can be assigned outright.
            fields.Field("ATTENDANTID", ref this.ATTENDANTID);
            fields.Field("VISITEDPID", ref this.VISITEDPID);
            fields.Field("IDENTIFIEDBY", ref this.IDENTIFIEDBY);
            fields.Field("IDENTPAPER", ref this.IDENTPAPER);
            fields.Field("PASSPORTNO", ref this.PASSPORTNO);
            fields.Field("REASON", ref this.REASON);
            fields.Field("LOCATION", ref this.LOCATION);
            fields.Field("REMARKS", ref this.REMARKS);
            fields.Field("AUTHFROM", ref this.AUTHFROM);
            fields.Field("AUTHUNTIL", ref this.AUTHUNTIL);
            fields.Field("ARRIVALEXPECTED", ref this.ARRIVALEXPECTED);
            fields.Field("DEPARTEXPECTED", ref this.DEPARTEXPECTED);
            fields.Field("ARRIVALDATE", ref this.ARRIVALDATE);
            fields.Field("DEPARTDATE", ref this.DEPARTDATE);
            fields.Field("LASTNAME", ref this.LASTNAME);
            fields.Field("PERSNO", ref this.PERSNO);
            fields.Field("PERSCODE", ref this.PERSCODE);
            fields.Field("FIRSTNAME", ref this.FIRSTNAME);
            fields.Field("DATEOFBIRTH", this.DATEOFBIRTH);
            fields.Field("SEX", ref this.SEX);
            fields.Field("STREETHOUSENO", ref this.STREETHOUSENO);
            fields.Field("ZIPCODE", ref this.ZIPCODE);
            fields.Field("CITY", ref this.CITY);
            fields.Field("PHONEPRIVATE", ref this.PHONEPRIVATE);
            fields.Field("COMPANYID", ref this.COMPANYID);
            fields.Field("DATELASTCARD", ref this.DATELASTCARD);
            fields.Field("MAIDENNAME", ref this.MAIDENNAME);
            fields.Field("GRADE", ref this.GRADE);
            fields.Field("MARITALSTATUS", ref this.MARITALSTATUS);
            fields.Field("ARISTOCRAY", ref this.ARISTOCRAY);
            fields.Field("NATIONALITY", ref this.NATIONALITY);
            fields.Field("COUNTRY", ref this.COUNTRY);
            fields.Field("ACTIVITY", ref this.ACTIVITY);
            fields.Field("REASONSTAY", ref this.REASONSTAY);
            fields.Field("REASONACTIVITY", ref this.REASONACTIVITY);
            fields.Field("ATTENDANT", ref this.ATTENDANT);
            fields.Field("DEPARTMATTEND", ref this.DEPARTMATTEND);
            fields.Field("REMARK", ref this.REMARK);
            fields.Field("RESEARCH", this.RESEARCH);
            fields.Field("IDTYPE", ref this.IDTYPE);
            fields.Field("IDNUMBER", ref this.IDNUMBER);
            fields.Field("IDVALIDUNTIL", this.IDVALIDUNTIL);
            fields.Field("EMAIL", ref this.EMAIL);
            fields.Field("LAYOUT", ref this.LAYOUT);
            fields.Field("HEIGHT", ref this.HEIGHT);
            fields.Field("CITYOFBIRTH", ref this.CITYOFBIRTH);
            fields.Field("FIRSTREGISTRATION", this.FIRSTREGISTRATION);
            fields.Field("PHONEMOBILE", ref this.PHONEMOBILE);
            fields.Field("PHONEOFFICE", ref this.PHONEOFFICE);
            fields.Field("PHONEOTHER", ref this.PHONEOTHER);
            fields.Field("FAXPRIVATE", ref this.FAXPRIVATE);
            fields.Field("FAXOFFICE", ref this.FAXOFFICE);
            fields.Field("WEBPAGEURL", ref this.WEBPAGEURL);
            fields.Field("DEPARTMENT", ref this.DEPARTMENT);
            fields.Field("COSTCENTRE", ref this.COSTCENTRE);
            fields.Field("CENTRALOFFICE", ref this.CENTRALOFFICE);
            fields.Field("JOB", ref this.JOB);
            fields.Field("GLOBALLYADMINISTERED", this.GLOBALLYADMINISTERED);
            fields.Field("EXTOPENTIME", this.EXTOPENTIME);
            fields.Field("ADDITIONALLASTNAME", ref this.ADDITIONALLASTNAME);
            fields.Field("NUMBERPLATE", ref this.NUMBERPLATE);
            fields.Field("CLIENTID", ref this.CLIENTID);
            fields.Field("IDENTIFICATIONMODE", ref this.IDENTIFICATIONMODE);
        }

        /// <summary>
        /// Returns the native API_RETURN_CODES as is, while SetCustomFieldValue casts its code to
        /// API_RETURN_CODES_CS.
        /// </summary>
        public unsafe API_RETURN_CODES GetCustomFieldValue(string customFieldName, out string customFieldValue)
        {
            CustomFieldString value = default(CustomFieldString);
            fixed (char* name = customFieldName)
            {
                API_RETURN_CODES resultCode = Module1.VisitorsGetCustomField(m_pUnmanagedVisitors, name, &value);
                // TakeString runs whatever the result code, so the out parameter is always
                // assigned from what the native call left in value, which starts as default.
                customFieldValue = Module1.TakeString(&value);
                return resultCode;
            }
        }

        public unsafe API_RETURN_CODES_CS SetCustomFieldValue(string customFieldName, string customFieldValue)
        {
            // Both strings are pinned together for the length of the native call; a null one
            // becomes a null pointer.
            fixed (char* name = customFieldName, value = customFieldValue)
            {
                // An enum cast keeps the number, so the native code becomes the
                // API_RETURN_CODES_CS member with the same value.
                return (API_RETURN_CODES_CS)Module1.VisitorsSetCustomField(m_pUnmanagedVisitors, name, value);
            }
        }
    }

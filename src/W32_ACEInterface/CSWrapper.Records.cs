/*
 * Binds five record wrappers (cards, special days, day models, time models and persons) to their
 * native objects. OnFinalizing releases the native wrapper, and GetNative follows an address
 * stored at a fixed offset inside it to the _Basics object. Get loads by id, while Add, Update and
 * Delete run ACEFields.Store with a native operation and a Refresh callback. One Fields list per
 * class serves both reading and storing. The time model can also attach a day model by id,
 * rereading its members on success, and the person reads and writes custom fields by name.
 */
using System;
using StringHolders;

// The records of the CSWrapper classes: Get, Add, Update, Delete and their fields, through the native object

public unsafe partial class ACECards
{
    /// <summary>
    /// Passes 124, the same number GetNative uses as the offset of the stored _Basics address, then
    /// clears the field; GetNative must not be called after this.
    /// </summary>
    private void OnFinalizing()
    {
        Module1.ReleaseWrapper(m_pUnmanagedCards, 124);
        m_pUnmanagedCards = null;
    }

    private _Basics* GetNative()
    {
        // The class is declared unsafe, so its pointer code needs no unsafe keyword per method.
        // This reads the 32-bit address at offset 124.
        return (_Basics*)(*(int*)((byte*)m_pUnmanagedCards + 124));
    }

    private void Refresh()
    {
        // Cards pass a second argument, true; the other Refresh methods in this file pass only the
        // wrapper.
        Module1.CardsRefresh(m_pUnmanagedCards, true);
    }

    public override API_RETURN_CODES_CS Get(string objectId)
    {
        // Pins the id while CardsLoad runs; a null id becomes a null pointer.
        fixed (char* tId = objectId)
        {
            return this.TranslateResultAndGetAllFields(Module1.CardsLoad(m_pUnmanagedCards, tId));
        }
    }

    public override API_RETURN_CODES_CS Add()
    {
        // Sends all eighteen card columns. The example sets only CARDNO and PERSID before Add, and
        // the rest go as they stand.
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Update()
    {
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Delete()
    {
        return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
    }

    protected override bool GetAllFields()
    {
        return ACEFields.Read(this.GetNative(), this.Fields);
    }

    // the fields as they travel to and from the native object
    private void Fields(ACEFields fields)
    {
        fields.Field("PERSID", ref this.PERSID);
        fields.Field("CARDNO", ref this.CARDNO);
        fields.Field("CODEDATA", ref this.CODEDATA);
        fields.Field("CODEDATA2", ref this.CODEDATA2);
        fields.Field("CODEDATA3", ref this.CODEDATA3);
        fields.Field("CODEDATA4", ref this.CODEDATA4);
        // PINLOCKED alone passes the member object rather than by ref.
        fields.Field("PINLOCKED", this.PINLOCKED);
        fields.Field("NOPRODUCED", ref this.NOPRODUCED);
        fields.Field("DATEPRINTED", ref this.DATEPRINTED);
        fields.Field("COLLECT", ref this.COLLECT);
        fields.Field("CLIENTID", ref this.CLIENTID);
        fields.Field("USAGETYPEID", ref this.USAGETYPEID);
        fields.Field("CODETYPE", ref this.CODETYPE);
        fields.Field("CODELEN", ref this.CODELEN);
        fields.Field("CODEVAR", ref this.CODEVAR);
        fields.Field("CODELEN2", ref this.CODELEN2);
        fields.Field("CODEVAR2", ref this.CODEVAR2);
        fields.Field("OPTIONS", ref this.OPTIONS);
    }
}

public unsafe partial class ACESpecialDays
{
    private void OnFinalizing()
    {
        // 2672 is shared with GetNative as the offset of the _Basics address.
        Module1.ReleaseWrapper(m_pUnmanagedSpecialDays, 2672);
        m_pUnmanagedSpecialDays = null;
    }

    private _Basics* GetNative()
    {
        return (_Basics*)(*(int*)((byte*)m_pUnmanagedSpecialDays + 2672));
    }

    private void Refresh()
    {
        Module1.SpecialDaysRefresh(m_pUnmanagedSpecialDays);
    }

    public override API_RETURN_CODES_CS Get(string objectId)
    {
        fixed (char* tId = objectId)
        {
            return this.TranslateResultAndGetAllFields(Module1.SpecialDaysLoad(m_pUnmanagedSpecialDays, tId));
        }
    }

    public override API_RETURN_CODES_CS Add()
    {
        // Example: after DESCRIPTION is set and SDATE.TriggerEveryYear(25, 12) is called, Add
        // stores all eight columns, SDATE among them.
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Update()
    {
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Delete()
    {
        return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
    }

    protected override bool GetAllFields()
    {
        return ACEFields.Read(this.GetNative(), this.Fields);
    }

    // the fields as they travel to and from the native object
    private void Fields(ACEFields fields)
    {
        fields.Field("DESCRIPTION", ref this.DESCRIPTION);
        // SDATE, DAYOFWEEK, VALIDFROM and VALIDUNTIL hand over the member objects themselves, so
        // reading fills them in place. SDATE is the same object the example formats with
        // GetSDateString after Add.
        fields.Field("SDATE", this.SDATE);
        fields.Field("OFFSET", ref this.OFFSET);
        fields.Field("DAYOFWEEK", this.DAYOFWEEK);
        fields.Field("VALIDFROM", this.VALIDFROM);
        fields.Field("PRIORITY", ref this.PRIORITY);
        fields.Field("VALIDUNTIL", this.VALIDUNTIL);
        fields.Field("DMID", ref this.DMID);
    }
}

public unsafe partial class ACEDayModelsAC
{
    private void OnFinalizing()
    {
        // 3192 is shared with GetNative as the offset of the _Basics address.
        Module1.ReleaseWrapper(m_pUnmanagedDayModelsAC, 3192);
        m_pUnmanagedDayModelsAC = null;
    }

    private _Basics* GetNative()
    {
        return (_Basics*)(*(int*)((byte*)m_pUnmanagedDayModelsAC + 3192));
    }

    private void Refresh()
    {
        Module1.DayModelsRefresh(m_pUnmanagedDayModelsAC);
    }

    public override API_RETURN_CODES_CS Get(string objectId)
    {
        fixed (char* tId = objectId)
        {
            return this.TranslateResultAndGetAllFields(Module1.DayModelsLoad(m_pUnmanagedDayModelsAC, tId));
        }
    }

    public override API_RETURN_CODES_CS Add()
    {
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Update()
    {
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Delete()
    {
        return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
    }

    protected override bool GetAllFields()
    {
        return ACEFields.Read(this.GetNative(), this.Fields);
    }

    // the fields as they travel to and from the native object
    private void Fields(ACEFields fields)
    {
        fields.Field("NAME", ref this.NAME);
        fields.Field("DESCRIPTION", ref this.DESCRIPTION);
        // The six interval members are objects passed without ref. The example fills INTERVAL1B
        // and INTERVAL1E through Set before Add, and those objects are what Store receives.
        fields.Field("INTERVAL1B", this.INTERVAL1B);
        fields.Field("INTERVAL1E", this.INTERVAL1E);
        fields.Field("INTERVAL2B", this.INTERVAL2B);
        fields.Field("INTERVAL2E", this.INTERVAL2E);
        fields.Field("INTERVAL3B", this.INTERVAL3B);
        fields.Field("INTERVAL3E", this.INTERVAL3E);
    }
}

public unsafe partial class ACETimeModels
{
    private void OnFinalizing()
    {
        // 584 is shared with GetNative as the offset of the _Basics address.
        Module1.ReleaseWrapper(m_pUnmanagedTimeModels, 584);
        m_pUnmanagedTimeModels = null;
    }

    private _Basics* GetNative()
    {
        return (_Basics*)(*(int*)((byte*)m_pUnmanagedTimeModels + 584));
    }

    private void Refresh()
    {
        Module1.TimeModelsRefresh(m_pUnmanagedTimeModels);
    }

    public override API_RETURN_CODES_CS Get(string objectId)
    {
        fixed (char* tId = objectId)
        {
            return this.TranslateResultAndGetAllFields(Module1.TimeModelsLoad(m_pUnmanagedTimeModels, tId));
        }
    }

    public override API_RETURN_CODES_CS Add()
    {
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Update()
    {
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Delete()
    {
        return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
    }

    protected override bool GetAllFields()
    {
        return ACEFields.Read(this.GetNative(), this.Fields);
    }

    // the fields as they travel to and from the native object
    private void Fields(ACEFields fields)
    {
        fields.Field("NAME", ref this.NAME);
        fields.Field("DESCRIPTION", ref this.DESCRIPTION);
        // REFDATE and IGNORESPECDAYS pass their member objects; NAME and DESCRIPTION are assigned
        // by ref.
        fields.Field("REFDATE", this.REFDATE);
        fields.Field("IGNORESPECDAYS", this.IGNORESPECDAYS);
    }

    public unsafe API_RETURN_CODES_CS AddDayModel(string dmId)
    {
        fixed (char* tDmId = dmId)
        {
            // The day model id is pinned for the native call, so a null id reaches it as a null
            // pointer.
            API_RETURN_CODES tReturnCode = Module1.TimeModelsAddDayModel(m_pUnmanagedTimeModels, tDmId);
            // The members are reread only on success, so after a failure they keep their earlier
            // values. The bool from GetAllFields is not used, and the native code is returned
            // either way.
            if (API_RETURN_CODES.ACE_RET_OK == tReturnCode)
            {
                this.GetAllFields();
            }
            return (API_RETURN_CODES_CS)tReturnCode;
        }
    }
}

public unsafe partial class ACEPersons
{
    private void OnFinalizing()
    {
        // 1864 is shared with GetNative as the offset of the _Basics address.
        Module1.ReleaseWrapper(m_pUnmanagedPersons, 1864);
        m_pUnmanagedPersons = null;
    }

    private _Basics* GetNative()
    {
        return (_Basics*)(*(int*)((byte*)m_pUnmanagedPersons + 1864));
    }

    private void Refresh()
    {
        Module1.PersonsRefresh(m_pUnmanagedPersons);
    }

    public override API_RETURN_CODES_CS Get(string objectId)
    {
        fixed (char* tId = objectId)
        {
            return this.TranslateResultAndGetAllFields(Module1.PersonsLoad(m_pUnmanagedPersons, tId));
        }
    }

    public override API_RETURN_CODES_CS Add()
    {
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Update()
    {
        // Update sends the whole list. A person loaded by Get and changed only in EMAIL sends its
        // other loaded values back unchanged.
        return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
    }

    public override API_RETURN_CODES_CS Delete()
    {
        return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
    }

    protected override bool GetAllFields()
    {
        return ACEFields.Read(this.GetNative(), this.Fields);
    }

    // the fields as they travel to and from the native object
    private void Fields(ACEFields fields)
    {
        // Fifty-eight columns. Twelve pass the member object and are filled in place: DATEOFBIRTH,
        // RESEARCH, IDVALIDUNTIL, FIRSTREGISTRATION, GLOBALLYADMINISTERED, NOLONGTERMPARKINGCHECK,
        // HASTICKET, EXTOPENTIME, VIP, PERMOPEN and both REMOTECTRL members. PERSCODE, which the
        // example prints as PIN, is assigned by ref.
        fields.Field("PERSCLASSID", ref this.PERSCLASSID);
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
        fields.Field("AUTHFROM", ref this.AUTHFROM);
        fields.Field("AUTHUNTIL", ref this.AUTHUNTIL);
        fields.Field("NOLONGTERMPARKINGCHECK", this.NOLONGTERMPARKINGCHECK);
        fields.Field("HASTICKET", this.HASTICKET);
        fields.Field("ADDITIONALLASTNAME", ref this.ADDITIONALLASTNAME);
        fields.Field("NUMBERPLATE", ref this.NUMBERPLATE);
        fields.Field("CLIENTID", ref this.CLIENTID);
        fields.Field("IDENTIFICATIONMODE", ref this.IDENTIFICATIONMODE);
        fields.Field("EXTOPENTIME", this.EXTOPENTIME);
        fields.Field("VIP", this.VIP);
        fields.Field("PERMOPEN", this.PERMOPEN);
        fields.Field("REMOTECTRL1", this.REMOTECTRL1);
        fields.Field("REMOTECTRL2", this.REMOTECTRL2);
    }

    public unsafe API_RETURN_CODES_CS GetCustomFieldValue(string customFieldName, out string customFieldValue)
    {
        CustomFieldString tValue = default(CustomFieldString);
        fixed (char* tName = customFieldName)
        {
            API_RETURN_CODES tReturnCode = Module1.PersonsGetCustomField(m_pUnmanagedPersons, tName, &tValue);
            // TakeString runs whatever the code, so customFieldValue is always assigned. Unlike
            // the visitor's version, the code is then cast to API_RETURN_CODES_CS.
            customFieldValue = Module1.TakeString(&tValue);
            return (API_RETURN_CODES_CS)tReturnCode;
        }
    }

    public unsafe API_RETURN_CODES_CS SetCustomFieldValue(string customFieldName, string customFieldValue)
    {
        // Both strings are pinned only for the native call; a null one is passed as a null
        // pointer.
        fixed (char* tName = customFieldName, tValue = customFieldValue)
        {
            return (API_RETURN_CODES_CS)Module1.PersonsSetCustomField(m_pUnmanagedPersons, tName, tValue);
        }
    }
}

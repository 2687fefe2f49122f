/*
 * Managed wrappers that each own one native engine object. Each constructor reserves a fixed-size
 * block through Module1, builds the native object inside it against the AccessEngine's unmanaged
 * interface, and keeps the resulting pointer. Public fields mirror the record's editable values
 * and are reset by ClearAllFields. The Get* methods read values such as domain and creation dates
 * straight from fixed byte offsets in the native block. Operations like RemoveAllCards forward to
 * native functions and refresh the managed fields through GetAllFields on success, while explicit
 * Dispose and the finalizer both end in OnFinalizing.
 */
using System;
using System.Runtime.InteropServices;

public unsafe partial class ACECards : ACEObject, IDisposable
{
    /// <summary>
    /// Builds the managed state before touching native memory. PINLOCKED is created first because
    /// ClearAllFields calls SetValue on it. Then the 128-byte native block is reserved and handed
    /// to Cards_Constructor together with the interface pointer of the AccessEngine passed in.
    /// </summary>
    public unsafe ACECards(AccessEngine ace) : base(ace)
    {
        m_pUnmanagedCards = null;
        PINLOCKED = new ACEBoolT();
        ClearAllFields();

        // The 128 must match the size given to delete below and must cover the highest offset the
        // getters read. The last date sits at 112 and spans 8 bytes, ending at 120.
        Cards* tMemory = (Cards*)Module1.@new(128u);
        // tConstructed becomes true only after the native constructor returns, so the finally
        // block frees the raw block only when Cards_Constructor throws; on success the block
        // belongs to the wrapper.
        bool tConstructed = false;
        Cards* tCards;
        try
        {
            if (tMemory != null)
            {
                tCards = Module1.Cards_Constructor(tMemory, ace.m_pUnmanagedACEInterface);
            }
            else
            {
                // If @new returned null, the native constructor is skipped and tConstructed is
                // still set, so nothing is freed and the wrapper keeps a null pointer.
                tCards = null;
            }
            tConstructed = true;
        }
        finally
        {
            if (!tConstructed)
            {
                Module1.delete(tMemory, 128u);
            }
        }
        // Assigned only after the try block completes, so the field never points at a block that
        // the finally clause has freed.
        m_pUnmanagedCards = tCards;
    }

    /// <summary>
    /// Explicit disposal and finalization take the same route, both ending in OnFinalizing.
    /// </summary>
    private void OnDisposing()
    {
        OnFinalizing();
    }

    /// <summary>
    /// disposing is true when called from Dispose() and false when called from the finalizer.
    /// MarshalAs U1 gives the bool a one-byte representation when marshaled.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            OnDisposing();
        }
        else
        {
            OnFinalizing();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // Stops the finalizer from running OnFinalizing a second time after an explicit Dispose.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Read-only values are not copied into managed fields; each call reads the native block
    /// directly. Status is a 4-byte int at offset 84, followed by three 2-byte shorts at 88, 90 and
    /// 92.
    /// </summary>
    public int GetStatus()
    {
        unsafe
        {
            return *(int*)((byte*)m_pUnmanagedCards + 84);
        }
    }

    public Int16 GetDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedCards + 88);
        }
    }

    public Int16 GetSubDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedCards + 90);
        }
    }

    public Int16 GetDar()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedCards + 92);
        }
    }

    public DateTime GetDateCreated()
    {
        unsafe
        {
            // Dates are stored natively as 8-byte longs at 96, 104 and 112 and go through
            // ACEDateTimeConverter to become DateTime.
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedCards + 96));
        }
    }

    public DateTime GetDateUpdated()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedCards + 104));
        }
    }

    public DateTime GetDateDeleted()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedCards + 112));
        }
    }

    /// <summary>
    /// Dispose(false) runs here only if Dispose() was not called, because Dispose() suppresses
    /// finalization.
    /// </summary>
    ~ACECards()
    {
        Dispose(false);
    }

    /// <summary>
    /// Resets the editable fields to neutral values: empty strings, zero counts, the unknown enum
    /// members and zero-tick DateTime. PINLOCKED is set through SetValue(false), so it must already
    /// exist when this runs.
    /// </summary>
    private void ClearAllFields()
    {
        this.PERSID = "";
        this.CARDNO = "";
        this.CODEDATA = "";
        this.CODEDATA2 = "";
        this.CODEDATA3 = "";
        this.CODEDATA4 = "";
        this.PINLOCKED.SetValue(false);
        this.NOPRODUCED = 0;
        // DateTime(0L) is midnight on January 1 of year 1, equal to DateTime.MinValue, and serves
        // as the empty date here.
        this.DATEPRINTED = new DateTime(0L);
        this.COLLECT = new DateTime(0L);
        this.CLIENTID = "";
        this.USAGETYPEID = "";
        this.CODETYPE = ACECardTypeT.ACE_CARDTYPE_UNKNOWN;
        this.CODELEN = 0;
        this.CODEVAR = ACECardVariationT.ACE_CARDVARIATIONS_UNKNOWN;
        this.CODELEN2 = 0;
        this.CODEVAR2 = ACECardVariationT.ACE_CARDVARIATIONS_UNKNOWN;
    }

    /// <summary>
    /// Creates PINLOCKED the same way the constructor does.
    /// </summary>
    private void Init()
    {
        this.PINLOCKED = new ACEBoolT();
    }

    /// <summary>
    /// Public fields mirror the card record's editable values; the other values are exposed only
    /// through the Get* methods above.
    /// </summary>
    public string PERSID;
    public string CARDNO;
    public string CODEDATA;
    public string CODEDATA2;
    public string CODEDATA3;
    public string CODEDATA4;
    public ACEBoolT PINLOCKED;
    public Int16 NOPRODUCED;
    public DateTime DATEPRINTED;
    public DateTime COLLECT;
    public string CLIENTID;
    public string USAGETYPEID;
    public ACECardTypeT CODETYPE;
    public Int16 CODELEN;
    public ACECardVariationT CODEVAR;
    public Int16 CODELEN2;
    public ACECardVariationT CODEVAR2;
    public Int16 OPTIONS;
    /// <summary>
    /// Native Cards object owned by this wrapper, or null if allocation failed. The Get* methods
    /// dereference it at fixed offsets.
    /// </summary>
    private unsafe Cards* m_pUnmanagedCards;
}

public unsafe partial class ACESpecialDays : ACEObject, IDisposable
{
    /// <summary>
    /// Init must run before ClearAllFields, because ClearAllFields calls Clear on the SDATE,
    /// DAYOFWEEK, VALIDFROM and VALIDUNTIL objects that Init creates.
    /// </summary>
    public unsafe ACESpecialDays(AccessEngine ace) : base(ace)
    {
        m_pUnmanagedSpecialDays = null;
        Init();
        ClearAllFields();

        // 2680 bytes covers the highest read, the updated date at 2656 plus 8 bytes, which ends at
        // 2664.
        SpecialDays* tMemory = (SpecialDays*)Module1.@new(2680u);
        bool tConstructed = false;
        SpecialDays* tSpecialDays;
        try
        {
            if (tMemory != null)
            {
                tSpecialDays = Module1.SpecialDays_Constructor(tMemory, ace.m_pUnmanagedACEInterface);
            }
            else
            {
                tSpecialDays = null;
            }
            tConstructed = true;
        }
        finally
        {
            if (!tConstructed)
            {
                // Frees the block with the same size used for the allocation, and only when
                // SpecialDays_Constructor did not complete.
                Module1.delete(tMemory, 2680u);
            }
        }
        m_pUnmanagedSpecialDays = tSpecialDays;
    }

    private void OnDisposing()
    {
        OnFinalizing();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            OnDisposing();
        }
        else
        {
            OnFinalizing();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Reads the 4-byte int at offset 2640, which sits directly before the two 2-byte domain values
    /// at 2644 and 2646.
    /// </summary>
    public int GetType()
    {
        unsafe
        {
            return *(int*)((byte*)m_pUnmanagedSpecialDays + 2640);
        }
    }

    public Int16 GetDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedSpecialDays + 2644);
        }
    }

    public Int16 GetSubDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedSpecialDays + 2646);
        }
    }

    public DateTime GetDateCreated()
    {
        unsafe
        {
            // The creation and update dates are consecutive 8-byte values at 2648 and 2656.
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedSpecialDays + 2648));
        }
    }

    public DateTime GetDateUpdated()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedSpecialDays + 2656));
        }
    }

    ~ACESpecialDays()
    {
        Dispose(false);
    }

    /// <summary>
    /// Uses Clear rather than reassignment, so the instances made by Init are kept; OFFSET and
    /// PRIORITY go to zero and the strings to empty.
    /// </summary>
    private void ClearAllFields()
    {
        this.DESCRIPTION = "";
        this.SDATE.Clear();
        this.OFFSET = 0;
        this.DAYOFWEEK.Clear();
        this.VALIDFROM.Clear();
        this.PRIORITY = 0;
        this.VALIDUNTIL.Clear();
        this.DMID = "";
    }

    private void Init()
    {
        this.SDATE = new ACESpecialDateT();
        this.DAYOFWEEK = new ACEDayOfWeek();
        this.VALIDFROM = new ACEDateT();
        this.VALIDUNTIL = new ACEDateT();
    }

    public string DESCRIPTION;
    public ACESpecialDateT SDATE;
    public int OFFSET;
    public ACEDayOfWeek DAYOFWEEK;
    public ACEDateT VALIDFROM;
    public int PRIORITY;
    public ACEDateT VALIDUNTIL;
    public string DMID;
    private unsafe SpecialDays* m_pUnmanagedSpecialDays;
}

public unsafe partial class ACEDayModelsAC : ACEObject, IDisposable
{
    /// <summary>
    /// Uses the same construction sequence as the other wrappers, with a 3200-byte native block.
    /// Init makes the six interval objects before ClearAllFields clears them.
    /// </summary>
    public unsafe ACEDayModelsAC(AccessEngine ace) : base(ace)
    {
        m_pUnmanagedDayModelsAC = null;
        Init();
        ClearAllFields();

        DayModelsAC* tMemory = (DayModelsAC*)Module1.@new(3200u);
        bool tConstructed = false;
        DayModelsAC* tDayModelsAC;
        try
        {
            if (tMemory != null)
            {
                tDayModelsAC = Module1.DayModelsAC_Constructor(tMemory, ace.m_pUnmanagedACEInterface);
            }
            else
            {
                tDayModelsAC = null;
            }
            tConstructed = true;
        }
        finally
        {
            if (!tConstructed)
            {
                Module1.delete(tMemory, 3200u);
            }
        }
        m_pUnmanagedDayModelsAC = tDayModelsAC;
    }

    private void OnDisposing()
    {
        OnFinalizing();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            OnDisposing();
        }
        else
        {
            OnFinalizing();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public Int16 GetDomain()
    {
        unsafe
        {
            // Domain and subdomain are adjacent shorts at 3160 and 3162, and the dates follow at
            // 3168 and 3176. The last byte read is therefore at 3183, inside the 3200-byte block.
            return *(short*)((byte*)m_pUnmanagedDayModelsAC + 3160);
        }
    }

    public Int16 GetSubDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedDayModelsAC + 3162);
        }
    }

    public DateTime GetDateCreated()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedDayModelsAC + 3168));
        }
    }

    public DateTime GetDateUpdated()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedDayModelsAC + 3176));
        }
    }

    ~ACEDayModelsAC()
    {
        Dispose(false);
    }

    /// <summary>
    /// Clears three begin/end pairs of intervals in place, along with emptying the name and
    /// description.
    /// </summary>
    private void ClearAllFields()
    {
        this.NAME = "";
        this.DESCRIPTION = "";
        this.INTERVAL1B.Clear();
        this.INTERVAL1E.Clear();
        this.INTERVAL2B.Clear();
        this.INTERVAL2E.Clear();
        this.INTERVAL3B.Clear();
        this.INTERVAL3E.Clear();
    }

    private void Init()
    {
        this.INTERVAL1B = new ACEIntervalT();
        this.INTERVAL1E = new ACEIntervalT();
        this.INTERVAL2B = new ACEIntervalT();
        this.INTERVAL2E = new ACEIntervalT();
        this.INTERVAL3B = new ACEIntervalT();
        this.INTERVAL3E = new ACEIntervalT();
    }

    public string NAME;
    public string DESCRIPTION;
    public ACEIntervalT INTERVAL1B;
    public ACEIntervalT INTERVAL1E;
    public ACEIntervalT INTERVAL2B;
    public ACEIntervalT INTERVAL2E;
    public ACEIntervalT INTERVAL3B;
    public ACEIntervalT INTERVAL3E;
    private unsafe DayModelsAC* m_pUnmanagedDayModelsAC;
}

public unsafe partial class ACETimeModels : ACEObject, IDisposable
{
    /// <summary>
    /// Allocates 592 bytes for the native time model. Init creates REFDATE and IGNORESPECDAYS
    /// before ClearAllFields clears them.
    /// </summary>
    public unsafe ACETimeModels(AccessEngine ace) : base(ace)
    {
        m_pUnmanagedTimeModels = null;
        Init();
        ClearAllFields();

        TimeModels* tMemory = (TimeModels*)Module1.@new(592u);
        bool tConstructed = false;
        TimeModels* tTimeModels;
        try
        {
            if (tMemory != null)
            {
                tTimeModels = Module1.TimeModels_Constructor(tMemory, ace.m_pUnmanagedACEInterface);
            }
            else
            {
                tTimeModels = null;
            }
            tConstructed = true;
        }
        finally
        {
            if (!tConstructed)
            {
                Module1.delete(tMemory, 592u);
            }
        }
        m_pUnmanagedTimeModels = tTimeModels;
    }

    private void OnDisposing()
    {
        OnFinalizing();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            OnDisposing();
        }
        else
        {
            OnFinalizing();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Forwards to the native time model and refreshes the managed fields through GetAllFields only
    /// on ACE_RET_OK, so after a failure they keep their previous values. The native code is
    /// returned cast to API_RETURN_CODES_CS by its numeric value.
    /// </summary>
    public unsafe API_RETURN_CODES_CS RemoveLastDayModel()
    {
        API_RETURN_CODES tReturnCode = Module1.TimeModels_RemoveLastDayModel(m_pUnmanagedTimeModels);
        if (API_RETURN_CODES.ACE_RET_OK == tReturnCode)
        {
            this.GetAllFields();
        }
        return (API_RETURN_CODES_CS)tReturnCode;
    }

    /// <summary>
    /// Offsets in this block are not in getter order: the number is at 544, the period at 552, the
    /// domain and subdomain shorts at 556 and 558, and the dates at 560 and 568, ending at 576
    /// within 592 bytes.
    /// </summary>
    public int GetTimeModelNumber()
    {
        unsafe
        {
            return *(int*)((byte*)m_pUnmanagedTimeModels + 544);
        }
    }

    public Int16 GetTimeModelDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedTimeModels + 556);
        }
    }

    public Int16 GetSubDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedTimeModels + 558);
        }
    }

    public DateTime GetDateCreated()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedTimeModels + 560));
        }
    }

    public DateTime GetDateUpdated()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedTimeModels + 568));
        }
    }

    public int GetPeriod()
    {
        unsafe
        {
            return *(int*)((byte*)m_pUnmanagedTimeModels + 552);
        }
    }

    ~ACETimeModels()
    {
        Dispose(false);
    }

    private void ClearAllFields()
    {
        this.NAME = "";
        this.DESCRIPTION = "";
        this.REFDATE.Clear();
        this.IGNORESPECDAYS.Clear();
    }

    private void Init()
    {
        this.REFDATE = new ACEDateT();
        this.IGNORESPECDAYS = new ACEBoolT();
    }

    public string NAME;
    public string DESCRIPTION;
    public ACEDateT REFDATE;
    public ACEBoolT IGNORESPECDAYS;
    private unsafe TimeModels* m_pUnmanagedTimeModels;
}

public unsafe partial class ACEPersons : ACEObject, IDisposable
{
    /// <summary>
    /// Init creates twelve date and boolean helper objects that ClearAllFields then clears. The
    /// native block is 1872 bytes.
    /// </summary>
    public unsafe ACEPersons(AccessEngine ace) : base(ace)
    {
        m_pUnmanagedPersons = null;
        Init();
        ClearAllFields();

        Persons* tMemory = (Persons*)Module1.@new(1872u);
        bool tConstructed = false;
        Persons* tPersons;
        try
        {
            if (tMemory != null)
            {
                tPersons = Module1.Persons_Constructor(tMemory, ace.m_pUnmanagedACEInterface);
            }
            else
            {
                tPersons = null;
            }
            tConstructed = true;
        }
        finally
        {
            if (!tConstructed)
            {
                Module1.delete(tMemory, 1872u);
            }
        }
        m_pUnmanagedPersons = tPersons;
    }

    private void OnDisposing()
    {
        OnFinalizing();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            OnDisposing();
        }
        else
        {
            OnFinalizing();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// DeletePhoto, ClearPin and RemoveAllCards share one pattern. Each calls the native Persons
    /// function, re-reads all fields on success so the managed copy matches, and returns the code
    /// unchanged as API_RETURN_CODES_CS.
    /// </summary>
    public unsafe API_RETURN_CODES_CS DeletePhoto()
    {
        API_RETURN_CODES tReturnCode = Module1.Persons_DeletePhoto(m_pUnmanagedPersons);
        if (API_RETURN_CODES.ACE_RET_OK == tReturnCode)
        {
            this.GetAllFields();
        }
        return (API_RETURN_CODES_CS)tReturnCode;
    }

    public unsafe API_RETURN_CODES_CS ClearPin()
    {
        API_RETURN_CODES tReturnCode = Module1.Persons_ClearPin(m_pUnmanagedPersons);
        if (API_RETURN_CODES.ACE_RET_OK == tReturnCode)
        {
            this.GetAllFields();
        }
        return (API_RETURN_CODES_CS)tReturnCode;
    }

    public unsafe API_RETURN_CODES_CS RemoveAllCards()
    {
        API_RETURN_CODES tReturnCode = Module1.Persons_RemoveAllCards(m_pUnmanagedPersons);
        if (API_RETURN_CODES.ACE_RET_OK == tReturnCode)
        {
            this.GetAllFields();
        }
        return (API_RETURN_CODES_CS)tReturnCode;
    }

   
    /// <summary>
    /// Get a value of a custom field from this object
    /// </summary>
    private string GetCustomFieldValue(string customFieldName)
    {
        // Calls the overload that takes an out parameter, a different signature from this method.
        // Any non-OK code, whatever its cause, is collapsed into an empty string, so the RESERVE
        // properties never report a failure.
        string customFieldValue = null;
        var fieldValue = (API_RETURN_CODES)this.GetCustomFieldValue(customFieldName, out customFieldValue);
        if (fieldValue == API_RETURN_CODES.ACE_RET_OK)
        {
            return customFieldValue;
        }

        else
        {
            return "";
        }
    }

    public int GetStatus()
    {
        unsafe
        {
            // Status is an int at 1816, followed by domain, subdomain and Dar as shorts at 1820,
            // 1822 and 1824. The three dates are 8-byte values at 1832, 1840 and 1848, ending at
            // 1856 within the 1872 bytes.
            return *(int*)((byte*)m_pUnmanagedPersons + 1816);
        }
    }

    public Int16 GetPersonDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedPersons + 1820);
        }
    }

    public Int16 GetSubDomain()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedPersons + 1822);
        }
    }

    public Int16 GetDar()
    {
        unsafe
        {
            return *(short*)((byte*)m_pUnmanagedPersons + 1824);
        }
    }

    public DateTime GetDateCreated()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedPersons + 1832));
        }
    }

    public DateTime GetDateUpdated()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedPersons + 1840));
        }
    }

    public DateTime GetDateDeleted()
    {
        unsafe
        {
            return ACEDateTimeConverter.ConvertDateTime(*(long*)((byte*)m_pUnmanagedPersons + 1848));
        }
    }

    /// <summary>
    /// RESERVE1 through RESERVE10 hold no state of their own. Each get and set goes through the
    /// custom-field accessors, using the property's own name as the field name.
    /// </summary>
    public string RESERVE1
    {
        get { return this.GetCustomFieldValue("RESERVE1"); }
        set { this.SetCustomFieldValue("RESERVE1", value); }
    }

    public string RESERVE2
    {
        get { return this.GetCustomFieldValue("RESERVE2"); }
        set { this.SetCustomFieldValue("RESERVE2", value); }
    }

    public string RESERVE3
    {
        get { return this.GetCustomFieldValue("RESERVE3"); }
        set { this.SetCustomFieldValue("RESERVE3", value); }
    }

    public string RESERVE4
    {
        get { return this.GetCustomFieldValue("RESERVE4"); }
        set { this.SetCustomFieldValue("RESERVE4", value); }
    }

    public string RESERVE5
    {
        get { return this.GetCustomFieldValue("RESERVE5"); }
        set { this.SetCustomFieldValue("RESERVE5", value); }
    }

    public string RESERVE6
    {
        get { return this.GetCustomFieldValue("RESERVE6"); }
        set { this.SetCustomFieldValue("RESERVE6", value); }
    }

    public string RESERVE7
    {
        get { return this.GetCustomFieldValue("RESERVE7"); }
        set { this.SetCustomFieldValue("RESERVE7", value); }
    }

    public string RESERVE8
    {
        get { return this.GetCustomFieldValue("RESERVE8"); }
        set { this.SetCustomFieldValue("RESERVE8", value); }
    }

    public string RESERVE9
    {
        get { return this.GetCustomFieldValue("RESERVE9"); }
        set { this.SetCustomFieldValue("RESERVE9", value); }
    }

    public string RESERVE10
    {
        get { return this.GetCustomFieldValue("RESERVE10"); }
        set { this.SetCustomFieldValue("RESERVE10", value); }
    }

    ~ACEPersons()
    {
        Dispose(false);
    }

    /// <summary>
    /// Enums go to their UNDEFINED or UNKNOWN members and helper objects are cleared in place.
    /// DATELASTCARD, AUTHFROM and AUTHUNTIL become zero-tick DateTime values, since new DateTime()
    /// equals new DateTime(0L).
    /// </summary>
    private void ClearAllFields()
    {
        this.PERSCLASSID = "";
        this.LASTNAME = "";
        this.PERSNO = "";
        this.PERSCODE = "";
        this.FIRSTNAME = "";
        this.DATEOFBIRTH.Clear();
        this.SEX = ACESexT.SEX_UNDEFINED;
        this.STREETHOUSENO = "";
        this.ZIPCODE = "";
        this.CITY = "";
        this.PHONEPRIVATE = "";
        this.COMPANYID = "";
        this.DATELASTCARD = new DateTime(0L);
        this.MAIDENNAME = "";
        this.GRADE = "";
        this.MARITALSTATUS = ACEMaritalStateT.MARITALSTATUS_UNDEFINED;
        this.ARISTOCRAY = "";
        this.NATIONALITY = "";
        this.COUNTRY = "";
        this.ACTIVITY = "";
        this.REASONSTAY = "";
        this.REASONACTIVITY = "";
        this.ATTENDANT = "";
        this.DEPARTMATTEND = "";
        this.REMARK = "";
        this.RESEARCH.Clear();
        this.IDTYPE = "";
        this.IDNUMBER = "";
        this.IDVALIDUNTIL.Clear();
        this.EMAIL = "";
        this.LAYOUT = "";
        this.HEIGHT = 0;
        this.CITYOFBIRTH = "";
        this.FIRSTREGISTRATION.Clear();
        this.PHONEMOBILE = "";
        this.PHONEOFFICE = "";
        this.PHONEOTHER = "";
        this.FAXPRIVATE = "";
        this.FAXOFFICE = "";
        this.WEBPAGEURL = "";
        this.DEPARTMENT = "";
        this.COSTCENTRE = "";
        this.CENTRALOFFICE = "";
        this.JOB = "";
        this.GLOBALLYADMINISTERED.Clear();
        this.AUTHFROM = new DateTime();
        this.AUTHUNTIL = new DateTime();
        this.NOLONGTERMPARKINGCHECK.Clear();
        this.HASTICKET.Clear();
        this.ADDITIONALLASTNAME = "";
        this.NUMBERPLATE = "";
        this.CLIENTID = "";
        this.IDENTIFICATIONMODE = ACEPersonIdentModeT.ACE_IDENTMODE_UNKNOWN;
        this.EXTOPENTIME.Clear();
        this.VIP.Clear();
        this.PERMOPEN.Clear();
        this.REMOTECTRL1.Clear();
        this.REMOTECTRL2.Clear();
    }

    private void Init()
    {
        this.DATEOFBIRTH = new ACEDateT();
        this.RESEARCH = new ACEBoolT();
        this.IDVALIDUNTIL = new ACEDateT();
        this.FIRSTREGISTRATION = new ACEDateT();
        this.GLOBALLYADMINISTERED = new ACEBoolT();
        this.NOLONGTERMPARKINGCHECK = new ACEBoolT();
        this.HASTICKET = new ACEBoolT();
        this.VIP = new ACEBoolT();
        this.EXTOPENTIME = new ACEBoolT();
        this.PERMOPEN = new ACEBoolT();
        this.REMOTECTRL1 = new ACEBoolT();
        this.REMOTECTRL2 = new ACEBoolT();
    }

    public string PERSCLASSID;
    public string LASTNAME;
    public string PERSNO;
    public string PERSCODE;
    public string FIRSTNAME;
    public ACEDateT DATEOFBIRTH;
    public ACESexT SEX;
    public string STREETHOUSENO;
    public string ZIPCODE;
    public string CITY;
    public string PHONEPRIVATE;
    public string COMPANYID;
    public DateTime DATELASTCARD;
    public string MAIDENNAME;
    public string GRADE;
    public ACEMaritalStateT MARITALSTATUS;
    public string ARISTOCRAY;
    public string NATIONALITY;
    public string COUNTRY;
    public string ACTIVITY;
    public string REASONSTAY;
    public string REASONACTIVITY;
    public string ATTENDANT;
    public string DEPARTMATTEND;
    public string REMARK;
    public ACEBoolT RESEARCH;
    public string IDTYPE;
    public string IDNUMBER;
    public ACEDateT IDVALIDUNTIL;
    public string EMAIL;
    public string LAYOUT;
    public int HEIGHT;
    public string CITYOFBIRTH;
    public ACEDateT FIRSTREGISTRATION;
    public string PHONEMOBILE;
    public string PHONEOFFICE;
    public string PHONEOTHER;
    public string FAXPRIVATE;
    public string FAXOFFICE;
    public string WEBPAGEURL;
    public string DEPARTMENT;
    public string COSTCENTRE;
    public string CENTRALOFFICE;
    public string JOB;
    public ACEBoolT GLOBALLYADMINISTERED;
    public string ADDITIONALLASTNAME;
    public string NUMBERPLATE;
    public string CLIENTID;
    public DateTime AUTHFROM;
    public DateTime AUTHUNTIL;
    public ACEBoolT NOLONGTERMPARKINGCHECK;
    public ACEBoolT HASTICKET;
    public ACEBoolT PERMOPEN;
    public ACEBoolT REMOTECTRL1;
    public ACEBoolT REMOTECTRL2;
    public ACEPersonIdentModeT IDENTIFICATIONMODE;
    public ACEBoolT EXTOPENTIME;
    public ACEBoolT VIP;
    /// <summary>
    /// Native Persons pointer used by all the Get* readers and the three native operations above.
    /// </summary>
    private unsafe Persons* m_pUnmanagedPersons;
}

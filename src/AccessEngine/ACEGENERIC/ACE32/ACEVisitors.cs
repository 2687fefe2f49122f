using System;

    public partial class ACEVisitors : ACEObject, IDisposable
    {
        // ACEVisitorAppointments
        public string ATTENDANTID;        // ATTENDANTID
        public string VISITEDPID; // VISITEDPID
        public ACEVisitorIdentifyT IDENTIFIEDBY; // IDENTIFIEDBY
        public string IDENTPAPER; // IDENTPAPER
        public string PASSPORTNO; // PASSPORTNO
        public string REASON; // REASON
        public string LOCATION; // LOCATION
        public string REMARKS; // REMARKS
        public DateTime? AUTHFROM; // AUTHFROM
        public DateTime? AUTHUNTIL; // AUTHUNTIL
        public DateTime ARRIVALEXPECTED; // ARRIVALEXPECTED
        public DateTime DEPARTEXPECTED; // DEPARTEXPECTED
        public DateTime ARRIVALDATE; // ARRIVALDATE
        public DateTime DEPARTDATE;  // DEPARTDATE

        // ACEVisitors
        public string LASTNAME;        // LASTNAME
        public string PERSNO;          // PERSNO
        public string PERSCODE;        // PERSCODE
        public string FIRSTNAME;       // FIRSTNAME
        public ACEDateT DATEOFBIRTH;   // DATEOFBIRTH
        public ACESexT SEX;            // SEX
        public string STREETHOUSENO;   // STREETHOUSENO
        public string ZIPCODE;         // ZIPCODE
        public string CITY;            // CITY
        public string PHONEPRIVATE;    // PHONEPRIVATE  
        public string COMPANYID;       // COMPANYID
        public DateTime DATELASTCARD;  // DATELASTCARD
        public string MAIDENNAME;      // MAIDENNAME
        public string GRADE;           // GRADE
        public ACEMaritalStateT MARITALSTATUS; // MARITALSTATUS
        public string ARISTOCRAY;      // ARISTOCRAY
        public string NATIONALITY;     // NATIONALITY
        public string COUNTRY;         // COUNTRY
        public string ACTIVITY;        // ACTIVITY
        public string REASONSTAY;      // KNOWNFROM
        public string REASONACTIVITY;  // REASONFOREN
        public string ATTENDANT;       // ATTENDANT
        public string DEPARTMATTEND;   // DEPARTMENTATTEND
        public string REMARK;          // REMARK
        public ACEBoolT RESEARCH;
        public string IDTYPE;          // IDTYPE
        public string IDNUMBER;        // IDNUMBER
        public ACEDateT IDVALIDUNTIL;  // IDVALIDUNTIL
        public string EMAIL;           // EMAIL
        public string LAYOUT;          // LAYOUT
        public int HEIGHT;             // HEIGHT
        public string CITYOFBIRTH;     // CITYOFBIRTH
        public ACEDateT FIRSTREGISTRATION;  // FIRSTREGISTRATION
        public string PHONEMOBILE;     // PHONEMOBILE
        public string PHONEOFFICE;     // PHONEOFFICE
        public string PHONEOTHER;      // PHONEOTHER
        public string FAXPRIVATE;      // FAXPRIVATE
        public string FAXOFFICE;       // FAXOFFICE
        public string WEBPAGEURL;      // WEBPAGEURL
        public string DEPARTMENT;      // DEPARTMENT
        public string COSTCENTRE;      // PERSCOSTCENTRE
        public string CENTRALOFFICE;   // CENTRALOFFICE
        public string JOB;             // JOB
        public ACEPersonIdentModeT IDENTIFICATIONMODE;  // general identification mode
        public ACEBoolT GLOBALLYADMINISTERED;      // this visit is managed by central host
        public ACEBoolT EXTOPENTIME;    // this visit gets its time of access from central host
        public string ADDITIONALLASTNAME; // additional information: last name for security guards
        public string NUMBERPLATE;     // numberplate of autouser
        public string CLIENTID;      // the client-id of the actual client
        unsafe private Visitors* m_pUnmanagedVisitors;

        #region ACEVisitors member functions

        /// <summary>
        /// Init must run before ClearAllFields, because ClearAllFields calls Clear on the objects
        /// that Init creates.
        /// </summary>
        public unsafe ACEVisitors(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
           m_pUnmanagedVisitors = null;
            
            Init();

            ClearAllFields();

            // The native visitor is created last, after the managed fields are reset, so the
            // pointer is null until this line completes.
            m_pUnmanagedVisitors = Module1.ace_visitor_create(ACEsystem.m_pUnmanagedACEInterface);
        }
        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }
        //---------------------------------------------------------------
        // Remove the photo associated with this visitor
        // Returns return code
        // API_SUCCESS							-	success
        public unsafe API_RETURN_CODES_CS DeletePhoto()
        {
            API_RETURN_CODES resultCode;

            resultCode = Module1.ace_visitor_deletephoto(m_pUnmanagedVisitors);

            // The local fields are reloaded only on success, so they reflect the record without
            // the photo. On any other code they keep their previous values.
            if (API_RETURN_CODES.API_SUCCESS == resultCode)
                GetAllFields();


            return (API_RETURN_CODES_CS)resultCode;
        }
        //---------------------------------------------------------------
        // Remove all cards currently assigned to this visitor.
        // Returns return code
        // API_SUCCESS							-	success
        public unsafe API_RETURN_CODES_CS RemoveAllCards()
        {
            API_RETURN_CODES resultCode;

            resultCode = Module1.ace_visitor_removeallcards(m_pUnmanagedVisitors);

            // As with DeletePhoto, the fields are refreshed from the native object only on
            // success.
            if (API_RETURN_CODES.API_SUCCESS == resultCode)
                GetAllFields();

            return (API_RETURN_CODES_CS)resultCode;
        }

        /// <summary>
        /// Any non-success code yields an empty string, so a caller of RESERVE1 to RESERVE10 cannot
        /// tell a failed lookup from an empty value.
        /// </summary>
        private string GetCustomFieldValue(string customFieldName)
        {
            string customFieldValue = null;

            if (API_RETURN_CODES.API_SUCCESS == GetCustomFieldValue(customFieldName, out customFieldValue))
                return customFieldValue;

            else
                return "";
        }

        //---------------------------------------------------------------
        // type of global object
        public unsafe short GetVisitorDomain()
        {
            // These getters read fixed byte offsets into the native Visitors block, so each offset
            // must match that structure's layout. They are usable only after the constructor has
            // created the native object.
            return *(((short*)((uint)m_pUnmanagedVisitors + 1860)));
        }
        //---------------------------------------------------------------
        // group of global object
        public unsafe short GetSubDomain()
        {
            // 1862 is 1860 plus 2, the width of the short read by GetVisitorDomain.
            return *(((short*)((uint)m_pUnmanagedVisitors + 1862)));
        }
        //---------------------------------------------------------------
        // date and time of creation
        public unsafe DateTime GetDateCreated()
        {
            // An 8-byte value at 1864 is converted by ACEDateTimeConverter. GetDateUpdated reads
            // the next 8 bytes at 1872.
            return ACEDateTimeConverter.ConvertDateTime(*(((Int64*)((uint)m_pUnmanagedVisitors + 1864))));
        }
        //---------------------------------------------------------------
        // date and time of last update
        public unsafe DateTime GetDateUpdated()
        {
            return ACEDateTimeConverter.ConvertDateTime(*(((Int64*)((uint)m_pUnmanagedVisitors + 1872))));
        }
        //---------------------------------------------------------------
        // global status of object
        public unsafe int GetStatus()
        {
            // A 4-byte int read at 1884.
            return *(((int*)((uint)m_pUnmanagedVisitors + 1884)));
        }
        //---------------------------------------------------------------
        // type of global object
        public unsafe short GetPersonDomain()
        {
            // The person domain, subdomain and Dar shorts sit at 1888, 1890 and 1892, two bytes
            // apart.
            return *(((short*)((uint)m_pUnmanagedVisitors + 1888)));
        }
        //---------------------------------------------------------------
        // group of global object
        public unsafe short GetPersonSubDomain()
        {
            return *(((short*)((uint)m_pUnmanagedVisitors + 1890)));
        }
        //---------------------------------------------------------------
        // source of person-object
        public unsafe short GetDar()
        {
            return *(((short*)((uint)m_pUnmanagedVisitors + 1892)));
        }
        //---------------------------------------------------------------
        // date and time of deletion of global object
        public unsafe DateTime GetDateDeleted()
        {
            // An 8-byte value read at 1896 and converted the same way as the other dates.
            return ACEDateTimeConverter.ConvertDateTime(*((Int64*)((uint)m_pUnmanagedVisitors + 1896)));
        }

        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE1'
        public string RESERVE1
        {
            // Each get queries the named custom field anew and each set writes it through.
            // RESERVE2 to RESERVE10 follow the same pattern with their own field names.
            get { return GetCustomFieldValue("RESERVE1"); }
            set { SetCustomFieldValue("RESERVE1", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE2'
        public string RESERVE2
        {
            get { return GetCustomFieldValue("RESERVE2"); }
            set { SetCustomFieldValue("RESERVE2", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE3'
        public string RESERVE3
        {
            get { return GetCustomFieldValue("RESERVE3"); }
            set { SetCustomFieldValue("RESERVE3", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE4'
        public string RESERVE4
        {
            get { return GetCustomFieldValue("RESERVE4"); }
            set { SetCustomFieldValue("RESERVE4", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE5'
        public string RESERVE5
        {
            get { return GetCustomFieldValue("RESERVE5"); }
            set { SetCustomFieldValue("RESERVE5", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE6'
        public string RESERVE6
        {
            get { return GetCustomFieldValue("RESERVE6"); }
            set { SetCustomFieldValue("RESERVE6", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE7'
        public string RESERVE7
        {
            get { return GetCustomFieldValue("RESERVE7"); }
            set { SetCustomFieldValue("RESERVE7", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE8'
        public string RESERVE8
        {
            get { return GetCustomFieldValue("RESERVE8"); }
            set { SetCustomFieldValue("RESERVE8", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE9'
        public string RESERVE9
        {
            get { return GetCustomFieldValue("RESERVE9"); }
            set { SetCustomFieldValue("RESERVE9", value); }
        }
        //---------------------------------------------------------------
        // get custom field value for custom field 'RESERVE10'
        public string RESERVE10
        {
            get { return GetCustomFieldValue("RESERVE10"); }
            set { SetCustomFieldValue("RESERVE10", value); }
        }
        //---------------------------------------------------------------
        /// Clears the local tables. Use this function prior to setting
        /// any member variables to prevent unintended changes.
        ///
        /// \return void
        ///
        private void ClearAllFields()
        {
            // Strings are reset to "" rather than null. AUTHFROM and AUTHUNTIL are the only dates
            // reset to null; the others go to default(DateTime), which is DateTime.MinValue.
            ATTENDANTID = "";
            VISITEDPID = "";
            IDENTIFIEDBY = ACEVisitorIdentifyT.ACE_IDENTIFY_TYPE_UNKNOWN;					// IDENTIFIEDBY
            IDENTPAPER = "";					// IDENTPAPER
            PASSPORTNO = "";					// PASSPORTNO
            REASON = "";						// REASON
            LOCATION = "";						// LOCATION
            REMARKS = "";						// REMARKS
            AUTHFROM = null;					// AUTHFROM
            AUTHUNTIL = null;					// AUTHUNTIL
            ARRIVALEXPECTED = default(DateTime);		// ARRIVALEXPECTED
            DEPARTEXPECTED = default(DateTime);		    // DEPARTEXPECTED
            ARRIVALDATE = default(DateTime);			// ARRIVALDATE
            DEPARTDATE = default(DateTime);			    // DEPARTDATE
            LASTNAME = "";						// LASTNAME
            PERSNO = "";						// PERSNO
            PERSCODE = "";						// PERSCODE
            FIRSTNAME = "";						// FIRSTNAME
            // Clear is called on the existing instances and does not allocate, so Init must have
            // created them first.
            DATEOFBIRTH.Clear();						// DATEOFBIRTH
            SEX = ACESexT.SEX_UNDEFINED;						// SEX
            STREETHOUSENO = "";					// STREETHOUSENO
            ZIPCODE = "";						// ZIPCODE
            CITY = "";							// CITY
            PHONEPRIVATE = "";					// PHONEPRIVATE
            COMPANYID = "";                     // COMPANYID
            DATELASTCARD = default(DateTime);			// DATELASTCARD
            MAIDENNAME = "";					// MAIDENNAME
            GRADE = "";							// GRADE
            MARITALSTATUS = ACEMaritalStateT.MARITALSTATUS_UNDEFINED;				// MARITALSTATUS
            ARISTOCRAY = "";					// ARISTOCRAY
            NATIONALITY = "";					// NATIONALITY
            COUNTRY = "";						// COUNTRY
            ACTIVITY = "";						// ACTIVITY
            REASONSTAY = "";					// KNOWNFROM
            REASONACTIVITY = "";				// REASONFOREN
            ATTENDANT = "";						// ATTENDANT
            DEPARTMATTEND = "";					// DEPARTMENTATTEND
            REMARK = "";						// REMARK
            RESEARCH.Clear();
            IDTYPE = "";						// IDTYPE
            IDNUMBER = "";						// IDNUMBER
            IDVALIDUNTIL.Clear();						// IDVALIDUNTIL
            EMAIL = "";						    // EMAIL
            LAYOUT = "";						// LAYOUT
            HEIGHT = 0;							// HEIGHT
            CITYOFBIRTH = "";					// CITYOFBIRTH
            FIRSTREGISTRATION.Clear();					// FIRSTREGISTRATION
            PHONEMOBILE = "";					// PHONEMOBILE
            PHONEOFFICE = "";					// PHONEOFFICE
            PHONEOTHER = "";					// PHONEOTHER
            FAXPRIVATE = "";					// FAXPRIVATE
            FAXOFFICE = "";						// FAXOFFICE
            WEBPAGEURL = "";					// WEBPAGEURL
            DEPARTMENT = "";					// DEPARTMENT
            COSTCENTRE = "";					// PERSCOSTCENTRE
            CENTRALOFFICE = "";					// CENTRALOFFICE
            JOB = "";							// JOB
            GLOBALLYADMINISTERED.Clear();						// GLOBALLYADMINISTERED
            EXTOPENTIME.Clear();						// EXTOPENTIME
            ADDITIONALLASTNAME = "";			// ADDITIONALLASTNAME
            NUMBERPLATE = "";					// NUMBERPLATE
            CLIENTID = "";					// CLIENTID
            IDENTIFICATIONMODE = ACEPersonIdentModeT.ACE_IDENTMODE_UNKNOWN;				// general identification mode
        }
        //---------------------------------------------------------------
        /// Initializes the local members.
        ///
        /// \return void
        ///
        private void Init()
        {
            // The date and flag wrappers are created only here, once per instance. ClearAllFields
            // then only resets them.
            DATEOFBIRTH = new ACEDateT();
            RESEARCH = new ACEBoolT();
            IDVALIDUNTIL = new ACEDateT();
            FIRSTREGISTRATION = new ACEDateT();
            GLOBALLYADMINISTERED = new ACEBoolT();
            EXTOPENTIME = new ACEBoolT();
        }

        //---------------------------------------------------------------
        /// The destructor calls Dispose to free unmanaged resources.
        ///
        /// \return void
        ///
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(System.Boolean disposing)
        {
            // Both branches end in ReleaseUnmanaged; only the disposing path goes through
            // Destruct.
            if (disposing)
            {
                Destruct();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }
        //---------------------------------------------------------------
        /// Implements the Dispose pattern
        ///
        /// \return void
        ///
        public void Dispose()
        {
            // The native release happens inside Dispose(true). The finalizer is suppressed
            // afterwards so it does not release the object again.
            Dispose(true);
            // -> Destructor!
            GC.SuppressFinalize(this);
        }
        //---------------------------------------------------------------
        /// Releases the unmanaged resources if Dispose was not called.
        ///
        ~ACEVisitors()
        {
            Dispose(false);
        }

        #endregion

    }

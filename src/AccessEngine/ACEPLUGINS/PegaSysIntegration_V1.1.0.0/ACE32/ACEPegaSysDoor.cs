using System;

    /// <summary>
    /// This class represents the door settings of PegaSys.
    /// </summary>
    public partial class ACEPegaSysDoor:ACEObject, IDisposable
    {
        #region Members
        /// <summary>
        /// SA internal ID - the unique ID for the PegaSys Door.
        /// </summary>
        public string SADOORID;

        /// <summary>
        /// PegaSysBase system ID.
        /// </summary>
        public string SASYSTEMID;

        /// <summary>
        /// The door name from PegaSys.
        /// </summary>
        public string DOORNAME;

        /// <summary>
        /// The door number from PegaSys.
        /// </summary>
        public int DOORNO;

        /// <summary>
        /// The group number from PegaSys.
        /// </summary>
        public int GROUP;

        /// <summary>
        /// The time model ID for opening the door.
        /// </summary>
        public string OPENTMID;

        /// <summary>
        /// The opening period for door.
        /// </summary>
        public int OPENTIME;

        /// <summary>
        /// flag that indicates if the door should be toggled.
        /// </summary>
        public ACEBoolT TOGGLE;

        /// <summary>
        /// flag that indicates if the time model of the TM is overriden.
        /// </summary>
        public ACEBoolT TMONCARD;

        /// <summary>
        /// flag that indicates if the time model of the Group is overriden.
        /// </summary>
        public ACEBoolT GROUPONCARD;

        /// <summary>
        /// The last coded date from PegaSys.
        /// </summary>
        public DateTime LASTCODED;

        /// <summary>
        /// The battery warning date from PegaSys.
        /// </summary>
        public DateTime BATWARNDATE;

        /// <summary>
        /// The battery control date from PegaSys.
        /// </summary>
        public DateTime BATTERYOK;

        /// <summary>
        /// The last modified date from PegaSys.
        /// </summary>
        public DateTime LASTMODIFIED;

        /// <summary>
        /// The area of where the door is located.
        /// </summary>
        public string AREA;

        /// <summary>
        /// unmanaged object from ACXBase.H
        /// </summary>
        unsafe private PegaSysDoor* m_pUnmanagedPegaSysDoor = null;
        #endregion

        #region ACEPegaSysDoor member functions
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ACEsystem"></param>
        public unsafe ACEPegaSysDoor(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
            // The pointer is reset first; Init then assigns the native door object and sets up the
            // flag wrappers.
            m_pUnmanagedPegaSysDoor = null;
            Init();
        }
        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SADOORID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaDoorId()
        {
            // Read-only accessors; the public fields can also be read and written directly.
            return SADOORID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SASYSTEMID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaSystemId()
        {
            return SASYSTEMID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the DOORNO property
        /// </summary>
        /// <returns>returns int</returns>
        public int GetSaDoorNo()
        {
            return DOORNO;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the GROUP property
        /// </summary>
        /// <returns>returns int</returns>
        public int GetSaGroup()
        {
            return GROUP;
        }
        /// <summary>
        /// Clears the local tables. Use this function prior to setting
        /// any member variables to prevent unintended changes.
        ///
        /// </summary>
        private void ClearAllFields()
        {
            SADOORID = "";
            SASYSTEMID = "";
            DOORNAME = "";
            DOORNO = 0;
            GROUP = 0;
            OPENTMID = "";
            OPENTIME = 0;
            // The three flags are set to false through SetValue on the instances created by Init,
            // so they must already exist when this runs.
            TOGGLE.SetValue(false);
            TMONCARD.SetValue(false);
            GROUPONCARD.SetValue(false);
            // The dates are reset to default(DateTime), which is DateTime.MinValue.
            LASTCODED = default(DateTime);
            BATWARNDATE = default(DateTime);
            BATTERYOK = default(DateTime);
            LASTMODIFIED = default(DateTime);
            AREA = "";
        }
        /// <summary>
        /// Initializes the local members.
        /// </summary>
        unsafe private void Init()
        {
            // Order matters here. The native door is created first, then the three ACEBoolT flags.
            // ClearAllFields comes last because it calls SetValue on those flags.
            m_pUnmanagedPegaSysDoor = Module1.ace_pegasysdoor_create(GetAccessEngine().m_pUnmanagedACEInterface);
            TOGGLE = new ACEBoolT(); 
            TMONCARD = new ACEBoolT();
            GROUPONCARD = new ACEBoolT();
            ClearAllFields();
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The destructor calls Dispose to free native memory and to clean OLE resources.
        ///</summary>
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
        /// <summary>
        /// Implements the Dispose pattern
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from releasing the native object again once Dispose has run.
            GC.SuppressFinalize(this);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Releases the unmanaged resources if Dispose was not called.
        /// </summary>
        ~ACEPegaSysDoor()
        {
            Dispose(false);
        }
        #endregion
    }

using System;

    /// <summary>
    /// This class represents the status of PegaSysCard.
    /// </summary>
    public partial class ACEPegaSysCardStatus:ACEObject, IDisposable
    {
        #region Members
        /// <summary>
        /// id of associated PegaSysCard.
        /// </summary>
        public string SACARDSTATUSID;

        /// <summary>
        /// the date the card was last coded.
        /// </summary>
        public DateTime LASTCODED;

        /// <summary>
        /// the date of the last modification.
        /// </summary>
        public DateTime LASTMODIFIED;

        /// <summary>
        /// the last valid-until date of the card.
        /// </summary>
        public DateTime LASTVALIDUNTIL;

        /// <summary>
        /// unmanaged pegaSysCard object from  ACXBase.H
        /// </summary>
        unsafe private PegaSysCardStatus* m_pUnmanagedPegaSysCardStatus = null;
        #endregion

        #region ACEPegaSysCardStatus member functions
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ACEsystem"></param>
        public unsafe ACEPegaSysCardStatus(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
            // The pointer is reset first; Init then clears the fields and assigns the native
            // status object.
            m_pUnmanagedPegaSysCardStatus = null;
            Init();
        }
        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }
        //---------------------------------------------------------------
        public override API_RETURN_CODES_CS Add()
        {
            // Add and Update report success without calling the native layer, so changes to these
            // fields are not saved through them.
            return API_RETURN_CODES_CS.API_SUCCESS_CS;
        }
        //---------------------------------------------------------------
        public override API_RETURN_CODES_CS Update()
        {
            return API_RETURN_CODES_CS.API_SUCCESS_CS;
        }
        /// <summary>
        /// The function is used to Get the SACARDSTATUSID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaCardStatusId()
        {
            return SACARDSTATUSID;
        }
        /// <summary>
        /// Clears the local tables. Use this function prior to setting
        /// any member variables to prevent unintended changes.
        /// </summary>
        private void ClearAllFields()
        {
            // The id is reset to "" and the three dates to default(DateTime), which is
            // DateTime.MinValue.
            SACARDSTATUSID = "";
            LASTCODED = default(DateTime);
            LASTMODIFIED = default(DateTime);
            LASTVALIDUNTIL = default(DateTime);

        }
        /// <summary>
        /// Initializes the local members.
        /// </summary>
        unsafe private void Init()
        {
            ClearAllFields();
            // Called only from the constructor. The native status object is created after the
            // fields are cleared.
            m_pUnmanagedPegaSysCardStatus = Module1.ace_pegasyscardstatus_create(GetAccessEngine().m_pUnmanagedACEInterface);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The destructor calls Dispose to free native memory and to clean OLE resources.
        /// </summary>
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
        ~ACEPegaSysCardStatus()
        {
            Dispose(false);
        }
        #endregion
    }

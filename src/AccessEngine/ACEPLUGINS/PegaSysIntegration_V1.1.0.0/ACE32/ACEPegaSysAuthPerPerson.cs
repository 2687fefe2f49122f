using System;

    /// <summary>
    /// This class represents the PegaSysAuthPerPerson.
    /// </summary>
    public partial class ACEPegaSysAuthPerPerson:ACEObject, IDisposable
    {
        #region Members
        /// <summary>
        /// The internal id
        /// </summary>
        public string SAAUTHPERPERSONID;

        /// <summary>
        /// The person id.
        /// </summary>
        public string PERSID;

        /// <summary>
        /// Door or group id.
        /// </summary>
        public string SADOORORGROUPID;

        /// <summary>
        /// unmanaged object from ACXBase.H
        /// </summary>
        unsafe private PegaSysAuthPerPerson* m_pUnmanagedPegaSysAuthPerPerson = null;
        #endregion

        #region ACEPegaSysAuthPerPerson member functions
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ACEsystem"></param>
        public unsafe ACEPegaSysAuthPerPerson(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
            // The pointer is reset first; Init then assigns it when it creates the native object.
            m_pUnmanagedPegaSysAuthPerPerson = null;
            Init();
        }
        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Update is not needed; always reports success.
        /// </summary>
        /// <returns>returns API_SUCCESS_CS</returns>
        public override API_RETURN_CODES_CS Update()
        {
            // Only Update is a no-op here. Add and the other operations are not overridden in this
            // class.
            return API_RETURN_CODES_CS.API_SUCCESS_CS;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SADOORORGROUPID property
        /// </summary>
        /// <returns>returns id</returns>
        public string GetSaDoorOrGroupId()
        {
            return SADOORORGROUPID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the PERSID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetPersId()
        {
            return PERSID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SAAUTHPERPERSONID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaAuthPerPersonId()
        {
            return SAAUTHPERPERSONID;
        }
        /// <summary>
        /// Clears the local tables. Use this function prior to setting
        /// any member variables to prevent unintended changes.
        /// </summary>
        private void ClearAllFields()
        {
            // Fields are reset to "" rather than null, so the getters below return an empty string
            // on a fresh object.
            SAAUTHPERPERSONID = "";
            PERSID = "";
            SADOORORGROUPID = "";
        }
        /// <summary>
        /// Initializes the local members.
        /// </summary>

        unsafe private void Init()
        {
            ClearAllFields();
            // Called only from the constructor. The fields are cleared before the native object is
            // created from the engine's unmanaged interface.
            m_pUnmanagedPegaSysAuthPerPerson = Module1.ace_pegasysauthperperson_create(GetAccessEngine().m_pUnmanagedACEInterface);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The destructor calls Dispose to free native memory and to clean OLE resources.
        /// </summary>
        /// <param name="disposing">flag for disposing (true/false)</param>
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
        ///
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
        ~ACEPegaSysAuthPerPerson()
        {
            Dispose(false);
        }
        #endregion
    }

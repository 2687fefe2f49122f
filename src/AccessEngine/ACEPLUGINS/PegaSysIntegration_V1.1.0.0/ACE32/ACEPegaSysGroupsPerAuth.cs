using System;

    /// <summary>
    /// This class represents the PegaSysGroupsPerAuth.
    /// </summary>
    public partial class ACEPegaSysGroupsPerAuth : ACEObject, IDisposable
    {
        #region Members
        /// <summary>
        /// The internal id.
        /// </summary>
        public string SAGROUPPERAUTHID;

        /// <summary>
        /// The authorization id.
        /// </summary>
        public string AUTHID;

        /// <summary>
        /// The pegasys group id.
        /// </summary>
        public string SAGROUPID;

        /// <summary>
        /// unmanaged object from ACXBase.H
        /// </summary>
        unsafe private PegaSysGroupsPerAuth* m_pUnmanagedPegaSysGroupsPerAuth = null;
        #endregion

        #region ACEPegaSysGroupsPerAuth member functions
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ACEsystem"></param>
        public unsafe ACEPegaSysGroupsPerAuth(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
            // The pointer is reset first; Init then clears the fields and assigns the native
            // object.
            m_pUnmanagedPegaSysGroupsPerAuth = null;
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
        /// The function is used to Get the SAGROUPID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaGroupId()
        {
            // Read-only accessors; the public fields can also be read and written directly.
            return SAGROUPID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the AUTHID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetAuthId()
        {
            return AUTHID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SAGROUPPERAUTHID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaGroupPerAuthId()
        {
            return SAGROUPPERAUTHID;
        }
        /// <summary>
        /// Clears the local tables. Use this function prior to setting
        /// any member variables to prevent unintended changes.
        /// </summary>
        private void ClearAllFields()
        {
            // The three ids are reset to "" rather than null.
            SAGROUPPERAUTHID = "";
            AUTHID = "";
            SAGROUPID = "";
        }
        /// <summary>
        /// Initializes the local members.
        /// </summary>
        unsafe private void Init()
        {
            ClearAllFields();
            // Called only from the constructor. The native object is created after the fields are
            // cleared.
            m_pUnmanagedPegaSysGroupsPerAuth = Module1.ace_pegasysgroupsperauth_create(GetAccessEngine().m_pUnmanagedACEInterface);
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
        ~ACEPegaSysGroupsPerAuth()
        {
            Dispose(false);
        }
        #endregion
    }

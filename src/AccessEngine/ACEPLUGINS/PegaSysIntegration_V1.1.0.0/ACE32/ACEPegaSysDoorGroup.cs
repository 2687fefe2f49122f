using System;

    /// <summary>
    /// This class represents the PegaSys door group.
    /// </summary>
    public partial class ACEPegaSysDoorGroup:ACEObject, IDisposable
    {
        #region Members
        /// <summary>
        /// internal Id
        /// </summary>
        public string SADOORGROUPID;

        /// <summary>
        /// door id
        /// </summary>
        public string SADOORID;

        /// <summary>
        /// group id
        /// </summary>
        public string SAGROUPID;

        /// <summary>
        /// unmanaged object from ACXBase.H
        /// </summary>
        unsafe private PegaSysDoorGroup* m_pUnmanagedPegaSysDoorGroup = null;
        #endregion

        #region ACEPegaSysDoorGroup member functions
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ACEsystem"></param>
        public unsafe ACEPegaSysDoorGroup(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
            // The pointer is reset first; Init then clears the fields and assigns the native
            // door-group object.
            m_pUnmanagedPegaSysDoorGroup = null;

            Init();
        }
        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }
        //---------------------------------------------------------------
        public override API_RETURN_CODES_CS Update()
        {
            // Update reports success without calling the native layer. Add is not overridden in
            // this class.
            return API_RETURN_CODES_CS.API_SUCCESS_CS;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SADOORGROUPID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaDoorGroupId()
        {
            // Read-only accessors; the public fields can also be read and written directly.
            return SADOORGROUPID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SAGROUPID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaGroupId()
        {
            return SAGROUPID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SADOORID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaDoorId()
        {
            return SADOORID;
        }
        /// <summary>
        /// Clears the local tables. Use this function prior to setting
        /// any member variables to prevent unintended changes.
        /// </summary>
        private void ClearAllFields()
        {
            // The three ids are reset to "" rather than null.
            SADOORGROUPID = "";
            SADOORID = "";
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
            m_pUnmanagedPegaSysDoorGroup = Module1.ace_pegasysdoorgroup_create(GetAccessEngine().m_pUnmanagedACEInterface);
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
        ~ACEPegaSysDoorGroup()
        {
            Dispose(false);
        }
        #endregion
    }

using System;

    /// <summary>
    /// This class represents the group settings of PegaSys.
    /// </summary>
    public partial class ACEPegaSysGroup:ACEObject, IDisposable
    {
        #region Members
        /// <summary>
        /// SA internal ID - the unique ID for the PegaSysGroup.
        /// </summary>
        public string SAGROUPID;

        /// <summary>
        /// PegaSysBase system ID.
        /// </summary>
        public string SASYSTEMID;

        /// <summary>
        /// The group name from PegaSys.
        /// </summary>
        public string GROUPNAME;

        /// <summary>
        /// The organization number from PegaSys.
        /// </summary>
        public string ORGANIZATION;

        /// <summary>
        /// The group number from PegaSys.
        /// </summary>
        public int GROUPNO;
        
        /// <summary>
        /// unmanaged object from ACXBase.H
        /// </summary>
        unsafe private PegaSysGroup* m_pUnmanagedPegaSysGroup = null;
        #endregion

        #region ACEPegaSysGroup member functions
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ACEsystem"></param>
        public unsafe ACEPegaSysGroup(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
            // The pointer is reset first; Init then clears the fields and assigns the native group
            // object.
            m_pUnmanagedPegaSysGroup = null;
            Init();
        }
        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SAGROUPID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaGroupId()
        {
            // Read-only accessors; the public fields can also be read and written directly.
            // Neither Add nor Update is overridden in this class.
            return SAGROUPID;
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
        /// The function is used to Get the GROUPNO property
        /// </summary>
        /// <returns>returns int</returns>
        public int GetSaGroupNo()
        {
            return GROUPNO;
        }
        /// <summary>
        /// Clears the local tables. Use this function prior to setting
        /// any member variables to prevent unintended changes.
        /// </summary>
        private void ClearAllFields()
        {
            // Strings are reset to "" and GROUPNO to 0.
            SAGROUPID = "";
            SASYSTEMID = "";
            GROUPNAME = "";
            GROUPNO = 0;
            ORGANIZATION = "";
        }
        /// <summary>
        /// Initializes the local members.
        /// </summary>
        unsafe private void Init()
        {
            ClearAllFields();
            // Called only from the constructor. The native group is created after the fields are
            // cleared.
            m_pUnmanagedPegaSysGroup = Module1.ace_pegasysgroup_create(GetAccessEngine().m_pUnmanagedACEInterface);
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
        ~ACEPegaSysGroup()
        {
            Dispose(false);
        }
        #endregion
    }

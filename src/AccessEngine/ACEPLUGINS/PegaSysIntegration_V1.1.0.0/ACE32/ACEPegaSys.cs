using System;

    /// <summary>
    /// This class represents the basic settings of PegaSys.
    /// </summary>
    public partial class ACEPegaSys:ACEObject, IDisposable
    {
        #region Members
        /// <summary>
        /// Unique ID for the saPegaSys
        /// </summary>
        string SASYSTEMID;

        /// <summary>
        /// Maximum number of LS doors for PegaSys
        /// </summary>
        int SAMAXLSDOORS;

        /// <summary>
        /// Maximum number of doors for PegaSys
        /// </summary>
        int SAMAXDOORS;

        /// <summary>
        /// Maximum number of groups for PegaSys
        /// </summary>
        int SAMAXGROUPS;

        /// <summary>
        /// unmanaged pegasys object in Acxbase.h
        /// </summary>
        unsafe private PegaSysBase* m_pUnmanagedPegaSys = null;
        #endregion

        #region ACEPegaSys member functions
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ACEsystem"></param>
        public unsafe ACEPegaSys(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
            // The pointer is reset before Init runs, so any assignment made inside Init is kept.
            m_pUnmanagedPegaSys = null;
            Init();
        }
        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SASYSTEMID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetPegaSystemId()
        {
            // The SA fields are private and have no setters in this class, so these getters are
            // the only outside access to them.
            return SASYSTEMID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SAMAXLSDOORS property
        /// </summary>
        /// <returns>returns int</returns>
        public int GetSAMaxLSDoors()
        {
            return SAMAXLSDOORS;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SAMAXDOORS property
        /// </summary>
        /// <returns>returns int</returns>
        public int GetSAMaxDoors()
        {
            return SAMAXDOORS;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SAMAXGROUPS property
        /// </summary>
        /// <returns>returns int</returns>
        public int GetSAMaxGroups()
        {
            return SAMAXGROUPS;
        }
        //---------------------------------------------------------------
        public override API_RETURN_CODES_CS Add()
        {
            // Add and Update report success without calling the native layer. Nothing set on this
            // object is saved through them.
            return API_RETURN_CODES_CS.API_SUCCESS_CS;
        }
        //---------------------------------------------------------------
        public override API_RETURN_CODES_CS Update()
        {
            return API_RETURN_CODES_CS.API_SUCCESS_CS;
        }
        //---------------------------------------------------------------
        /// The destructor calls Dispose to free native memory and to clean OLE resources.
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
        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from releasing the native object a second time after Dispose.
            GC.SuppressFinalize(this);
        }
        //---------------------------------------------------------------
        /// Releases the unmanaged resources if Dispose was not called.
        ~ACEPegaSys()
        {
            Dispose(false);
        }
        #endregion
    }

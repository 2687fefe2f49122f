using System;

    /// <summary>
    /// This class represents the card for PegaSys.
    /// </summary>
    public partial class ACEPegaSysCard:ACEObject, IDisposable
    {
        #region Members
        /// <summary>
        /// SA internal ID - unique ID for the PegaSysCard
        /// </summary>
        public string SACARDID;

        /// <summary>
        /// Person ID.
        /// </summary>
        public string PERSID;

        /// <summary>
        /// Card ID.
        /// </summary>
        public string CARDID;

        /// <summary>
        /// Time model ID.
        /// </summary>
        public string TMID;

        /// <summary>
        /// PegaSysBase system ID.
        /// </summary>
        public string SASYSTEMID;

        /// <summary>
        /// The number of the physical card.
        /// </summary>
        public string CARDNO;

        /// <summary>
        /// flag that indicates if the door should be toggled.
        /// </summary>
        public int TOGGLE;

        /// <summary>
        /// how long the card should be enabled.
        /// </summary>
        public int DURATION;

        /// <summary>
        /// date that the card is valid from
        /// </summary>
        public DateTime VALIDFROM;

        /// <summary>
        /// date that the card is valid until
        /// </summary>
        public DateTime VALIDUNTIL;

        /// <summary>
        /// unmanaged structure from ACXBase.H
        /// </summary>
        unsafe private PegaSysCard* m_pUnmanagedPegaSysCard = null;
        #endregion

        #region ACEPegaSysCard member functions
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ACEsystem">system object</param>
        public unsafe ACEPegaSysCard(AccessEngine ACEsystem)
            : base(ACEsystem)
        {
            // The pointer is reset first; Init then clears the fields and assigns the native card
            // object.
            m_pUnmanagedPegaSysCard = null;
            Init();
        }
        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the SACARDID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaCardId()
        {
            // Read-only accessors; the public fields can also be read and written directly.
            return SACARDID;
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
        /// The function is used to Get the PERSID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetPersId()
        {
            return PERSID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The function is used to Get the TMID property
        /// </summary>
        /// <returns>returns string</returns>
        public string GetSaTmId()
        {
            return TMID;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Clears the local tables. Use this function prior to setting
        /// any member variables to prevent unintended changes.
        /// </summary>
        private void ClearAllFields()
        {
            // Strings are reset to "" and the counters to 0.
            SACARDID = "";
            PERSID = "";
            CARDID = "";
            TMID = "";
            SASYSTEMID = "";
            CARDNO = "";
            // TOGGLE is a plain int here, not an ACEBoolT as on ACEPegaSysDoor, so 0 is its
            // cleared value.
            TOGGLE = 0;
            DURATION = 0;
            // default(DateTime) is DateTime.MinValue, so a cleared card has both validity bounds
            // at the minimum date rather than an empty value.
            VALIDFROM = default(DateTime);
            VALIDUNTIL = default(DateTime);

        }
        /// <summary>
        /// Initializes the local members.
        /// </summary>
        unsafe private void Init()
        {
            ClearAllFields();
            // Called only from the constructor. The native card is created after the fields are
            // cleared, from the engine's unmanaged interface.
            m_pUnmanagedPegaSysCard = Module1.ace_pegasyscard_create(GetAccessEngine().m_pUnmanagedACEInterface);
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
        ~ACEPegaSysCard()
        {
            Dispose(false);
        }
        #endregion

    }

using System;

    public partial class ACECommands : IDisposable
    {
        /// <summary>
        /// Reference to the engine passed to the constructor, returned unchanged by
        /// GetAccessEngine.
        /// </summary>
        unsafe private AccessEngine m_AccessEngine;
        unsafe private Commands* m_pUnmanagedCommands = null;
        //---------------------------------------------------------------

        unsafe public ACECommands(AccessEngine ACEsystem)
        {
            m_AccessEngine = ACEsystem;
            m_pUnmanagedCommands = null;

            // The native command object is created from the engine's unmanaged interface. Every
            // command call below passes this pointer on unchanged.
            m_pUnmanagedCommands = Module1.ace_command_create(ACEsystem.m_pUnmanagedACEInterface);
        }

        //---------------------------------------------------------------
        private void Destruct()
        {
            ReleaseUnmanaged();
        }

        //---------------------------------------------------------------
        // bring MAC back to programmed state or initiates full translation of communicator
        // after moving a communicator from one MAC to another
        //
        // Actions: 0 = MAC_COLD_START
        //          1 = MAC_WARM_START
        //			2 = AMC_COLD_START
        //			3 = AMC_WARM_START
        //
        // Returns return code
        public unsafe API_RETURN_CODES_CS RequestStartMAC(int iMacNo, int iAction)
        {
            // iMacNo and iAction are passed straight through; iAction takes the values of the
            // Actions enum below. The native code is cast to API_RETURN_CODES_CS without
            // translation, so both enums must keep the same numeric values.
            return (API_RETURN_CODES_CS)Module1.ace_command_startmac(m_pUnmanagedCommands, iMacNo, iAction);
        }

        public AccessEngine GetAccessEngine()
        {
            return m_AccessEngine;
        }

        //---------------------------------------------------------------
        /// The destructor calls Dispose to free unmanaged resources.
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(System.Boolean disposing)
        {
            // Both branches end in ReleaseUnmanaged; only the explicit Dispose path goes through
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
        public void Dispose()
        {
            Dispose(true);
            // After Dispose has released the native object, the finalizer is suppressed so it does
            // not release it a second time.
            GC.SuppressFinalize(this);
        }

        //---------------------------------------------------------------
        /// Releases the unmanaged resources if Dispose was not called.
        ~ACECommands()
        {
            Dispose(false);
        }

        /// <summary>
        /// These numeric values are the iAction codes accepted by RequestStartMAC.
        /// </summary>
        public enum Actions
        {
            MAC_COLD_START = 0,
            MAC_WARM_START = 1,
            AMC_COLD_START = 2,
            AMC_WARM_START = 3,
        }

        //---------------------------------------------------------------
        // Commands for external connected door relays
        public enum DoorCommands
        {
            ENTROPEN = 0,
            DOORBLOCKED = 1,
            DOOR_OPEN_ON_TM = 2,
            DOOR_OPEN_ON_TM_PASS_THROUGH = 3,
            /// <summary>
            /// Values 4 and 5 are not listed here. RESTORE_CONFIGURATION at 1000 is kept well apart
            /// from the command numbers.
            /// </summary>
            DOOR_BLOCKED_ON_TM = 6,
            RESTORE_CONFIGURATION = 1000,
        }

        //---------------------------------------------------------------
        // Commands for external connected reader LEDs or relays
        public enum RdrCommands
        {
            ACCSMON = 0,
            ENTRBLOK = 1,
            ENTRMANL = 2,
            RESTORE_CONFIGURATION = 1000,
        }
    }

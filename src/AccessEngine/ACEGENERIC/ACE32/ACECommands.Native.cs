using System;

    public partial class ACECommands
    {
        //---------------------------------------------------------------
        // Destroys and frees the native commands object
        private unsafe void ReleaseUnmanaged()
        {
            Module1.ReleaseWrapper(m_pUnmanagedCommands, 8);
            m_pUnmanagedCommands = null;
        }
    }

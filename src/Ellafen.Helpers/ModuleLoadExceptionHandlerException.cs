/*
 * Exception for a module load failure that also carries a second exception in a public field,
 * beside the usual inner exception.
 */
using System;

namespace Ellafen.Helpers
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public Exception NestedException;

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            this.NestedException = nestedException;
        }
    }
}

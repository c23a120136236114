/*
 * Exception for an unmanaged function that cannot be called; the private serialization constructor
 * lets this [Serializable] type be rebuilt when deserialized.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;

namespace Branorex.Diagnostics
{
    [Serializable]
    public sealed class CannotCallUnmanagedFunctionException : Exception
    {
        public CannotCallUnmanagedFunctionException()
        {
        }

        /// <summary>
        /// The argument is a function name, not a message; it is formatted into "Unmanaged function
        /// '&lt;name&gt;' not found".
        /// </summary>
        public CannotCallUnmanagedFunctionException(string functionName)
            : base(string.Format("Unmanaged function '{0}' not found", functionName))
        {
        }

        public CannotCallUnmanagedFunctionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        private CannotCallUnmanagedFunctionException(SerializationInfo info, StreamingContext State)
            : base(info, State)
        {
        }
    }
}

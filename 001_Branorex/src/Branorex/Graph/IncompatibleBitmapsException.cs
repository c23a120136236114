/*
 * Sealed graph exception for bitmaps that cannot be used together: the parameterless constructor
 * supplies a default message, and the usual message, inner-exception and serialization
 * constructors are also provided.
 */
using System;
using System.Runtime.Serialization;

namespace Branorex.Graph
{
    [Serializable]
    public sealed class IncompatibleBitmapsException : BranorexGraphException
    {
        public IncompatibleBitmapsException():
            base("Incompatible bitmaps")
        {
             
        }

        public IncompatibleBitmapsException(string message) : base(message)
        {
        }

        public IncompatibleBitmapsException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected IncompatibleBitmapsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

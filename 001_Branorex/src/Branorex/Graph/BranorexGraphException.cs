/*
 * Defines the exception type for graph errors, with the usual constructors: empty, message only,
 * message with an inner cause, and the serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Branorex.Graph
{
    [Serializable]
    public class BranorexGraphException : Exception
    {
        public BranorexGraphException()
        {
        }

        public BranorexGraphException(String message)
            : base(message)
        {
        }

        public BranorexGraphException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runtime serialization calls this protected constructor to rebuild the exception from its
        /// stored data.
        /// </summary>
        protected BranorexGraphException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

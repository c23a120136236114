using System;
using System.Runtime.Serialization;

namespace Branorex.Business
{
    /// <summary>
    /// Base of the exceptions the business layer raises for its own rule violations.
    /// </summary>
    [Serializable]
    public class BranorexBusinessException : Exception
    {
        public BranorexBusinessException()
        {
        }

        public BranorexBusinessException(string message)
            : base(message)
        {
        }

        public BranorexBusinessException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected BranorexBusinessException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

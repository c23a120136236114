/*
 * Business exception for a missing icon file, deserialized through the private info-and-context
 * constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Branorex.Business {
    [Serializable]
    public sealed class IconFileNotFoundException : BranorexBusinessException {
        public IconFileNotFoundException() { }

        /// <summary>
        /// Treats the argument as the file path and quotes it after a fixed prefix; the
        /// two-argument form passes its message through unchanged.
        /// </summary>
        public IconFileNotFoundException(string message)
            : base("Icon file not found: \"" + message + "\"") { }

        public IconFileNotFoundException(string message, Exception innerException)
            : base(message, innerException) { }

        private IconFileNotFoundException(SerializationInfo info, StreamingContext State)
            : base(info, State) { }
    }
}

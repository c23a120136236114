/*
 * Exception for the general view layer; as a DocumentException it is caught by DocumentException
 * handlers, and its protected constructor supports serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Branorex.Business.Document.GeneralView
{
	[global::System.Serializable]
	public sealed class GeneralViewException : DocumentException
	{
		public GeneralViewException()
		{
		}

		public GeneralViewException(string message) : base(message)
		{
		}

		public GeneralViewException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected GeneralViewException(SerializationInfo info, StreamingContext State) : base(info, State)
		{
		}
	}
}

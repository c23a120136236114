/*
 * Records one failure as a serializable object stamped with local creation time, built from
 * nothing, from a message, or from an exception's message and stack trace.
 */
using System;

namespace Branorex.Business.Synchronization
{
	[Serializable()]
	public sealed class Error
	{
		public DateTime TimeStamp;

		public string Message;

		public string StackTrace;

		public string ErrorCode;

		public Error()
		{
			this.TimeStamp = DateTime.Now;
		}

		public Error(string message)
			: this()
		{
			this.Message = message;
		}

		public Error(Exception ex)
			: this(ex.Message)
		{
			this.StackTrace = ex.StackTrace;
		}

		/// <summary>
		/// Checks Message, not ErrorCode, against the AuthorizationErrors strings.
		/// </summary>
		public bool IsAuthorizationError()
		{
			return Message == AuthorizationErrors.WrongLogin
			       || Message == AuthorizationErrors.WrongPassword;
		}

		public override string ToString()
		{
			return this.Message + this.StackTrace;
		}

	}
}

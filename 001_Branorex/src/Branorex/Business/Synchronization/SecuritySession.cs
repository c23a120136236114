/*
 * Carries login, password, token and last error; the string fields start empty rather than null,
 * and Clear restores that starting state.
 */
using System;

namespace Branorex.Business.Synchronization
{
	[Serializable()]
	public sealed class SecuritySession
	{
		public Error Error;

		public string Login = string.Empty;

		public string Password = string.Empty;

		public string AuthorizationToken = string.Empty;

		public SecuritySession()
		{
		}

		public void Clear()
		{
			this.Login = string.Empty;
			this.Password = string.Empty;
			this.AuthorizationToken = string.Empty;
			this.Error = null;
		}
	}
}

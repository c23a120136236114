/*
 * The two message strings that Error.IsAuthorizationError compares against to detect a failed
 * sign-in.
 */
namespace Branorex.Business.Synchronization
{
	public static class AuthorizationErrors
	{
		public static string WrongLogin
		{
			get { return "wrong_login"; }
		}

		public static string WrongPassword
		{
			get { return "wrong_password"; }
		}
	}
}

/*
 * Six internal command names, such as test_connection, authorize_user and send_item, visible only
 * inside this assembly and fixed as literals.
 */
namespace Branorex.Business.Synchronization
{
	internal static class ServerCommands
	{
		public static string TestConnection
		{
			get { return "test_connection"; }
		}

		public static string CalculateDifference
		{
			get { return "calculate_difference"; }
		}

		public static string ReceiveItem
		{
			get { return "receive_item"; }
		}

		public static string SendItem
		{
			get { return "send_item"; }
		}

		public static string AuthorizeUser
		{
			get { return "authorize_user"; }
		}

		public static string AuthenticateTransaction
		{
			get { return "authenticate_transaction"; }
		}
	}
}

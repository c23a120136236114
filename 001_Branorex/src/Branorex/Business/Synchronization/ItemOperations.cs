/*
 * Six lowercase operation names for an item, such as create, upload or cancel_sharing, exposed as
 * plain strings, so any check against them is an exact string comparison.
 */
namespace Branorex.Business.Synchronization
{
	public static class ItemOperations
	{
		public static string Delete
		{
			get { return "delete"; }
		}

		public static string CancelSharing
		{
			get { return "cancel_sharing"; }
		}

		public static string Create
		{
			get { return "create";}
		}

		public static string Upload
		{
			get { return "upload"; }
		}

		public static string Skip
		{
			get { return "skip"; }
		}

		public static string Update
		{
			get { return "update"; }
		}
	}
}

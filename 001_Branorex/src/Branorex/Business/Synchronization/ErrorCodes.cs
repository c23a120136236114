/*
 * Fixed human-readable texts for rejected item fields, a bad token and an unexpected failure;
 * casing and trailing periods belong to each value, so comparisons must match exactly.
 */
namespace Branorex.Business.Synchronization
{
	public static class ErrorCodes
	{
		public static string GuidIsNotAllowed
		{
			get { return "Guid is not allowed."; }
		}

		public static string TitleIsNotAllowed
		{
			get { return "Title is not allowed."; }
		}

		public static string DescriptionIsNotAllowed
		{
			get { return "Description is not allowed."; }
		}

		public static string TagsAreNotAllowed
		{
			get { return "Tags are not allowed."; }
		}

		public static string WrongToken
		{
			get { return "Wrong token."; }
		}

		public static string UnexpectedError
		{
			get { return "Unexpected error"; }
		}
	}
}

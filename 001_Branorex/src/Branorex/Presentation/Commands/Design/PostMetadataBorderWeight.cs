/*
 * Theme-setting list; a value that OperationsMetadata cannot turn into an operation throws
 * ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design
{
	public sealed class PostMetadataBorderWeight : DesignListBase
	{
		public PostMetadataBorderWeight()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.PostMetadataBorderWeight";
		}
	}
}

/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content.Paragraph
{
	public sealed class AlignJustify : CommandBase
	{
		public AlignJustify()
		{
		}
	}
}

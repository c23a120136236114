/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content.Layout
{
	public sealed class ShowBorders : CommandBase
	{
		public ShowBorders()
		{
		}
	}
}

/*
 * A command class that adds only an empty constructor to CommandBase.
 */
namespace Branorex.Presentation.Commands
{
	public sealed class EditContent : CommandBase
	{
		public EditContent()
		{
		}
	}
}

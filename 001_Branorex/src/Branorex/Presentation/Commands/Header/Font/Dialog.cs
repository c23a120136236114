/*
 * A font command class that adds only an empty constructor to CommandBase.
 */
namespace Branorex.Presentation.Commands.Header.Font
{
	public sealed class Dialog : CommandBase
	{
		public Dialog()
		{
		}
	}
}

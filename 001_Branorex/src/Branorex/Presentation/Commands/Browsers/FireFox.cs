/*
 * Keeps the CommandBase defaults; RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Browsers
{
	public sealed class FireFox : CommandBase
	{
		public FireFox()
		{
		}
	}
}

/*
 * Keeps the CommandBase defaults, so it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Browsers
{
	public sealed class InternetExplorer : CommandBase
	{
		public InternetExplorer()
		{
		}
	}
}

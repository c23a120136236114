/*
 * Keeps the CommandBase defaults; it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Browsers
{
	public sealed class Safari : CommandBase
	{
		public Safari()
		{
		}
	}
}

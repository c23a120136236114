/*
 * Keeps every CommandBase default, so RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Browsers
{
	public sealed class Opera : CommandBase
	{
		public Opera()
		{
		}
	}
}

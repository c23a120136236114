namespace Branorex.Presentation.Commands.DevTools
{
	public sealed class DebugExport : CommandBase
	{
		public DebugExport()
		{
		}
	}
}

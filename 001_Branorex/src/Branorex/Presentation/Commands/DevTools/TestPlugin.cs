namespace Branorex.Presentation.Commands.DevTools
{
	public sealed class TestPlugin : CommandBase
	{
		public TestPlugin()
		{
		}
	}
}

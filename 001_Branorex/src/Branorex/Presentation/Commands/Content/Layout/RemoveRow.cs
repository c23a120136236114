namespace Branorex.Presentation.Commands.Content.Layout
{
	public sealed class RemoveRow : CommandBase
	{
		public RemoveRow()
		{
		}
	}
}

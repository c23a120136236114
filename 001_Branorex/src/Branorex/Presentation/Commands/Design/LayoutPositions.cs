/*
 * Theme-setting list; any value that names no operation throws ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design
{
	public sealed class LayoutPositions : DesignListBase
	{
		public LayoutPositions()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.LayoutPositions";
		}
	}
}

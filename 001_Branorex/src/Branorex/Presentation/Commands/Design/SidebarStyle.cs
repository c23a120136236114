/*
 * Theme-setting list; any value that names no operation throws ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design
{
	public sealed class SidebarStyle : DesignListBase
	{
		public SidebarStyle()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.SidebarStyle";
		}
	}
}

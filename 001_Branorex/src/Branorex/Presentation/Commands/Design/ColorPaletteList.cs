/*
 * Theme-setting list; any value that names no operation throws ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design
{
	public sealed class ColorPaletteList : DesignListBase
	{
		public ColorPaletteList()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.ColorPaletteList";
		}
	}
}

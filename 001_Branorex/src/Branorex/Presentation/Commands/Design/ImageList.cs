/*
 * Theme-setting list; an unrecognized setting name throws ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design
{
	public sealed class ImageList : DesignListBase
	{
		public ImageList()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.ImageList";
		}
	}
}

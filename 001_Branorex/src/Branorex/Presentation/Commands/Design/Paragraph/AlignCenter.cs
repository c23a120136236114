/*
 * Theme-setting list; any value that names no operation throws ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design.Paragraph
{
	public sealed class AlignCenter : DesignListBase
	{
		public AlignCenter()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Paragraph.AlignCenter";
		}
	}
}

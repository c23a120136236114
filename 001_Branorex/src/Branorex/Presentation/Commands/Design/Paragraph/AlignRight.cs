/*
 * Theme-setting list; any value that names no operation throws ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design.Paragraph
{
	public sealed class AlignRight : DesignListBase
	{
		public AlignRight()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Paragraph.AlignRight";
		}
	}
}

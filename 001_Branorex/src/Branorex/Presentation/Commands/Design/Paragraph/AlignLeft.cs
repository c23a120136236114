/*
 * Theme-setting list; any value that names no operation throws ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design.Paragraph
{
	public sealed class AlignLeft : DesignListBase
	{
		public AlignLeft()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Paragraph.AlignLeft";
		}
	}
}

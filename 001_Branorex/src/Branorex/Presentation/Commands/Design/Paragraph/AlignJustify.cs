/*
 * Theme-setting list; a value that OperationsMetadata cannot turn into an operation throws
 * ArgumentException.
 */
namespace Branorex.Presentation.Commands.Design.Paragraph
{
	public sealed class AlignJustify : DesignListBase
	{
		public AlignJustify()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Paragraph.AlignJustify";
		}
	}
}

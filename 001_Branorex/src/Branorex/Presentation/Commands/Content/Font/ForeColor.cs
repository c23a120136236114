/*
 * A ListBase command whose option name is Commands.Content.Font.ForeColor, with nothing else
 * overridden.
 */
namespace Branorex.Presentation.Commands.Content.Font
{
	public sealed class ForeColor : ListBase
	{
		public ForeColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Font.ForeColor";
		}
	}
}

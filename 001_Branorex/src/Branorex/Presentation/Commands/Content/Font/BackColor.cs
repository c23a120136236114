/*
 * A ListBase command whose option name is Commands.Content.Font.BackColor, with nothing else
 * overridden.
 */
namespace Branorex.Presentation.Commands.Content.Font
{
	public sealed class BackColor : ListBase
	{
		public BackColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Font.BackColor";
		}
	}
}

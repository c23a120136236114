/*
 * A list command whose chosen value ListBase stores under this option name.
 */
namespace Branorex.Presentation.Commands
{
	public sealed class ListForBorderStyle : ListBase
	{
		public ListForBorderStyle()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.ListForBorderStyle";
		}
	}
}

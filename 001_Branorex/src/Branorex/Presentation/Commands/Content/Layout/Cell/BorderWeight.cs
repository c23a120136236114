/*
 * Cell border weight command, the same shape as its siblings apart from its option key.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class BorderWeight : BorderWeightBase
	{
		public BorderWeight()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Cell.BorderWeight";
		}
	}
}

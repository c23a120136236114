/*
 * Cell border color command; GetOptionName hands the base class its option key string.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class BorderColor : BorderColorBase
	{
		public BorderColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Content.Layout.Cell.BorderColor";
		}
	}
}

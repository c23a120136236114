/*
 * Cell border style command; its only addition to the base class is its option key string.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class BorderStyle : BorderStyleBase
	{
		public BorderStyle()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Cell.BorderStyle";
		}
	}
}

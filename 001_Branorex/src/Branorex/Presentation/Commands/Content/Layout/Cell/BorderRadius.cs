/*
 * Cell border radius command that supplies its option key and also switches itself off when the
 * active item has a radius style enabled.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class BorderRadius : BorderRadiusBase
	{
		public BorderRadius()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Cell.BorderRadius";
		}

		protected override void DisableWhenRadiusStyled()
		{
			// The base check runs first, so this step can only disable further and never
			// re-enables.
			base.DisableWhenRadiusStyled();
			LayoutItem item = this.GetActiveLayoutItem();
			if (item != null && item.Styles.BorderRadius.Enable)
			{
				base.Enabled = false;
			}
		}
	}
}

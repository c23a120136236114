/*
 * Turns a pixel count from the option into a border-radius action under the key all, in the row or
 * cell form that IsRow chooses.
 */
using System.Collections.Generic;
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;

namespace Branorex.Presentation.Commands.Content.Layout
{
	public abstract class BorderRadiusBase : IndentBase
	{
		protected override AbstractAction CreateAction(LayoutItem item, Dictionary<string, int?> parameters, bool enable)
		{
			return IsRow(item) ? (AbstractAction) new SetRowBorderRadius(parameters, enable) : new SetCellBorderRadius(parameters, enable);
		}

		protected override void RefreshEnabled()
		{
			base.RefreshEnabled();
			// This runs after the base rule, so an override of DisableWhenRadiusStyled sets
			// Enabled last.
			this.DisableWhenRadiusStyled();
		}

		protected virtual void DisableWhenRadiusStyled()
		{
		}
	}
}

/*
 * Applies margins to every branch of the layout through the inherited SetValue. It also applies
 * them to the given item, but only when that item holds a nested layout.
 */
using System;
using System.Collections.Generic;

namespace Branorex.Business.Layout.Actions
{
	public sealed class SetMarginAction : SetIndentAction
	{
		public SetMarginAction(Dictionary<string, int?> parameters, bool enable) : base(parameters, enable)
		{
		}

		protected override void Run(ILayout layout, LayoutItem item)
		{
			AbstractAction.ForEachBranch(layout, this.Set);
			if (item != null && item.Layout != null)
			{
				this.Set(item);
			}
		}

		private void Set(LayoutItem item)
		{
			this.SetValue(item.Styles.Margin);
		}
	}
}

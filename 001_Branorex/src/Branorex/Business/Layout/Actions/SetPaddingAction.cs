/*
 * Applies padding to every leaf of the layout. It also applies it to the given item, but only when
 * that item has no nested layout, which mirrors the rule for margins.
 */
using System;
using System.Collections.Generic;
using Branorex.Business.Layout.Style;

namespace Branorex.Business.Layout.Actions
{
	public sealed class SetPaddingAction : SetIndentAction
	{
		public SetPaddingAction(Dictionary<string, int?> parameters, bool enable) : base(parameters, enable)
		{
		}

		protected override void Run(ILayout layout, LayoutItem item)
		{
			AbstractAction.ForEachLeaf(layout, this.Set);
			if (item != null && item.Layout == null)
			{
				this.Set(item);
			}
		}

		private void Set(LayoutItem item)
		{
			this.SetValue(item.Styles.Padding);
		}
	}
}

/*
 * Applies the inherited background-colour Set to every branch of the layout. It also applies it to
 * the given item when that item holds a nested layout.
 */
using System;
using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Business.Layout.Actions
{
	public sealed class SetRowBackgroundColor : SetBackgroundColorAction
	{
		public SetRowBackgroundColor(ColorParameter parameter, bool enable) : base(parameter, enable)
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
	}
}

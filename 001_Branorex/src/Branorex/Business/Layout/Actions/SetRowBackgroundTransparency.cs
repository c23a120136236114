/*
 * Applies the inherited transparency Set to every branch of the layout. It also applies it to the
 * given item when that item has a nested layout.
 */
using System;

namespace Branorex.Business.Layout.Actions
{
	public sealed class SetRowBackgroundTransparency : SetBackgroundTransparencyAction
	{
		public SetRowBackgroundTransparency(byte? parameter, bool enable) : base(parameter, enable)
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

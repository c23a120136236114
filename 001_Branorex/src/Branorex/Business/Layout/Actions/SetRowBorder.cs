/*
 * Applies the inherited border Set to every branch of the layout. It also applies it to the given
 * item, but only when that item holds a nested layout.
 */
using System;
using System.Collections.Generic;
using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Business.Layout.Actions
{
	public sealed class SetRowBorder : SetBorderAction
	{
		public SetRowBorder(Dictionary<string, BorderParameter> parameters, bool enable) : base(parameters, enable)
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

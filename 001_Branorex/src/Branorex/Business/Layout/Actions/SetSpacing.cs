/*
 * Sets horizontal and vertical spacing on every branch of the layout. It also sets them on the
 * given item when that item holds a nested layout.
 */
using System;
using System.Collections.Generic;
using Branorex.Business.Layout.Style;

namespace Branorex.Business.Layout.Actions
{
	public sealed class SetSpacing : AbstractAction
	{
		private readonly Dictionary<string, int?> parameters;

		public SetSpacing(Dictionary<string, int?> parameters, bool enable) : base(enable)
		{
			this.parameters = parameters;
		}

		protected override void Run(ILayout layout, LayoutItem item)
		{
			AbstractAction.ForEachBranch(layout, this.Set);
			if (item != null && item.Layout != null)
			{
				this.Set(item);
			}
		}

		/// <summary>
		/// After the values are applied, the axis flags are rebuilt from the lowercased, joined
		/// keys. For example, a "Horizontal" key enables Horizontal and disables Vertical, while
		/// "all" enables both. When disabled, only the master flag is cleared.
		/// </summary>
		private void Set(LayoutItem item)
		{
			Spacing spacing = item.Styles.Spacing;
			if (!this.Enable)
			{
				spacing.Enable = false;
			}
			else
			{
				spacing.Enable = true;
				foreach (KeyValuePair<string, int?> keyValuePair in this.parameters)
				{
					spacing.Set(keyValuePair.Value, keyValuePair.Key);
				}
				List<string> list = new List<string>(this.parameters.Keys);
				string text = string.Join(",", list.ToArray()).ToLowerInvariant();
				spacing.Horizontal.Enable = (text.Contains("horizontal") || text.Contains("all"));
				spacing.Vertical.Enable = (text.Contains("vertical") || text.Contains("all"));
			}
		}
	}
}

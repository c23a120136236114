/*
 * Turns a set of named indent values into settings on a margin or padding object. Subclasses pick
 * which layout items to change and pass each item's indent to SetValue. Each key both sets its
 * value and decides which of the four sides stay switched on.
 */
using System;
using System.Collections.Generic;
using Branorex.Business.Layout.Style;

namespace Branorex.Business.Layout.Actions
{
	public abstract class SetIndentAction : AbstractAction
	{
		private readonly Dictionary<string, int?> parameters;

		protected SetIndentAction(Dictionary<string, int?> parameters, bool enable) : base(enable)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// When disabled, only the master flag is cleared and the side values are left as they are.
		/// Otherwise each entry is applied, and then each side's flag is rebuilt from the
		/// lowercased, comma-joined keys. For example, keys "Left" and "Top" give "left,top", which
		/// enables Left and Top and disables Right and Bottom.
		/// </summary>
		protected void SetValue(IndentBase indent)
		{
			if (!this.Enable)
			{
				indent.Enable = false;
			}
			else
			{
				indent.Enable = true;
				foreach (KeyValuePair<string, int?> keyValuePair in this.parameters)
				{
					indent.Set(keyValuePair.Value, keyValuePair.Key);
				}
				List<string> list = new List<string>(this.parameters.Keys);
				string text = string.Join(",", list.ToArray()).ToLowerInvariant();
				indent.Right.Enable = (text.Contains("right") || text.Contains("horizontal") || text.Contains("all"));
				indent.Left.Enable = (text.Contains("left") || text.Contains("horizontal") || text.Contains("all"));
				indent.Top.Enable = (text.Contains("top") || text.Contains("vertical") || text.Contains("all"));
				indent.Bottom.Enable = (text.Contains("bottom") || text.Contains("vertical") || text.Contains("all"));
			}
		}
	}
}

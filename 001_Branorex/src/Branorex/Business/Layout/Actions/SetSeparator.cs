/*
 * Sets the top and bottom separators on the given item only; the layout argument is not walked.
 * Each dictionary key picks which separators take its value.
 */
using System;
using System.Collections.Generic;
using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Business.Layout.Actions
{
	public sealed class SetSeparator : AbstractAction
	{
		private readonly Dictionary<string, SeparatorParameter> parameters;

		public Dictionary<string, SeparatorParameter> Parameters
		{
			get
			{
				return this.parameters;
			}
		}

		public SetSeparator(Dictionary<string, SeparatorParameter> parameters, bool enable) : base(enable)
		{
			this.parameters = parameters;
		}

		/// <summary>
		/// Each entry writes both enable flags, so the last entry decides which separators end up
		/// enabled. For example, {"top": a, "bottom": b} leaves only the bottom separator on, set
		/// to b. A null key enables both. Key matching is case-sensitive. An empty dictionary
		/// changes nothing.
		/// </summary>
		protected override void Run(ILayout layout, LayoutItem item)
		{
			if (item != null)
			{
				LayoutStyles styles = item.Styles;
				if (!this.Enable)
				{
					styles.BottomSeparator.Enable = false;
					styles.TopSeparator.Enable = false;
				}
				else
				{
					using (Dictionary<string, SeparatorParameter>.Enumerator enumerator = this.Parameters.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							KeyValuePair<string, SeparatorParameter> current = enumerator.Current;
							if (current.Key == null || current.Key.Contains("bottom") || current.Key.Contains("all"))
							{
								styles.BottomSeparator.Enable = true;
								styles.BottomSeparator.Set(current.Value);
							}
							else
							{
								styles.BottomSeparator.Enable = false;
							}
							if (current.Key == null || current.Key.Contains("top") || current.Key.Contains("all"))
							{
								styles.TopSeparator.Enable = true;
								styles.TopSeparator.Set(current.Value);
							}
							else
							{
								styles.TopSeparator.Enable = false;
							}
						}
					}
				}
			}
		}
	}
}

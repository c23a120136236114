using System.Collections.Generic;
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;

namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// A size in pixels on every side (radius, margin, padding, spacing); no number switches it off.
	/// </summary>
	public abstract class IndentBase : LayoutStyleBase
	{
		protected abstract AbstractAction CreateAction(LayoutItem item, Dictionary<string, int?> parameters, bool enable);

		protected override AbstractAction CreateAction(LayoutItem item, string value)
		{
			int size;
			bool enable = int.TryParse(value, out size);
			return this.CreateAction(item, new Dictionary<string, int?> { { "all", enable ? (int?) size : null } }, enable);
		}

		protected override LayoutItem BuildLayoutItem()
		{
			return this.GetActiveLayoutItem();
		}
	}
}

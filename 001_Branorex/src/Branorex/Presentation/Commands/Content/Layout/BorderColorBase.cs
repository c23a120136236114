/*
 * Sets the border colour on every edge of the active layout item. The width and style stay as on
 * the item's top edge.
 */
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Presentation.Commands.Content.Layout
{
	public abstract class BorderColorBase : BorderBase
	{
		protected virtual LayoutItem BuildLayoutItemWithBorderColor()
		{
			return this.GetActiveLayoutItem();
		}

		protected override LayoutItem BuildLayoutItem()
		{
			return this.BuildLayoutItemWithBorderColor();
		}

		protected override bool SetParameter(BorderParameter parameter, string value)
		{
			// An empty value is still written. The false return becomes BorderBase's enable flag
			// and switches the border off.
			parameter.Color.Value = value;
			return !string.IsNullOrEmpty(value);
		}
	}
}

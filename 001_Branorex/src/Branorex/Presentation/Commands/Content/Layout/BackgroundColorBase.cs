/*
 * Builds the action that sets the active layout item's background colour from the option's text.
 * IsRow chooses between the row and the cell form of that action.
 */
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;
using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Presentation.Commands.Content.Layout
{
	public abstract class BackgroundColorBase : LayoutStyleBase
	{
		protected virtual LayoutItem BuildLayoutItemWithColor()
		{
			return this.GetActiveLayoutItem();
		}

		protected override LayoutItem BuildLayoutItem()
		{
			return this.BuildLayoutItemWithColor();
		}

		/// <summary>
		/// An empty colour switches the background off.
		/// </summary>
		protected override AbstractAction CreateAction(LayoutItem item, string value)
		{
			// The text goes into the parameter as given, even when empty; only enable, false for
			// null or empty text, switches the background off.
			var color = new ColorParameter { Value = value };
			bool enable = !string.IsNullOrEmpty(value);
			return IsRow(item) ? (AbstractAction) new SetRowBackgroundColor(color, enable) : new SetCellBackgroundColor(color, enable);
		}
	}
}

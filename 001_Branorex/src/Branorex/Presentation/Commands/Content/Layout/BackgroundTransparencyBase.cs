/*
 * Builds the action that sets the active layout item's background transparency from the option's
 * text. IsRow chooses between the row and the cell form of that action.
 */
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;

namespace Branorex.Presentation.Commands.Content.Layout
{
	public abstract class BackgroundTransparencyBase : LayoutStyleBase
	{
		protected virtual LayoutItem BuildLayoutItemWithTransparency()
		{
			return this.GetActiveLayoutItem();
		}

		protected override LayoutItem BuildLayoutItem()
		{
			return this.BuildLayoutItemWithTransparency();
		}

		/// <summary>
		/// A value that is not a number from 0 to 255 switches the transparency off.
		/// </summary>
		protected override AbstractAction CreateAction(LayoutItem item, string value)
		{
			byte transparency;
			// For example "128" gives enable true and parameter 128, while "300", "-1" or an empty
			// text fail byte.TryParse and give enable false with a null parameter.
			bool enable = byte.TryParse(value, out transparency);
			byte? parameter = enable ? (byte?) transparency : null;
			return IsRow(item) ? (AbstractAction) new SetRowBackgroundTransparency(parameter, enable) : new SetCellBackgroundTransparency(parameter, enable);
		}
	}
}

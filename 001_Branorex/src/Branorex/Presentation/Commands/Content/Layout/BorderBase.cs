using System.Collections.Generic;
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;
using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// A border option written on every edge of the item.
	/// </summary>
	public abstract class BorderBase : LayoutStyleBase
	{
		/// <summary>
		/// Writes the value into the border parameter; false when the value switches the border off.
		/// </summary>
		protected abstract bool SetParameter(BorderParameter parameter, string value);

		protected override AbstractAction CreateAction(LayoutItem item, string value)
		{
			// The option changes one value of the border; the others stay as the item has them.
			var line = item.Styles.Border.Top;
			var parameter = new BorderParameter { Width = line.Width, Style = line.Style };
			parameter.Color.Color = line.Color;
			parameter.Color.Value = line.ColorValue;
			bool enable = this.SetParameter(parameter, value);
			var parameters = new Dictionary<string, BorderParameter> { { "all", parameter } };
			return IsRow(item) ? (AbstractAction) new SetRowBorder(parameters, enable) : new SetCellBorder(parameters, enable);
		}

		protected override LayoutItem BuildLayoutItem()
		{
			return this.GetActiveLayoutItem();
		}
	}
}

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
			var parameter = new BorderParameter();
			bool enable = this.SetParameter(parameter, value);
			var parameters = new Dictionary<string, BorderParameter> { { "all", parameter } };
			return IsRow(item) ? (AbstractAction) new SetRowBorder(parameters, enable) : new SetCellBorder(parameters, enable);
		}

		protected override LayoutItem BuildLayoutItem()
		{
			return this.method_54();
		}
	}
}

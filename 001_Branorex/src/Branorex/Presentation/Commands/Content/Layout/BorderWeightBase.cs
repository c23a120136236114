using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Presentation.Commands.Content.Layout
{
	public abstract class BorderWeightBase : BorderBase
	{
		/// <summary>
		/// The value is the width in pixels; 0 or no number switches the border off.
		/// </summary>
		protected override bool SetParameter(BorderParameter parameter, string value)
		{
			int width;
			if (!int.TryParse(value, out width) || width <= 0)
			{
				return false;
			}
			parameter.Width = width;
			return true;
		}
	}
}

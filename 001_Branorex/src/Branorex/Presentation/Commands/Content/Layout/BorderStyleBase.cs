using System;
using Branorex.Business.Layout.Actions.Parameters;
using Branorex.Business.Operations.CSS;

namespace Branorex.Presentation.Commands.Content.Layout
{
	public abstract class BorderStyleBase : BorderBase
	{
		/// <summary>
		/// The value is a BorderLineStyle name (any case); an unknown one throws.
		/// </summary>
		protected override bool SetParameter(BorderParameter parameter, string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}
			parameter.Style = (BorderLineStyle) Enum.Parse(typeof(BorderLineStyle), value, true);
			return true;
		}
	}
}

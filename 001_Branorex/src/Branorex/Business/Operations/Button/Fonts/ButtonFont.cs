/*
 * Declares a sealed FontBase subtype with no members of its own, so all behavior is inherited.
 */
using Branorex.Business.Operations.General.Color;
using Branorex.MVP;
using Branorex.Xml;

namespace Branorex.Business.Operations.Button.Fonts
{
	public sealed class ButtonFont : FontBase
	{
		public ButtonFont()
		{
		}
	}
}

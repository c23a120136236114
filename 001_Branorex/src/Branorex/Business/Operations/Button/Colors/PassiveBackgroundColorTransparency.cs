/*
 * Declares a sealed ColorTransparency subtype with no added members, so it keeps only the base
 * behavior.
 */
using Branorex.MVP;
using Branorex.Business.Operations.General.Color;

namespace Branorex.Business.Operations.Button.Colors
{
	public sealed class PassiveBackgroundColorTransparency : ColorTransparency
	{
		public PassiveBackgroundColorTransparency()
		{
		}
	}
}

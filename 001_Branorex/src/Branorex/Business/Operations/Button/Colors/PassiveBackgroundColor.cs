/*
 * Declares a sealed ColorBase subtype that adds nothing, so it behaves exactly like ColorBase.
 */
namespace Branorex.Business.Operations.Button.Colors
{
	public sealed class PassiveBackgroundColor : ColorBase
	{
		public PassiveBackgroundColor()
		{
		}
	}
}

/*
 * Declares a sealed ColorBase subtype whose empty constructor only runs the base constructor.
 */
namespace Branorex.Business.Operations.Button.Colors
{
	public sealed class HoveredBackgroundColor : ColorBase
	{
		public HoveredBackgroundColor()
		{
		}
	}
}

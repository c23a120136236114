/*
 * Declares a sealed ColorBase subtype that adds no members, so all its behavior is inherited.
 */
namespace Branorex.Business.Operations.Button.Colors
{
	public sealed class ActiveBackgroundColor : ColorBase
	{
		public ActiveBackgroundColor()
		{
		}
	}
}

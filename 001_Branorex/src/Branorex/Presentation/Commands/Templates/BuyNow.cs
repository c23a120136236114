/*
 * A sealed templates command that adds nothing to CommandBase's behaviour.
 */
namespace Branorex.Presentation.Commands.Templates
{
	public sealed class BuyNow : CommandBase
	{
		public BuyNow()
		{
		}
	}
}

/*
 * Sealed CommandBase command; everything it does comes from CommandBase.
 */
namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class Effect : CommandBase
	{
		public Effect()
		{
		}
	}
}

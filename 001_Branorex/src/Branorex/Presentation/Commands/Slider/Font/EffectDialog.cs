/*
 * Sealed CommandBase command with no members beyond an empty constructor.
 */
namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class EffectDialog : CommandBase
	{
		public EffectDialog()
		{
		}
	}
}

/*
 * Sealed radio-button subclass of ColorTransparency that adds nothing beyond its base.
 */
namespace Branorex.Business.Operations.RadioButton.Colors
{
    public sealed class HoveredBackgroundColorTransparency : ColorTransparency
    {
        public HoveredBackgroundColorTransparency()
        {

        }
    }
}

/*
 * Sealed radio-button subclass of ColorTransparency with an empty constructor, adding no members.
 */
namespace Branorex.Business.Operations.RadioButton.Colors
{
    public sealed class HoveredBorderColorTransparency : ColorTransparency
    {
        public HoveredBorderColorTransparency()
        {
        }
    }
}

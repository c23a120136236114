/*
 * Sealed radio-button subclass of ColorTransparency that inherits all behavior and adds nothing.
 */
namespace Branorex.Business.Operations.RadioButton.Colors
{
    public sealed class PassiveBorderColorTransparency : ColorTransparency
    {
        public PassiveBorderColorTransparency()
        {
        }
    }
}

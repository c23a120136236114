/*
 * Sealed radio-button subclass of ColorBase that adds nothing beyond its base.
 */
using Branorex.Graph;

namespace Branorex.Business.Operations.RadioButton.Colors
{
    public sealed class PassiveBackgroundColor : ColorBase
    {
        public PassiveBackgroundColor()
        {

        }
    }
}

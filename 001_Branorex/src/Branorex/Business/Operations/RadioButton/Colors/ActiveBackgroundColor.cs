/*
 * Sealed radio-button subclass of ColorBase that adds nothing and inherits all behavior.
 */
using Branorex.Graph;

namespace Branorex.Business.Operations.RadioButton.Colors
{
    public sealed class ActiveBackgroundColor : ColorBase
    {
        public ActiveBackgroundColor()
        {
        }
    }
}

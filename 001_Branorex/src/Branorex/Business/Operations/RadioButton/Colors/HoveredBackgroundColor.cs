/*
 * Sealed radio-button subclass of ColorBase with an empty constructor, adding no members.
 */
using Branorex.Graph;

namespace Branorex.Business.Operations.RadioButton.Colors
{
    public sealed class HoveredBackgroundColor : ColorBase
    {
        public HoveredBackgroundColor()
        {

        }
    }
}

/*
 * Sealed radio-button subclass of IconBase that inherits all behavior and adds nothing.
 */
using Branorex.Business.Operations.Post.Icons;

namespace Branorex.Business.Operations.RadioButton.Icons
{
    public sealed class RadioButtonIcon : IconBase
    {
        public RadioButtonIcon()
        {
        }
    }
}

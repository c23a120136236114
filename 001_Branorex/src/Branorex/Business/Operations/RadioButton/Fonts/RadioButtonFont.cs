/*
 * Sealed radio-button subclass of FontBase with an empty constructor, adding no members.
 */
using Branorex.Business.Operations.Document;

namespace Branorex.Business.Operations.RadioButton.Fonts
{
    public sealed class RadioButtonFont : FontBase
    {
        public RadioButtonFont()
        {
        }
    }
}

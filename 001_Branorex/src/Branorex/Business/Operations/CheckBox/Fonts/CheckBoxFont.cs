/*
 * A font setting with the FontBase defaults: Arial, 13 pixels and FontStyle.Regular.
 */
namespace Branorex.Business.Operations.CheckBox.Fonts
{
    public sealed class CheckBoxFont : FontBase { }
}

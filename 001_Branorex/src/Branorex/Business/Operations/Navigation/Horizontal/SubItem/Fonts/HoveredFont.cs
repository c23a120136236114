/*
 * A font setting with the FontBase defaults: Arial, 13 pixels and FontStyle.Regular.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem.Fonts
{
    public sealed class HoveredFont : FontBase { }
}

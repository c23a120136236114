/*
 * Inherits FontBase unchanged: family Arial, size 13 pixels and regular style by default.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Item.Fonts
{
    public sealed class HoveredFont : FontBase { }
}

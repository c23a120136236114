/*
 * Sealed ColorTransparency subclass with no added members, giving hovered text transparency its
 * own type.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    public sealed class HoveredTextColorTransparency : ColorTransparency
    {
        public HoveredTextColorTransparency()
        {
        }
    }
}

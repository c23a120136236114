/*
 * Sealed ColorTransparency subclass with no added members, giving hovered icon transparency its
 * own type.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    public sealed class HoveredIconColorTransparency : ColorTransparency
    {
        public HoveredIconColorTransparency()
        {
        }
    }
}

/*
 * Sealed ColorTransparency subclass with no added members, giving separator color transparency its
 * own type.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    public sealed class SeparatorColorTransparency : ColorTransparency
    {
        public SeparatorColorTransparency()
        {
        }
    }
}

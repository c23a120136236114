/*
 * Sealed ColorTransparency subclass with no added members, giving passive icon transparency its
 * own type.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    public sealed class PassiveIconColorTransparency : ColorTransparency
    {
        public PassiveIconColorTransparency()
        {
        }
    }
}

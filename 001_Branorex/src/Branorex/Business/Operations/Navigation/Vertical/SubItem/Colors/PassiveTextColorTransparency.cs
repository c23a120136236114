/*
 * Sealed ColorTransparency subclass with no added members, giving passive text transparency its
 * own type.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    public sealed class PassiveTextColorTransparency : ColorTransparency
    {
        public PassiveTextColorTransparency()
        {
        }
    }
}

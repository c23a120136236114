/*
 * Empty sealed Gradient subclass, so the active gradient has its own type.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Gradients
{
    public sealed class ActiveGradient : Gradient
    {
        public ActiveGradient()
        {
        }
    }
}

/*
 * Sealed vertical-navigation block border color transparency that inherits ColorTransparency and
 * adds no members.
 */
using Branorex.Drawing;

namespace Branorex.Business.Operations.Navigation.Vertical.Block.Colors
{
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}

/*
 * Sealed vertical-navigation block content border color transparency that inherits
 * ColorTransparency and adds no members.
 */
using Branorex.Drawing;

namespace Branorex.Business.Operations.Navigation.Vertical.Block.Content.Colors
{
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}

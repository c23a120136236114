/*
 * A sealed CSS.BorderWeight subtype with no members of its own.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Hovered
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

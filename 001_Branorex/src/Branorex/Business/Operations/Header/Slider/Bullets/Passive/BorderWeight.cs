/*
 * Inherits CSS.BorderWeight unchanged, and is sealed so nothing can derive from it.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Passive
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

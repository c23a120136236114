/*
 * A sealed border width setting that takes all of its behaviour from CSS.BorderWeight.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Active
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

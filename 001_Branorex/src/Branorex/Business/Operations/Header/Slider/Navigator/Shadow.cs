/*
 * A sealed shadow setting that declares nothing beyond what CSS.Shadow provides.
 */
namespace Branorex.Business.Operations.Header.Slider.Navigator
{
    public sealed class Shadow : CSS.Shadow { }
}

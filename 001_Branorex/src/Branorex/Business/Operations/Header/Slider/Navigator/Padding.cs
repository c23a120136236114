/*
 * A sealed padding setting that declares nothing beyond Operations.Padding.
 */
namespace Branorex.Business.Operations.Header.Slider.Navigator
{
    public sealed class Padding : Operations.Padding { }
}

/*
 * Declares an empty sealed Operation subtype, so every member comes from Operation.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets
{
    public sealed class Spacing : Operation { }
}

/*
 * A sealed setting type with no members of its own beyond those of Operation.
 */
namespace Branorex.Business.Operations.Header.Slider.Navigator
{
    public sealed class Width : Operation { }
}

/*
 * Sealed subclass of ColorBase with an empty body.
 */
namespace Branorex.Business.Operations.Post.Colors.Slider7
{
    public sealed class ActiveColor : ColorBase { }
}

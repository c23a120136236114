/*
 * Sealed subclass of ColorBase with no members of its own.
 */
namespace Branorex.Business.Operations.Post.Colors.Slider6
{
    public sealed class ActiveColor : ColorBase { }
}

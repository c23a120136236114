/*
 * Sealed subclass of ColorBase with an empty body.
 */
namespace Branorex.Business.Operations.Post.Colors.Icons
{
    public sealed class BulletsColor : ColorBase { }
}

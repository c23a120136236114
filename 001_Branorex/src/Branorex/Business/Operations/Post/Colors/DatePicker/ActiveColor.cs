/*
 * Sealed subclass of ColorBase with an empty body.
 */
namespace Branorex.Business.Operations.Post.Colors.DatePicker
{
    public sealed class ActiveColor : ColorBase { }
}

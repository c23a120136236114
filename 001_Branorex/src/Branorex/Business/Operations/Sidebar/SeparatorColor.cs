/*
 * A sealed, memberless ColorBase subclass; its behavior is exactly ColorBase's.
 */
namespace Branorex.Business.Operations.Sidebar
{
    public sealed class SeparatorColor : ColorBase { }
}

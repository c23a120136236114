/*
 * Sealed search WidthType that inherits all members from Controls.SizeType, adding nothing.
 */
namespace Branorex.Business.Operations.Search
{
    public sealed class WidthType : Operations.Controls.SizeType { }
}

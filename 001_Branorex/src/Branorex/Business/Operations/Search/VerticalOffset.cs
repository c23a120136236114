/*
 * Sealed search VerticalOffset type that inherits all members from Controls.VerticalOffset.
 */
namespace Branorex.Business.Operations.Search
{
    public sealed class VerticalOffset : Operations.Controls.VerticalOffset { }
}

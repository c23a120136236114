/*
 * Sealed search-specific FixedWidth type that inherits all members from Controls.FixedSize.
 */
namespace Branorex.Business.Operations.Search
{
    public sealed class FixedWidth : Operations.Controls.FixedSize { }
}

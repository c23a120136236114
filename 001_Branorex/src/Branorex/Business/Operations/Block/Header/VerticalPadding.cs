/*
 * Takes all behaviour from Operations.Padding; saved as "Block.Header.VerticalPadding".
 */
namespace Branorex.Business.Operations.Block.Header
{
    public sealed class VerticalPadding : Operations.Padding { }
}

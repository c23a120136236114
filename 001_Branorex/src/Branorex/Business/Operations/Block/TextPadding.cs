/*
 * Takes all behaviour from Operations.Padding; saved under class name "Block.TextPadding".
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class TextPadding : Operations.Padding { }
}

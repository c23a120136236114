/*
 * Takes all behaviour from Operations.Padding; saved under class name "Block.Padding".
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class Padding : Operations.Padding { }
}

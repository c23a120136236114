/*
 * Takes all behaviour from Operations.Gradient; saved under class name "Block.Gradient".
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class Gradient : Operations.Gradient { }
}

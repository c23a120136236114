/*
 * Takes all behaviour from Operations.Radius; saved under class name "Block.Radius".
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class Radius : Operations.Radius { }
}

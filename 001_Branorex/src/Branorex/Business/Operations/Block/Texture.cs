/*
 * Takes all behaviour from Operations.Texture; saved under class name "Block.Texture".
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class Texture : Operations.Texture { }
}

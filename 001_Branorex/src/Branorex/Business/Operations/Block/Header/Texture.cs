/*
 * Takes all behaviour from Operations.Texture; saved as class "Block.Header.Texture".
 */
namespace Branorex.Business.Operations.Block.Header
{
    public sealed class Texture : Operations.Texture { }
}

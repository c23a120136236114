/*
 * Takes all behaviour from Operations.Texture; saved as class "Block.Content.Texture".
 */
namespace Branorex.Business.Operations.Block.Content
{
    public sealed class Texture : Operations.Texture { }
}

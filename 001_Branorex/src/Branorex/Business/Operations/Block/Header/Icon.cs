/*
 * Takes all behaviour from Post.Icons.IconBase; saved as class "Block.Header.Icon".
 */
namespace Branorex.Business.Operations.Block.Header
{
    public sealed class Icon : Operations.Post.Icons.IconBase { }
}

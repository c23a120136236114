/*
 * Takes all behaviour from Operations.Gradient; saved as class "Block.Content.Gradient".
 */
namespace Branorex.Business.Operations.Block.Content
{
    public sealed class Gradient : Operations.Gradient { }
}

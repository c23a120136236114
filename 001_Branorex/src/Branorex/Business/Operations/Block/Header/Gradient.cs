/*
 * Takes all behaviour from Operations.Gradient; saved as class "Block.Header.Gradient".
 */
namespace Branorex.Business.Operations.Block.Header
{
    public sealed class Gradient : Operations.Gradient { }
}

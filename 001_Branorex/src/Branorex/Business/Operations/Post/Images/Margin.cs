/*
 * A sealed subclass of Operations.Margin that adds no members and inherits all behavior.
 */
namespace Branorex.Business.Operations.Post.Images
{
    public sealed class Margin : Operations.Margin { }
}

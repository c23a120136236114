/*
 * An empty sealed Operations.Margin subclass that adds or overrides nothing.
 */
namespace Branorex.Business.Operations.Post.Quote
{
    public sealed class Margin : Operations.Margin { }
}

/*
 * A sealed CSS.BorderWeight subclass with an empty body, inheriting all its behavior.
 */
namespace Branorex.Business.Operations.Post.Quote
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

/*
 * Sealed CSS.BorderWeight subclass with an empty body.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

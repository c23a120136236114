/*
 * An empty sealed Operations.Margin subclass; all of its members are inherited.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class Margin : Operations.Margin { }
}

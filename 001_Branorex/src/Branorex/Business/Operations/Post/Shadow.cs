/*
 * A sealed CSS.Shadow subclass with no members; all its behavior is inherited.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class Shadow : CSS.Shadow { }
}

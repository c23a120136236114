/*
 * A sealed Operations.Padding subclass with no members; all behavior is inherited.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class Padding : Operations.Padding { }
}

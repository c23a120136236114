/*
 * A sealed Operations.Padding subclass with no members of its own.
 */
namespace Branorex.Business.Operations.Post.Quote
{
    public sealed class Padding : Operations.Padding { }
}

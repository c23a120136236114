/*
 * An empty sealed Operations.Gradient subclass that adds nothing of its own.
 */
namespace Branorex.Business.Operations.Search
{
    public sealed class Gradient : Operations.Gradient { }
}

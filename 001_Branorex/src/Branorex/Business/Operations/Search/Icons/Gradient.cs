/*
 * A sealed Operations.Gradient subclass with no members, relying on its base.
 */
namespace Branorex.Business.Operations.Search.Icons
{
    public sealed class Gradient : Operations.Gradient { }
}

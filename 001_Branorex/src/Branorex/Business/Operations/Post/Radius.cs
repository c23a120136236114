/*
 * Inherits the single configurable integer radius, named Radius, which initialization sets to
 * zero.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class Radius : Operations.Radius { }
}

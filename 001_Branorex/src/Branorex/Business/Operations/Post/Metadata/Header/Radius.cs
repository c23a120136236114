/*
 * Holds only the inherited integer radius, configurable as Radius and starting at zero.
 */
namespace Branorex.Business.Operations.Post.Metadata.Header
{
    public sealed class Radius : Operations.Radius { }
}

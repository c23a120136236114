/*
 * An empty, unsealed Operation subtype, so other types may derive from it.
 */
namespace Branorex.Business.Operations.Navigation
{
    public class DistanceBase : Operation { }
}

/*
 * Declares a sealed Harmony operation with a Thumbnail-type dependency on Paints, with Reverce
 * set.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.Harmony
{
    [Dependency(typeof(Paints), DependencyType = DependencyType.Thumbnail, Reverce = true)]
    public sealed class BaseColor : Operation
    {
        public BaseColor()
        {
        }
    }
}

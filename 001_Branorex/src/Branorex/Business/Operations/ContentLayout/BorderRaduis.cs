/*
 * A sealed radius setting that inherits all of its members from Operations.Radius unchanged.
 */
namespace Branorex.Business.Operations.ContentLayout
{
    public sealed class BorderRaduis : Operations.Radius { }
}

/*
 * Sealed subclass of Operations.Radius that adds nothing. It is distinct from RadiusBase in this
 * namespace.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem
{
    public sealed class Radius : Operations.Radius { }
}

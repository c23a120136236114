/*
 * Empty subclass of Operations.Radius left unsealed, so other types may derive from it.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem
{
    public class RadiusBase : Operations.Radius { }
}

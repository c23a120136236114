/*
 * Unsealed Operations.Radius subclass with no members, open for derivation.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem
{
    public class RadiusBase : Operations.Radius { }
}

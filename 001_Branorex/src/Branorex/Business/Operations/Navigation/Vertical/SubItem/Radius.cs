/*
 * Empty sealed subclass of Operations.Radius. It does not derive from RadiusBase.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem
{
    public sealed class Radius : Operations.Radius { }
}

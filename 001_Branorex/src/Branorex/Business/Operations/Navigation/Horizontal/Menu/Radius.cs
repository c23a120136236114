/*
 * A sealed radius setting that inherits all of its members from Operations.Radius unchanged.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Menu
{
    public sealed class Radius : Operations.Radius { }
}

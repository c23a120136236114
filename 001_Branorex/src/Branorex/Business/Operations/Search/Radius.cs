/*
 * Sealed search Radius type that inherits everything from Controls.Radius, adding nothing.
 */
namespace Branorex.Business.Operations.Search
{
    public sealed class Radius : Operations.Controls.Radius { }
}

/*
 * Empty sealed Operation subclass. It inherits all of its behavior.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Menu
{
    public sealed class Builder : Operation { }
}

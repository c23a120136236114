/*
 * Empty sealed subclass of Operations.Margin. Its behavior is entirely inherited.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Menu
{
    public sealed class Margin : Operations.Margin { }
}

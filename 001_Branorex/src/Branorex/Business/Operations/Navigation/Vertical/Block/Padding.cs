/*
 * Inherits Padding's PaddingValue unchanged, including its reset to 0 after the base attribute
 * initialization; sealed.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block
{
    public sealed class Padding : Operations.Padding { }
}

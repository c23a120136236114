/*
 * A sealed border width setting that takes all of its behaviour from CSS.BorderWeight.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Menu
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

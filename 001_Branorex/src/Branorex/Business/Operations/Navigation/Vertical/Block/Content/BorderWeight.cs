/*
 * Empty sealed subclass of CSS.BorderWeight. Only its namespace sets it apart from the Block
 * version.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Content
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

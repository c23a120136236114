/*
 * Block border width, saved as class "Block.BorderWeight", with Weight reset to 0.
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

/*
 * Content border width, saved as "Block.Content.BorderWeight", with Weight reset to 0.
 */
namespace Branorex.Business.Operations.Block.Content
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

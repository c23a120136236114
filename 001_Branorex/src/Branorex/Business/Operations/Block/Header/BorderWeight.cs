/*
 * Header border width, saved as "Block.Header.BorderWeight", with Weight reset to 0.
 */
namespace Branorex.Business.Operations.Block.Header
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

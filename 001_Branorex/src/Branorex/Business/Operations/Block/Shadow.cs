/*
 * Block shadow, saved as "Block.Shadow"; Size 0 means no shadow until it is set higher.
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class Shadow : CSS.Shadow { }
}

/*
 * A sealed shadow setting that declares nothing beyond what CSS.Shadow provides.
 */
namespace Branorex.Business.Operations.Input
{
    public sealed class Shadow : CSS.Shadow { }
}

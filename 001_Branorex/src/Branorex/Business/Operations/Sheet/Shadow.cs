/*
 * An empty sealed CSS.Shadow subclass that adds nothing to its base class.
 */
namespace Branorex.Business.Operations.Sheet
{
    public sealed class Shadow : CSS.Shadow { }
}

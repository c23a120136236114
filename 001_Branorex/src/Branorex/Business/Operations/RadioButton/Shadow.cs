/*
 * An empty sealed CSS.Shadow subclass that adds nothing to its base.
 */
namespace Branorex.Business.Operations.RadioButton
{
    public sealed class Shadow : CSS.Shadow { }
}

/*
 * Button shadow, saved as "Button.Shadow"; Size 0 means no shadow until it is set higher.
 */
namespace Branorex.Business.Operations.Button
{
    public sealed class Shadow : CSS.Shadow { }
}

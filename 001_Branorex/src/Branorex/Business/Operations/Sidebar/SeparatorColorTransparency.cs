/*
 * An empty sealed ColorTransparency subclass; all of its state is inherited.
 */
namespace Branorex.Business.Operations.Sidebar
{
    public sealed class SeparatorColorTransparency : ColorTransparency { }
}

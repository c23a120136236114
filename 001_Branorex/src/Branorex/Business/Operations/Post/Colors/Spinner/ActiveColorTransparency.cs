/*
 * An empty sealed ColorTransparency subclass; every member it exposes comes from its base.
 */
namespace Branorex.Business.Operations.Post.Colors.Spinner
{
    public sealed class ActiveColorTransparency : ColorTransparency { }
}

/*
 * Sealed ColorTransparency subclass declaring nothing, so it behaves exactly like its base.
 */
namespace Branorex.Business.Operations.Post.Colors.Header
{
	public sealed class IconColorTransparency : ColorTransparency
	{
	}
}

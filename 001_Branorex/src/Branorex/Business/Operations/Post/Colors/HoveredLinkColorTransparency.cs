/*
 * Sealed ColorTransparency subclass with no members; behavior is inherited unchanged.
 */
namespace Branorex.Business.Operations.Post.Colors
{
	public sealed class HoveredLinkColorTransparency : ColorTransparency
	{
	}
}

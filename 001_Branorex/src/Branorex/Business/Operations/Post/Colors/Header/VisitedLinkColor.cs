/*
 * Sealed LinkColor subclass with no overrides, keeping LinkColor's luminance bounds as they are.
 */
namespace Branorex.Business.Operations.Post.Colors.Header
{
	public sealed class VisitedLinkColor : LinkColor
	{
	}
}

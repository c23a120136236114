/*
 * Sealed LinkColor subclass with no overrides, so all behavior is LinkColor's.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata.Header
{
	public sealed class HoveredLinkColor : LinkColor
	{
	}
}

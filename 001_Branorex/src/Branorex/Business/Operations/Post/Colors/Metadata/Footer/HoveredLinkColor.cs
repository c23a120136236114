/*
 * Sealed LinkColor subclass with no members, so LinkColor's behavior applies unchanged.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata.Footer
{
	public sealed class HoveredLinkColor : LinkColor
	{
	}
}

/*
 * Empty sealed ColorTransparency subclass; all behavior comes from its base.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata.Footer
{
	public sealed class HoveredLinkColorTransparency : ColorTransparency
	{
	}
}

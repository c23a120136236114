/*
 * Empty sealed ColorTransparency subclass; every member comes from its base unchanged.
 */
namespace Branorex.Business.Operations.Post.Colors.Header
{
	public sealed class HoveredLinkColorTransparency : ColorTransparency
	{
	}
}

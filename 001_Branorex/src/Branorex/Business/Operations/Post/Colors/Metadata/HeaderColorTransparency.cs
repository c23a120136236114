/*
 * Empty sealed ColorTransparency subclass; all behavior is the base's.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata
{
	public sealed class HeaderColorTransparency : ColorTransparency
	{
	}
}

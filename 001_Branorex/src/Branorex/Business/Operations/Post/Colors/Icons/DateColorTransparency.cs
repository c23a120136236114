/*
 * Empty sealed ColorTransparency subclass; no overrides, so the base decides everything.
 */
namespace Branorex.Business.Operations.Post.Colors.Icons
{
	public sealed class DateColorTransparency : ColorTransparency
	{
	}
}

/*
 * Empty sealed ColorTransparency subclass; everything it does comes from its base.
 */
namespace Branorex.Business.Operations.Post.Colors
{
	public sealed class Heading1ColorTransparency : ColorTransparency
	{
	}
}

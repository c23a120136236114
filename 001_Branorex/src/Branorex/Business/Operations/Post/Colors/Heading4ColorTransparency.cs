/*
 * Empty sealed ColorTransparency subclass; it inherits all members without change.
 */
namespace Branorex.Business.Operations.Post.Colors
{
	public sealed class Heading4ColorTransparency : ColorTransparency
	{
	}
}

/*
 * Sealed ColorTransparency subclass with no members; it inherits everything unchanged.
 */
namespace Branorex.Business.Operations.Post.Colors.Header
{
	public sealed class HoveredLinkColor : LinkColor
	{
	    protected override int MinTextLumValue
	    {
	        get { return 30; }
	    }

	    protected override int MaxTextLumValue
	    {
	        get { return 70; }
	    }
	}
}

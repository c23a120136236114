/*
 * Abstract TextColor subclass that fixes MinTextLumValue at 30 and MaxTextLumValue at 70; its
 * Dependency attributes name Shape and BackgroundColor with DependencyType.Thumbnail.
 */
using App.Delegates;

namespace Branorex.Business.Operations.Post.Colors.Metadata
{
	[Dependency(typeof (Shape), DependencyType = DependencyType.Thumbnail)]
	[Dependency(typeof (BackgroundColor), DependencyType = DependencyType.Thumbnail)]
	public abstract class LinkColorBase : TextColor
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

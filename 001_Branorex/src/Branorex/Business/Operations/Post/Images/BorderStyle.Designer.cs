using Branorex.Business.Operations.CSS;
using Branorex.Metadata;
using Branorex.Vector;
using Branorex.Business.Operations.Svg;
using App.Delegates;

namespace Branorex.Business.Operations.Post.Images
{
    [Dependency(typeof(BorderWeight), DependencyType = DependencyType.Validation | DependencyType.Thumbnail)]
    public sealed class BorderStyle : Branorex.Business.Operations.CSS.BorderStyle
    {
    }

    public sealed class BorderWeight : Branorex.Business.Operations.CSS.BorderWeight
    {
    }
}

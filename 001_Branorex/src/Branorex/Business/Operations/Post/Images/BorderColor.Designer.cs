using Branorex.Business.Operations.CSS;
using Branorex.Metadata;
using Branorex.Vector;
using Branorex.Business.Operations.Svg;

namespace Branorex.Business.Operations.Post.Images
{
    public sealed class BorderColor : Branorex.Business.Operations.CSS.BorderColor
    {
    }
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}

using Branorex.Metadata;
using Branorex;
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Post.Metadata.Footer
{
    public sealed class BorderColor : Branorex.Business.Operations.CSS.BorderColors
    { }
}

using Branorex.Business.Operations.CSS;
using Branorex.Metadata;

namespace Branorex.Business.Operations.Post.Metadata.Footer
{
    public sealed class BorderStyle : Branorex.Business.Operations.CSS.BorderStyles
    {
    }
}

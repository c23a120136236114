/*
 * A sealed ColorBase subclass adding nothing; its members all come from ColorBase.
 */
namespace Branorex.Business.Operations.Post.Metadata.Header
{
    public sealed class BorderColor : ColorBase { }
}

/*
 * An empty sealed IconBase subclass; its only value is the inherited icon name.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class PdfIcon : Operations.Post.Icons.IconBase { }
}

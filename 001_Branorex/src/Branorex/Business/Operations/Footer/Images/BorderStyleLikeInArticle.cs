/*
 * Reuses Post.Images.BorderStyleLikeInArticle unchanged; the qualified base name keeps it from
 * naming itself.
 */
namespace Branorex.Business.Operations.Footer.Images
{
    public sealed class BorderStyleLikeInArticle : Post.Images.BorderStyleLikeInArticle
    {
    }
}

/*
 * An empty Operation subclass left unsealed, so other classes may derive from it.
 */
namespace Branorex.Business.Operations.Post.Images
{
    public class BorderStyleLikeInArticle : Operation { }
}

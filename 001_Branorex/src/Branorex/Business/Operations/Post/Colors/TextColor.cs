/*
 * An empty ColorBase subclass left unsealed, so other classes may still derive from it.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public class TextColor : ColorBase { }
}

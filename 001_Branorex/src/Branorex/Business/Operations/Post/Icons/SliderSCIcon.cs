/*
 * Adds nothing to IconBase, so it exposes only the icon name, starting empty.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class SliderSCIcon : Operations.Post.Icons.IconBase { }
}

/*
 * A sealed, memberless subclass of FontBase; nothing is added or overridden here.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class ListHeading5Font : FontBase { }
}

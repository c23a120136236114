/*
 * A sealed subclass of FontBase declaring no members; everything comes from the base.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class ListHeading2Font : FontBase { }
}

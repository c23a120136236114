/*
 * A sealed FontBase subclass with no members of its own; behavior comes from FontBase.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class Heading2Font : FontBase { }
}

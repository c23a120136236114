/*
 * An empty sealed subclass of FontBase; every member it exposes is inherited.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class Heading4Font : FontBase { }
}

/*
 * A sealed subclass of FontBase declaring nothing, so it behaves like FontBase.
 */
namespace Branorex.Business.Operations.Post.Fonts.Sorter
{
    public sealed class TextFont : FontBase { }
}

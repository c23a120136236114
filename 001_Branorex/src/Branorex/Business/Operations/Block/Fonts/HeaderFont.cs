/*
 * Takes all behaviour from FontBase; saved under class name "Block.Fonts.HeaderFont".
 */
namespace Branorex.Business.Operations.Block.Fonts
{
    public sealed class HeaderFont : FontBase { }
}

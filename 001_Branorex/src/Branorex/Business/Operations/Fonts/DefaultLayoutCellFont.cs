/*
 * Inherits FontBase unchanged: family Arial, size 13 pixels and FontStyle.Regular by default.
 */
namespace Branorex.Business.Operations.Fonts
{
    public sealed class DefaultLayoutCellFont : FontBase { }
}

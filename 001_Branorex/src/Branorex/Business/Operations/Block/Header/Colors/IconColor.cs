/*
 * Takes all behaviour from ColorBase; saved as class "Block.Header.Colors.IconColor".
 */
namespace Branorex.Business.Operations.Block.Header.Colors
{
    public sealed class IconColor : ColorBase { }
}

/*
 * Takes all behaviour from ColorBase; saved as class "Block.Header.Colors.BorderColor".
 */
namespace Branorex.Business.Operations.Block.Header.Colors
{
    public sealed class BorderColor : ColorBase { }
}

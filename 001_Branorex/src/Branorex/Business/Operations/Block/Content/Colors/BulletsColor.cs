/*
 * Takes all behaviour from ColorBase; saved as class "Block.Content.Colors.BulletsColor".
 */
namespace Branorex.Business.Operations.Block.Content.Colors
{
    public sealed class BulletsColor : ColorBase { }
}

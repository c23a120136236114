/*
 * Takes all behaviour from ColorBase; saved under class name "Block.Colors.BackgroundColor".
 */
namespace Branorex.Business.Operations.Block.Colors
{
    public sealed class BackgroundColor : ColorBase { }
}

/*
 * Takes all behaviour from ColorBase; saved as class "Button.Colors.HoveredTextColor".
 */
namespace Branorex.Business.Operations.Button.Colors
{
    public sealed class HoveredTextColor : ColorBase { }
}

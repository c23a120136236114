/*
 * Takes all behaviour from ColorBase; saved as class "Button.Colors.ActiveTextColor".
 */
namespace Branorex.Business.Operations.Button.Colors
{
    public sealed class ActiveTextColor : ColorBase { }
}

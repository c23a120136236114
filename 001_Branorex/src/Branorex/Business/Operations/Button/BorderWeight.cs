/*
 * Button border width, saved as "Button.BorderWeight", with Weight reset to 0.
 */
namespace Branorex.Business.Operations.Button
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}

/*
 * Button border style, saved as class "Button.BorderStyle", with Style defaulting to Solid.
 */
namespace Branorex.Business.Operations.Button
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}

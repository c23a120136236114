/*
 * Content border style, saved as class "Block.Content.BorderStyle", with Style defaulting to
 * Solid.
 */
namespace Branorex.Business.Operations.Block.Content
{
    public class BorderStyle : CSS.BorderStyle { }
}

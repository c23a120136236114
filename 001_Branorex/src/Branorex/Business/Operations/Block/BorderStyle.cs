/*
 * Block border style, saved as class "Block.BorderStyle", with Style defaulting to Solid.
 */
namespace Branorex.Business.Operations.Block
{
    public class BorderStyle : CSS.BorderStyle { }
}

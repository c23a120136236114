/*
 * Text alignment choices whose order and values match Graph.TextAlignment. Default is 0.
 */
namespace Branorex.Business.Operations
{
    public enum TextAlignmentCopy
    {
        Default,
        Left,
        Right,
        Center, 
        Justify, 
        None
    }
}

/*
 * Lists the two box-sizing modes: ContentBox and MarginBox.
 */
namespace Branorex.Business.Document.Style
{
    public enum BoxSizingType
    {
        ContentBox, MarginBox
    }
}

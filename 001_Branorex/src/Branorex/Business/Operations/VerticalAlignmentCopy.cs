/*
 * Same members and values as VerticalAlignment, None through Bottom as 0 to 3.
 */
namespace Branorex.Business.Operations
{
    public enum VerticalAlignmentCopy
    {
        None,
        Top,
        Center,
        Bottom
    }
}

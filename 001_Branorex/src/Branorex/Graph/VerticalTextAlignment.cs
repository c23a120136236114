/*
 * Vertical text alignment. Default is 0, and Middle comes before Top and Bottom.
 */
namespace Branorex.Graph
{
    public enum VerticalTextAlignment
    {
        Default, Middle, Top, Bottom
    }
}

/*
 * Image repeat modes: none, horizontal, vertical or fill. NoRepeat is 0.
 */
using System.Drawing.Imaging;

namespace Branorex.Graph
{
    public enum RepeatType
    {
        NoRepeat, Horizontally, Vertically, Fill
    }
}

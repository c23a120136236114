/*
 * Names a coloring parameter: Factor (0) or Offset (1).
 */
using System.Drawing.Imaging;

namespace Branorex.Graph.ImageManipulation
{
    public enum AbstractColoringParameter
    {
        Factor,
        Offset
    }
}

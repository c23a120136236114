/*
 * Layer stacking order: Direct (0 and the default) or Invert.
 */
using System.Drawing.Imaging;
using Branorex.Graph.ImageManipulation;

namespace Branorex.Graph.ImageManipulation
{
    public enum LayerOrder
    {
        Direct,
        Invert
    }
}

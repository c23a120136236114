using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Branorex.Graph
{
    public static class GraphicsExtensions
    {
        /// <summary>
        /// Turns anti-aliased, high-quality drawing on or back to the defaults.
        /// </summary>
        public static void EnableHighQualityOptions(this Graphics graphics, bool enable)
        {
            graphics.SmoothingMode = enable ? SmoothingMode.AntiAlias : SmoothingMode.Default;
            graphics.InterpolationMode = enable ? InterpolationMode.HighQualityBicubic : InterpolationMode.Default;
            graphics.PixelOffsetMode = enable ? PixelOffsetMode.HighQuality : PixelOffsetMode.Default;
            graphics.CompositingQuality = enable ? CompositingQuality.HighQuality : CompositingQuality.Default;
            graphics.TextRenderingHint = enable ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
        }
    }
}

using System.Drawing;

namespace Branorex.Graph.BitmapManipulation
{
    /// <summary>
    /// Effects applied to a bitmap in place.
    /// </summary>
    public static class BitmapEffects
    {
        /// <summary>
        /// Scales the alpha of every pixel by opacity / 255, so 255 leaves the bitmap as it is and
        /// 0 makes it fully transparent.
        /// </summary>
        public static void ApplyTransparency(Bitmap bitmap, int opacity)
        {
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    Color color = bitmap.GetPixel(x, y);
                    bitmap.SetPixel(x, y, Color.FromArgb(color.A * opacity / 255, color));
                }
            }
        }
    }
}

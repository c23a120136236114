using System.Drawing;

namespace Branorex.Presentation.Dialogs.SlideBg
{
    /// <summary>
    /// Rules on the pictures a user loads.
    /// </summary>
    public static class BitmapValidator
    {
        /// <summary>
        /// A picture with fixed proportions is a vector picture (a metafile or an icon): its size
        /// is a drawing size, not one of pixels to place and crop.
        /// </summary>
        public static bool IsImageFixedProportions(Bitmap bitmap)
        {
            return bitmap.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Wmf)
                || bitmap.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Emf)
                || bitmap.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Icon);
        }
    }
}

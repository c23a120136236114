using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Branorex.Graph.ImageManipulation
{
    /// <summary>
    /// The two passes of <see cref="Quantize"/> over the locked 32bpp source: the first shows every
    /// pixel to <see cref="PrepareColors"/> so the palette can be built; the second writes each pixel's
    /// palette index into the 8bpp result.
    /// </summary>
    public unsafe abstract partial class Quantizer
    {
        protected virtual void FirstPass(BitmapData sourceData, int width, int height)
        {
            byte* row = (byte*)sourceData.Scan0.ToPointer();
            for (int y = 0; y < height; y++)
            {
                Color32* pixel = (Color32*)row;
                for (int x = 0; x < width; x++, pixel++)
                {
                    this.PrepareColors(pixel);
                }
                row += sourceData.Stride;
            }
        }

        protected virtual void SecondPass(BitmapData sourceData, Bitmap output, int width, int height, Rectangle bounds)
        {
            BitmapData outputData = null;
            try
            {
                outputData = output.LockBits(bounds, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
                byte* sourceRow = (byte*)sourceData.Scan0.ToPointer();
                byte* destinationRow = (byte*)outputData.Scan0.ToPointer();
                for (int y = 0; y < height; y++)
                {
                    Color32* pixel = (Color32*)sourceRow;
                    byte* destination = destinationRow;
                    for (int x = 0; x < width; x++, pixel++, destination++)
                    {
                        *destination = this.GetPaletteIndex(pixel);
                    }
                    sourceRow += sourceData.Stride;
                    destinationRow += outputData.Stride;
                }
            }
            finally
            {
                if (outputData != null)
                {
                    output.UnlockBits(outputData);
                }
            }
        }
    }
}

/*
 * Reduces an image to an 8-bit indexed bitmap through an abstract base whose subclasses supply the
 * palette and the per-pixel index. Quantize first redraws the source into a 32bpp ARGB copy, so
 * every later step reads one pixel layout. It then locks that copy read-only, runs FirstPass
 * unless the quantizer was built single-pass, installs the palette from ApplyPalette, and runs
 * SecondPass to fill the indexed output. Color32 overlays that pixel layout so a pixel can be read
 * as separate channels or as one int.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Branorex.Graph.ImageManipulation
{
    [Serializable]
    public sealed class MiscException : BranorexGraphException
    {
        // Methods
        public MiscException()
        {
        }
        public MiscException(string message)
            : base(message)
        {
        }
        public MiscException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>
        /// Lets runtime serialization rebuild this Serializable exception.
        /// </summary>
        protected MiscException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    public unsafe abstract partial class Quantizer
    {
        // Fields
        private bool singlePass;

        // Methods
        protected Quantizer(bool singlePass)
        {
            // Fixed at construction; when true, Quantize skips FirstPass and goes straight to the
            // palette and SecondPass.
            this.singlePass = singlePass;
        }

        public Bitmap Quantize(Image source)
        {
            int height = source.Height;
            int width = source.Width;
            Rectangle lockBitsRectangle = new Rectangle(0, 0, width, height);
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            using (Bitmap image = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.PageUnit = GraphicsUnit.Pixel;
                    // Drawing unscaled at the origin converts any source pixel format into the
                    // 32bpp ARGB layout that Color32 expects.
                    graphics.DrawImageUnscaled(source, lockBitsRectangle);
                }
                BitmapData data = null;
                try
                {
                    data = image.LockBits(lockBitsRectangle, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    if (!this.singlePass)
                    {
                        this.FirstPass(data, width, height);
                    }
                    // The Palette getter hands back a copy, so an edited palette only takes effect
                    // once it is assigned back, and this must happen before SecondPass writes
                    // indices into the bitmap.
                    bitmap.Palette = this.ApplyPalette(bitmap.Palette);
                    this.SecondPass(data, bitmap, width, height, lockBitsRectangle);
                }
                finally
                {
                    image.UnlockBits(data);
                }
                // The 32bpp working copy is disposed when the using block ends; the caller owns
                // the indexed bitmap that is returned.
                return bitmap;
            }
        }

        /// <summary>
        /// Hook with an empty default body; subclasses may override it to act on a single pixel
        /// pointer.
        /// </summary>
        protected virtual void PrepareColors(Color32* pixel)
        {
        }

        protected abstract byte GetPaletteIndex(Color32* pixel);
        protected abstract ColorPalette ApplyPalette(ColorPalette palette);

        // Nested Types
        [StructLayout(LayoutKind.Explicit)]
        public struct Color32
        {
            /// <summary>
            /// The offsets follow the Format32bppArgb memory order of blue, green, red, then alpha,
            /// so on a little-endian machine ARGB reads as 0xAARRGGBB over the same four bytes.
            /// </summary>
            [FieldOffset(3)]
            public byte Alpha;
            [FieldOffset(0)]
            public int ARGB;
            [FieldOffset(0)]
            public byte Blue;
            [FieldOffset(1)]
            public byte Green;
            [FieldOffset(2)]
            public byte Red;
            public Color Color
            {
                get { return Color.FromArgb(this.Alpha, this.Red, this.Green, this.Blue); }
            }
            public override bool Equals(object obj)
            {
                return (obj != null) && (obj.GetType() == typeof(Color32)) && this.Equals((Color32)obj);
            }

            public bool Equals(Color32 obj)
            {
                return (((obj.Alpha.Equals(this.Alpha) && obj.ARGB.Equals(this.ARGB)) && obj.Blue.Equals(this.Blue)) && obj.Green.Equals(this.Green)) && obj.Red.Equals(this.Red);
            }
            public override int GetHashCode()
            {
                int num = this.Alpha.GetHashCode();
                num = (num * 0x18d) ^ this.ARGB;
                num = (num * 0x18d) ^ this.Blue.GetHashCode();
                num = (num * 0x18d) ^ this.Green.GetHashCode();
                return ((num * 0x18d) ^ this.Red.GetHashCode());
            }

            public static bool operator ==(Color32 left, Color32 right)
            {
                return left.Equals(right);
            }

            public static bool operator !=(Color32 left, Color32 right)
            {
                return !left.Equals(right);
            }
        }
    }
}

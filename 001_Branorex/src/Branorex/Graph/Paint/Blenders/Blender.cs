using System;
using System.Drawing;
using Branorex.Graph.ImageManipulation;

namespace Branorex.Graph.Paint.Blenders
{
    /// <summary>
    /// Per-pixel compositing of a layer picture over a destination picture in one of the
    /// <see cref="BlendMode"/> modes, with an opacity (0-1).
    /// </summary>
    public static class Blender
    {
        /// <summary>
        /// Blends <paramref name="source"/> onto <paramref name="destination"/>, its top-left corner at
        /// <paramref name="offset"/> in the destination.
        /// </summary>
        public static void Blend(Bitmap destination, Bitmap source, Point offset, BlendMode mode, float opacity)
        {
            if (opacity <= 0f)
            {
                return;
            }
            var dst = new PixelBuffer(destination);
            var src = new PixelBuffer(source);
            for (int y = 0; y < src.Height; y++)
            {
                int dy = y + offset.Y;
                if (dy < 0 || dy >= dst.Height)
                {
                    continue;
                }
                for (int x = 0; x < src.Width; x++)
                {
                    int dx = x + offset.X;
                    if (dx < 0 || dx >= dst.Width)
                    {
                        continue;
                    }
                    int i = dy * dst.Width + dx;
                    dst.Pixels[i] = BlendPixel(dst.Pixels[i], src.Pixels[y * src.Width + x], mode, opacity);
                }
            }
            dst.Save();
        }

        /// <summary>
        /// One ARGB pixel of the layer over one of the backdrop: the mode mixes the colours where the
        /// backdrop is opaque (W3C compositing), then the result is laid over with source-over.
        /// </summary>
        public static int BlendPixel(int backdrop, int source, BlendMode mode, float opacity)
        {
            float sa = ((source >> 24) & 255) / 255f * Math.Min(1f, opacity);
            if (sa <= 0f)
            {
                return backdrop;
            }
            float ba = ((backdrop >> 24) & 255) / 255f;
            float sr = ((source >> 16) & 255) / 255f, sg = ((source >> 8) & 255) / 255f, sb = (source & 255) / 255f;
            float br = ((backdrop >> 16) & 255) / 255f, bg = ((backdrop >> 8) & 255) / 255f, bb = (backdrop & 255) / 255f;

            float mr = sr, mg = sg, mb = sb;
            switch (mode)
            {
                case BlendMode.Multiply:
                    mr = br * sr; mg = bg * sg; mb = bb * sb;
                    break;
                case BlendMode.Overlay:
                    mr = Overlay(br, sr); mg = Overlay(bg, sg); mb = Overlay(bb, sb);
                    break;
                case BlendMode.Softlight:
                    mr = SoftLight(br, sr); mg = SoftLight(bg, sg); mb = SoftLight(bb, sb);
                    break;
                case BlendMode.Color:
                    SetLuminosity(ref mr, ref mg, ref mb, Luminosity(br, bg, bb));
                    break;
            }

            // Where the backdrop is transparent the source colour shows unmixed.
            mr = (1f - ba) * sr + ba * mr;
            mg = (1f - ba) * sg + ba * mg;
            mb = (1f - ba) * sb + ba * mb;

            float oa = sa + ba * (1f - sa);
            float or = (mr * sa + br * ba * (1f - sa)) / oa;
            float og = (mg * sa + bg * ba * (1f - sa)) / oa;
            float ob = (mb * sa + bb * ba * (1f - sa)) / oa;
            return PixelBuffer.ToArgb(Round(oa), Round(or), Round(og), Round(ob));
        }

        /// <summary>Multiplies dark backdrop tones and screens light ones.</summary>
        private static float Overlay(float backdrop, float source)
        {
            return backdrop <= 0.5f ? 2f * source * backdrop : 1f - 2f * (1f - source) * (1f - backdrop);
        }

        private static float SoftLight(float backdrop, float source)
        {
            if (source <= 0.5f)
            {
                return backdrop - (1f - 2f * source) * backdrop * (1f - backdrop);
            }
            float d = backdrop <= 0.25f ? ((16f * backdrop - 12f) * backdrop + 4f) * backdrop : (float)Math.Sqrt(backdrop);
            return backdrop + (2f * source - 1f) * (d - backdrop);
        }

        /// <summary>The luminosity of a colour, in the unit of its channels (0-1 or 0-255).</summary>
        internal static float Luminosity(float r, float g, float b)
        {
            return 0.3f * r + 0.59f * g + 0.11f * b;
        }

        /// <summary>Keeps the hue and saturation of (r, g, b) and gives it luminosity <paramref name="l"/>.</summary>
        private static void SetLuminosity(ref float r, ref float g, ref float b, float l)
        {
            float d = l - Luminosity(r, g, b);
            r += d; g += d; b += d;
            float lum = Luminosity(r, g, b);
            float n = Math.Min(r, Math.Min(g, b)), x = Math.Max(r, Math.Max(g, b));
            if (n < 0f)
            {
                r = lum + (r - lum) * lum / (lum - n);
                g = lum + (g - lum) * lum / (lum - n);
                b = lum + (b - lum) * lum / (lum - n);
            }
            if (x > 1f)
            {
                r = lum + (r - lum) * (1f - lum) / (x - lum);
                g = lum + (g - lum) * (1f - lum) / (x - lum);
                b = lum + (b - lum) * (1f - lum) / (x - lum);
            }
        }

        private static int Round(float unit)
        {
            return (int)(unit * 255f + 0.5f);
        }
    }
}

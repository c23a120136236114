/*
 * Blurs a bitmap in place with a box blur. Each pixel is split into four float channels, with the
 * colour multiplied by alpha. Every channel is averaged along rows and then along columns. The
 * colour is then divided by the blurred alpha again, and the pixels are packed back and saved.
 * Beyond the picture's border, the edge value is repeated. A disabled effect or a radius of zero
 * or less leaves the bitmap untouched.
 */
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Blenders;

namespace Branorex.Graph.Paint.ImageEffects
{
    /// <summary>
    /// A box blur of the given radius, run horizontally and then vertically, on premultiplied
    /// colours so transparent pixels do not darken the edges.
    /// </summary>
    [XmlRoot("blur")]
    public sealed class Blur : AbstractEffect
    {
        private int _radius;

        public Blur()
        {
        }

        [XmlElement("Radius")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                // Only an unchanged value skips the change event. There is no range check, so a
                // negative radius is stored, and Apply treats it as no blur.
                if (_radius == value)
                {
                    return;
                }
                var oldValue = _radius;
                _radius = value;
                OnPropertyChanged("Radius", oldValue, _radius);
            }
        }

        public override void Apply(Bitmap origin)
        {
            // Returns before the pixel buffer is created, so a disabled or zero-radius blur does
            // no work.
            if (!Enabled || Radius <= 0)
            {
                return;
            }
            var buffer = new PixelBuffer(origin);
            var pixels = buffer.Pixels;
            int w = buffer.Width, h = buffer.Height;
            var a = new float[pixels.Length];
            var r = new float[pixels.Length];
            var g = new float[pixels.Length];
            var b = new float[pixels.Length];
            // Premultiplies the colour by alpha. For example, red 255 at alpha 128 becomes r = 255
            // * 128 / 255 = 128, so faint pixels add little colour to their neighbours.
            for (int i = 0; i < pixels.Length; i++)
            {
                float alpha = (pixels[i] >> 24) & 255;
                a[i] = alpha;
                r[i] = ((pixels[i] >> 16) & 255) * alpha / 255f;
                g[i] = ((pixels[i] >> 8) & 255) * alpha / 255f;
                b[i] = (pixels[i] & 255) * alpha / 255f;
            }
            // The first pass runs along rows (length w, step 1, one row every w values). The
            // second runs down columns (length h, step w, one column per value).
            foreach (var channel in new[] { a, r, g, b })
            {
                BoxPass(channel, w, h, 1, w, Radius);
                BoxPass(channel, h, w, w, 1, Radius);
            }
            // A blurred alpha under 0.5 rounds to fully transparent, so it is written as 0 instead
            // of dividing by a near-zero alpha. Otherwise alpha 64 with r 32 gives red 32 * 255 /
            // 64 = 127.5, which rounds to 128.
            for (int i = 0; i < pixels.Length; i++)
            {
                float alpha = a[i];
                pixels[i] = alpha < 0.5f
                                ? 0
                                : PixelBuffer.ToArgb((int)(alpha + 0.5f), (int)(r[i] * 255f / alpha + 0.5f),
                                                     (int)(g[i] * 255f / alpha + 0.5f), (int)(b[i] * 255f / alpha + 0.5f));
            }
            buffer.Save();
        }

        /// <summary>
        /// Radius is copied after CopyTo has filled the new instance.
        /// </summary>
        public override object Clone()
        {
            var blur = (Blur)CopyTo(new Blur());
            blur.Radius = Radius;
            return blur;
        }

        /// <summary>
        /// Averages each run of <paramref name="length"/> values (step <paramref name="step"/>) over a
        /// window of 2*radius+1, for <paramref name="count"/> runs <paramref name="stride"/> apart.
        /// </summary>
        private static void BoxPass(float[] values, int length, int count, int step, int stride, int radius)
        {
            // Each run is copied out first because the pass overwrites values in place, while the
            // sliding window must still read the unblurred neighbours.
            var line = new float[length];
            for (int n = 0; n < count; n++)
            {
                int origin = n * stride;
                for (int i = 0; i < length; i++)
                {
                    line[i] = values[origin + i * step];
                }
                float sum = 0f;
                int window = 2 * radius + 1;
                // The starting window for index 0 reaches radius places before the run. Those
                // places clamp to index 0. With radius 2 and a run 10, 20, 30, the sum is 10 + 10
                // + 10 + 20 + 30 = 80, giving an average of 16.
                for (int i = -radius; i <= radius; i++)
                {
                    sum += line[Clamp(i, length)];
                }
                for (int i = 0; i < length; i++)
                {
                    values[origin + i * step] = sum / window;
                    // Slides the window one step. The value entering on the right is added and the
                    // one leaving on the left is removed, so the sum always covers 2 * radius + 1
                    // values.
                    sum += line[Clamp(i + radius + 1, length)] - line[Clamp(i - radius, length)];
                }
            }
        }

        /// <summary>
        /// Indices past either end map to the nearest end, which repeats the edge value.
        /// </summary>
        private static int Clamp(int index, int length)
        {
            return index < 0 ? 0 : (index >= length ? length - 1 : index);
        }
    }
}

/*
 * Recolours a bitmap in place, one pixel at a time. First it changes saturation by scaling each
 * channel's distance from the pixel's luminosity. Then it mixes in the tint colour, scaled by the
 * ratio of the pixel's luminosity to the tint's, with a weight taken from ColorWeight and clamped
 * to 0-1. Alpha is kept as it was. When the effect is disabled, the bitmap is left untouched.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Blenders;

namespace Branorex.Graph.Paint.ImageEffects
{
    /// <summary>
    /// Recolours a picture: <see cref="Saturation"/> (percent, -100 = grey, 0 = unchanged, 100 = twice as
    /// saturated), then a tint towards <see cref="Color"/> by <see cref="ColorWeight"/> (percent), which
    /// keeps each pixel's lightness.
    /// </summary>
    [XmlRoot("colorEffect")]
    public sealed class ColorEffect : AbstractEffect
    {
        private ArtColor _color;
        private float _colorWeight;
        private float _saturation;

        /// <summary>
        /// The tint starts as black.
        /// </summary>
        public ColorEffect()
        {
            _color = new ArtColor(System.Drawing.Color.Black);
        }

        [XmlElement("Color")]
        public ArtColor Color
        {
            get { return _color; }
            // None of these setters compare values, so every assignment raises the change event,
            // even an equal one.
            set
            {
                var oldValue = _color;
                _color = value;
                OnPropertyChanged("Color", oldValue, _color);
            }
        }

        [XmlElement("ColorWeight")]
        public float ColorWeight
        {
            get { return _colorWeight; }
            set
            {
                var oldValue = _colorWeight;
                _colorWeight = value;
                OnPropertyChanged("ColorWeight", oldValue, _colorWeight);
            }
        }

        [XmlElement("Saturation")]
        public float Saturation
        {
            get { return _saturation; }
            set
            {
                var oldValue = _saturation;
                _saturation = value;
                OnPropertyChanged("Saturation", oldValue, _saturation);
            }
        }

        public override void Apply(Bitmap origin)
        {
            if (!Enabled)
            {
                return;
            }
            var buffer = new PixelBuffer(origin);
            // Saturation -100 gives factor 0, so every channel becomes the luminosity (grey).
            // Saturation 100 gives factor 2. Saturation is not clamped, so values below -100 turn
            // the factor negative.
            float factor = 1f + Saturation / 100f;
            float weight = Math.Max(0f, Math.Min(1f, ColorWeight / 100f));
            // A null Color falls back to a newly constructed ArtColor.
            var tint = Color ?? new ArtColor();
            // Kept at least 1 so that a black tint does not divide by zero.
            float tintLum = Math.Max(1f, Blender.Luminosity(tint.R, tint.G, tint.B));
            for (int i = 0; i < buffer.Pixels.Length; i++)
            {
                int p = buffer.Pixels[i];
                float r = (p >> 16) & 255, g = (p >> 8) & 255, b = p & 255;
                float lum = Blender.Luminosity(r, g, b);
                r = lum + (r - lum) * factor;
                g = lum + (g - lum) * factor;
                b = lum + (b - lum) * factor;
                // For example, a pixel luminosity of 100 and a tint luminosity of 200 give scale
                // 0.5, so the tint's channels are halved before they are mixed in.
                float scale = lum / tintLum;
                r = r * (1f - weight) + tint.R * scale * weight;
                g = g * (1f - weight) + tint.G * scale * weight;
                b = b * (1f - weight) + tint.B * scale * weight;
                // Alpha is taken from the original pixel. The colour channels are rounded to the
                // nearest whole number.
                buffer.Pixels[i] = PixelBuffer.ToArgb((p >> 24) & 255, (int)(r + 0.5f), (int)(g + 0.5f), (int)(b + 0.5f));
            }
            buffer.Save();
        }

        public override object Clone()
        {
            var effect = (ColorEffect)CopyTo(new ColorEffect());
            // Color is cloned so the copy can be changed without touching the original's colour
            // object.
            effect.Color = Color != null ? (ArtColor)Color.Clone() : null;
            effect.ColorWeight = ColorWeight;
            effect.Saturation = Saturation;
            return effect;
        }
    }
}

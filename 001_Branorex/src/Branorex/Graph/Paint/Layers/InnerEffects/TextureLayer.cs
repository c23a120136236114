/*
 * Recolours a tiled texture after it is painted and reports what kind of texture it is. AfterPaint
 * runs Recolor only when contrast, smart invert or two-colour colourizing is on, and runs the
 * colour effect afterwards only when two-colour mode is off. Recolor applies its steps to each
 * pixel in a fixed order: contrast, then invert, then colourize, so each step sees the result of
 * the one before. Analyze scans the source once and caches the monochrome and duotone flags.
 * OnSourceChanged clears that cache, and IsInvertable is read from the monochrome flag.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Blenders;
using Branorex.Graph.Paint.ImageEffects;

namespace Branorex.Graph.Paint.Layers.InnerEffects
{
    /// <summary>
    /// Tiles a texture over the shape (rotated, flipped, repeated, scaled and placed), then recolours it:
    /// contrast, smart invert (lightness turned over), two-colour colourizing (dark pixels take the
    /// colour effect's colour, light ones <see cref="SecondColor"/>) or the colour effect.
    /// </summary>
    [XmlRoot("TextureLayer")]
    public sealed class TextureLayer : AbstractTextureLayer
    {
        /// <summary>
        /// Besides being applied as an effect, its Color is the dark end of two-colour colourizing.
        /// </summary>
        private ColorEffect _colorEffect;
        private bool _colorizeInTwoColors;
        private int _contrast;
        /// <summary>
        /// The two nullable flags are a cache: null means the source has not been scanned yet, and
        /// Analyze sets both together.
        /// </summary>
        private bool? _isDuotone;
        private bool? _isMonochrome;
        /// <summary>
        /// White is also Recolor's fallback when SecondColor is null.
        /// </summary>
        private ArtColor _secondColor = new ArtColor(System.Drawing.Color.White);
        private bool _smartInvert;

        public TextureLayer()
        {
            _colorEffect = new ColorEffect();
            SubscribeSubobject(_colorEffect, "ColorEffect");
        }

        [XmlElement("ColorEffect")]
        public ColorEffect ColorEffect
        {
            get { return _colorEffect; }
            set
            {
                var oldValue = _colorEffect;
                UnsubscribeSubobject(_colorEffect);
                _colorEffect = value;
                SubscribeSubobject(_colorEffect, "ColorEffect");
                OnPropertyChanged("ColorEffect", oldValue, _colorEffect);
            }
        }

        [XmlElement("SecondColor")]
        public ArtColor SecondColor
        {
            get { return _secondColor; }
            set
            {
                var oldValue = _secondColor;
                _secondColor = value;
                OnPropertyChanged("SecondColor", oldValue, _secondColor);
            }
        }

        [XmlElement("ColorizeInTwoColors")]
        public bool ColorizeInTwoColors
        {
            get { return _colorizeInTwoColors; }
            set
            {
                if (_colorizeInTwoColors == value)
                {
                    return;
                }
                _colorizeInTwoColors = value;
                // The old value must be !value, because an equal value returned early.
                OnPropertyChanged("ColorizeInTwoColors", !value, value);
            }
        }

        [XmlElement("SmartInvert")]
        public bool SmartInvert
        {
            get { return _smartInvert; }
            set
            {
                if (_smartInvert == value)
                {
                    return;
                }
                _smartInvert = value;
                OnPropertyChanged("SmartInvert", !value, value);
            }
        }

        /// <summary>
        /// Contrast change in percent (-100 flat grey, 0 unchanged, 100 twice the contrast).
        /// </summary>
        [XmlElement("Contrast")]
        public int Contrast
        {
            get { return _contrast; }
            set
            {
                if (_contrast == value)
                {
                    return;
                }
                var oldValue = _contrast;
                _contrast = value;
                OnPropertyChanged("Contrast", oldValue, value);
            }
        }

        /// <summary>
        /// The texture is all one colour (only its transparency varies).
        /// </summary>
        [XmlIgnore]
        public bool IsMonochrome
        {
            get
            {
                Analyze();
                // Analyze always leaves both cache fields set, so .Value has a value here.
                return _isMonochrome.Value;
            }
        }

        /// <summary>
        /// The texture is grey with more than one tone, so it can be coloured in two colours.
        /// </summary>
        [XmlIgnore]
        public bool IsDuotone
        {
            get
            {
                Analyze();
                return _isDuotone.Value;
            }
        }

        /// <summary>
        /// The texture has more than one tone, so turning its lightness over changes it.
        /// </summary>
        [XmlIgnore]
        public bool IsInvertable
        {
            get { return !IsMonochrome; }
        }

        public override object Clone()
        {
            var layer = new TextureLayer();
            CopyTo(layer);
            layer.ColorEffect = (ColorEffect)ColorEffect.Clone();
            // A null SecondColor is copied as null instead of being cloned.
            layer.SecondColor = SecondColor != null ? (ArtColor)SecondColor.Clone() : null;
            layer.ColorizeInTwoColors = ColorizeInTwoColors;
            layer.SmartInvert = SmartInvert;
            layer.Contrast = Contrast;
            return layer;
        }

        protected override void OnSourceChanged()
        {
            // A new source makes the cached analysis stale; clearing it makes the next
            // IsMonochrome or IsDuotone read rescan.
            _isMonochrome = null;
            _isDuotone = null;
        }

        protected override void AfterPaint(Bitmap image)
        {
            if (Contrast != 0 || SmartInvert || ColorizeInTwoColors)
            {
                Recolor(image);
            }
            // In two-colour mode the colour effect's colour has already been used as the dark end,
            // so the effect is not applied on top.
            if (!ColorizeInTwoColors && ColorEffect != null)
            {
                ColorEffect.Apply(image);
            }
        }

        private void Recolor(Bitmap image)
        {
            var buffer = new PixelBuffer(image);
            // Turns percent into a factor: Contrast 50 gives 1.5, while -100 gives 0 and flattens
            // every channel to 128.
            float contrast = 1f + Contrast / 100f;
            // If there is no colour effect or it has no colour, a default ArtColor is used as the
            // dark end.
            var first = ColorEffect != null && ColorEffect.Color != null ? ColorEffect.Color : new ArtColor();
            var second = SecondColor ?? new ArtColor(System.Drawing.Color.White);
            for (int i = 0; i < buffer.Pixels.Length; i++)
            {
                int p = buffer.Pixels[i];
                int a = (p >> 24) & 255;
                float r = (p >> 16) & 255, g = (p >> 8) & 255, b = p & 255;
                if (Contrast != 0)
                {
                    // Stretches each channel away from mid-grey 128: with factor 1.5, a channel of
                    // 200 becomes 128 + 72 * 1.5 = 236.
                    r = 128f + (r - 128f) * contrast;
                    g = 128f + (g - 128f) * contrast;
                    b = 128f + (b - 128f) * contrast;
                }
                if (SmartInvert)
                {
                    // Lightness turned over, hue kept: a pixel moves by (255 - 2 * its lightness).
                    float shift = 255f - 2f * Blender.Luminosity(r, g, b);
                    // A pixel with luminosity 60 gets 255 - 120 = 135 added to each channel, so
                    // every channel moves by the same amount.
                    r += shift;
                    g += shift;
                    b += shift;
                }
                if (ColorizeInTwoColors)
                {
                    // Contrast and invert can push luminosity outside 0..255, so t is clamped.
                    // Luminosity 0 gives the first colour and 255 gives the second; with t = 0.25
                    // between red channels 0 and 255 the result is 63.75.
                    float t = Math.Max(0f, Math.Min(1f, Blender.Luminosity(r, g, b) / 255f));
                    r = first.R + (second.R - first.R) * t;
                    g = first.G + (second.G - first.G) * t;
                    b = first.B + (second.B - first.B) * t;
                }
                // Adding 0.5 rounds to nearest before truncation, so 63.75 becomes 64; the pixel's
                // alpha is written back unchanged.
                buffer.Pixels[i] = PixelBuffer.ToArgb(a, (int)(r + 0.5f), (int)(g + 0.5f), (int)(b + 0.5f));
            }
            buffer.Save();
        }

        private void Analyze()
        {
            // Only the monochrome flag is checked, which is enough because both flags are always
            // set together.
            if (_isMonochrome.HasValue)
            {
                return;
            }
            bool grey = true, oneColor = true;
            int firstColor = -1;
            if (Source != null)
            {
                var buffer = new PixelBuffer(Source);
                foreach (var p in buffer.Pixels)
                {
                    // Fully transparent pixels are skipped, so they affect neither flag.
                    if (((p >> 24) & 255) == 0)
                    {
                        continue;
                    }
                    int rgb = p & 0xFFFFFF;
                    // -1 marks that no visible pixel has been seen yet; a colour masked to 24 bits
                    // is never negative.
                    if (firstColor < 0)
                    {
                        firstColor = rgb;
                    }
                    oneColor &= rgb == firstColor;
                    // A pixel counts as grey only when its red, green and blue are equal.
                    grey &= ((rgb >> 16) & 255) == ((rgb >> 8) & 255) && ((rgb >> 8) & 255) == (rgb & 255);
                }
            }
            // With no source or no visible pixel both flags stay true, so the texture counts as
            // monochrome and not duotone.
            _isMonochrome = oneColor;
            _isDuotone = grey && !oneColor;
        }
    }
}

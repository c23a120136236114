/*
 * Holds a colour as four bytes that XmlSerializer writes as the attributes a, r, g and b, and
 * converts it to and from HSL and web strings. Hsl is computed from the RGB bytes on each read,
 * and FromHsl is its inverse through HueToRgb, so a colour can be read in HSL, changed and
 * rebuilt. FromString chooses hex, functional or named parsing by the shape of the text. Equality,
 * hashing and the comparison with Color all go through the ARGB integer, so alpha counts even
 * though ToWeb leaves it out.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Xml.Serialization;

namespace Branorex.Graph
{
    /// <summary>
    /// Hue (degrees, 0-360), saturation and lightness (0-1) of a colour.
    /// </summary>
    public struct Hsl
    {
        public Hsl(float h, float s, float l)
            : this()
        {
            H = h;
            S = s;
            L = l;
        }

        public float H { get; private set; }

        public float S { get; private set; }

        public float L { get; private set; }
    }

    /// <summary>
    /// A mutable ARGB colour with HSL access and the web string forms (#rgb, #rrggbb, rgb(), rgba(),
    /// hsl(), colour names).
    /// </summary>
    [XmlRoot("ArtColor")]
    public sealed class ArtColor : ICloneable
    {
        public ArtColor()
        {
            // Opaque by default, so FromRgb and the parsers produce opaque colours unless an alpha
            // is given.
            Alpha = 255;
        }

        public ArtColor(Color color)
        {
            Alpha = color.A;
            R = color.R;
            G = color.G;
            B = color.B;
        }

        public ArtColor(ArtColor color)
        {
            Alpha = color.Alpha;
            R = color.R;
            G = color.G;
            B = color.B;
        }

        [XmlAttribute("a")]
        public byte Alpha { get; set; }

        [XmlAttribute("r")]
        public byte R { get; set; }

        [XmlAttribute("g")]
        public byte G { get; set; }

        [XmlAttribute("b")]
        public byte B { get; set; }

        [XmlIgnore]
        public Hsl Hsl
        {
            get
            {
                // Example (255, 128, 0): r is 1, g is about 0.502 and b is 0, so max is 1, min is
                // 0 and lightness is 0.5.
                float r = R / 255f, g = G / 255f, b = B / 255f;
                float max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b));
                float l = (max + min) / 2f;
                // Gray colours have no defined hue, so hue and saturation both come back as 0.
                if (max - min < 1e-6f)
                {
                    return new Hsl(0f, 0f, l);
                }
                float d = max - min;
                // Lightness 0.5 takes the second branch: in the example d is 1 and saturation is
                // 1/(1+0) = 1.
                float s = l > 0.5f ? d / (2f - max - min) : d / (max + min);
                float h;
                if (max == r)
                {
                    // In the example red is largest, giving 0.502 and a hue of about 30 degrees
                    // after the scale by 60; adding 6 when green is below blue keeps the hue
                    // non-negative, so (255, 0, 128) gives 5.498, about 330 degrees.
                    h = (g - b) / d + (g < b ? 6f : 0f);
                }
                else if (max == g)
                {
                    h = (b - r) / d + 2f;
                }
                else
                {
                    h = (r - g) / d + 4f;
                }
                return new Hsl(h * 60f, s, l);
            }
        }

        public static ArtColor FromRgb(byte r, byte g, byte b)
        {
            return new ArtColor { R = r, G = g, B = b };
        }

        /// <summary>
        /// Builds a colour from hue in degrees (wrapped to 0-360) and saturation and lightness
        /// (clamped to 0-1).
        /// </summary>
        public static ArtColor FromHsl(float h, float s, float l)
        {
            // Wraps negative and large hues: -30 gives 330, and 330/360 is about 0.917, the 0-1
            // fraction that HueToRgb works with.
            h = ((h % 360f) + 360f) % 360f / 360f;
            s = Math.Max(0f, Math.Min(1f, s));
            l = Math.Max(0f, Math.Min(1f, l));
            if (s <= 0f)
            {
                // At lightness 0.5 this is 127.5, which rounds to 128.
                var v = ToByte(l);
                return FromRgb(v, v, v);
            }
            float q = l < 0.5f ? l * (1f + s) : l + s - l * s;
            float p = 2f * l - q;
            // Example FromHsl(30, 1, 0.5): q is 1, p is 0 and h is about 0.083. Red at t 0.417
            // gives 1, green at t 0.083 gives 0.5, and blue wraps from -0.25 to 0.75 and gives 0,
            // so the result is (255, 128, 0).
            return FromRgb(ToByte(HueToRgb(p, q, h + 1f / 3f)), ToByte(HueToRgb(p, q, h)), ToByte(HueToRgb(p, q, h - 1f / 3f)));
        }

        /// <summary>
        /// Parses a web colour string; returns null for an empty, "none" or unknown value.
        /// </summary>
        public static ArtColor FromString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            var s = value.Trim().ToLowerInvariant();
            if (s.StartsWith("#"))
            {
                var hex = s.Substring(1);
                if (hex.Length == 3)
                {
                    // Shorthand "#f80" becomes "ff8800".
                    hex = new string(new[] { hex[0], hex[0], hex[1], hex[1], hex[2], hex[2] });
                }
                int argb;
                if (hex.Length != 6 || !int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                {
                    return null;
                }
                // For 0xff8800 the shifts give red 0xff, green 0x88 and blue 0x00; the byte casts
                // drop the higher bits.
                return FromRgb((byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
            }
            int open = s.IndexOf('(');
            if (open > 0 && s.EndsWith(")"))
            {
                var name = s.Substring(0, open).Trim();
                // Takes the text between the parentheses; a trailing % is stripped from each
                // value, so "50%" reads as 50.
                var parts = s.Substring(open + 1, s.Length - open - 2).Split(',');
                if (parts.Length < 3)
                {
                    return null;
                }
                var n = new float[parts.Length];
                for (int i = 0; i < parts.Length; i++)
                {
                    if (!float.TryParse(parts[i].Trim().TrimEnd('%'), NumberStyles.Float, CultureInfo.InvariantCulture, out n[i]))
                    {
                        return null;
                    }
                }
                ArtColor result;
                if (name == "rgb" || name == "rgba")
                {
                    // Channel values are rounded and clamped, so 300 becomes 255.
                    result = FromRgb(ClampByte(n[0]), ClampByte(n[1]), ClampByte(n[2]));
                }
                else if (name == "hsl" || name == "hsla")
                {
                    // hsl(30, 100%, 50%) becomes FromHsl(30, 1, 0.5), which is (255, 128, 0).
                    result = FromHsl(n[0], n[1] / 100f, n[2] / 100f);
                }
                else
                {
                    return null;
                }
                if (n.Length > 3)
                {
                    // The fourth value is alpha in 0-1 and applies under either name, so 0.5 gives
                    // 128; values after the fourth are ignored.
                    result.Alpha = ClampByte(n[3] * 255f);
                }
                return result;
            }
            // Any other text is tried as a System.Drawing colour name; "none" and unknown names
            // are not known colours and give null.
            var known = Color.FromName(s);
            return known.IsKnownColor ? new ArtColor(known) : null;
        }

        /// <summary>
        /// The colour as "#rrggbb" (alpha is not part of the web form).
        /// </summary>
        public string ToWeb()
        {
            return string.Format(CultureInfo.InvariantCulture, "#{0:x2}{1:x2}{2:x2}", R, G, B);
        }

        public Color ToColor()
        {
            return Color.FromArgb(Alpha, R, G, B);
        }

        public int ToArgb()
        {
            return ToColor().ToArgb();
        }

        public bool EqualsByArgb(ArtColor other)
        {
            // Compares alpha as well as RGB.
            return other != null && other.ToArgb() == ToArgb();
        }

        public object Clone()
        {
            return new ArtColor(this);
        }

        public override bool Equals(object obj)
        {
            var other = obj as ArtColor;
            if (other == null && obj is Color)
            {
                // A Color is converted first, so an ArtColor can equal a Color.
                other = new ArtColor((Color)obj);
            }
            return EqualsByArgb(other);
        }

        public override int GetHashCode()
        {
            // Uses the same ARGB integer as Equals, so equal colours hash alike.
            return ToArgb();
        }

        public override string ToString()
        {
            return ToWeb();
        }

        public static implicit operator ArtColor(Color color)
        {
            return new ArtColor(color);
        }

        public static bool operator ==(ArtColor left, Color right)
        {
            return !ReferenceEquals(left, null) && left.ToArgb() == right.ToArgb();
        }

        public static bool operator !=(ArtColor left, Color right)
        {
            return !(left == right);
        }

        private static float HueToRgb(float p, float q, float t)
        {
            if (t < 0f) t += 1f;
            // Brings t back into 0-1 after the plus or minus 1/3 offsets that FromHsl applies.
            if (t > 1f) t -= 1f;
            if (t < 1f / 6f) return p + (q - p) * 6f * t;
            if (t < 0.5f) return q;
            if (t < 2f / 3f) return p + (q - p) * (2f / 3f - t) * 6f;
            return p;
        }

        private static byte ToByte(float unit)
        {
            return ClampByte(unit * 255f);
        }

        private static byte ClampByte(float value)
        {
            // Math.Round rounds halves to even: 127.5 gives 128, and 128.5 also gives 128.
            return (byte)Math.Max(0, Math.Min(255, (int)Math.Round(value)));
        }
    }
}

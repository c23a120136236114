using System;
using System.Globalization;

namespace Branorex.Graph.ImageManipulation
{
    /// <summary>
    /// The "hsl(h, s%, l%)" string form of a colour used by the slider colour commands.
    /// </summary>
    public static class HslColorExtensions
    {
        public static ArtColor ParseHslColor(this string value)
        {
            return ArtColor.FromString(value);
        }

        public static string ToHslString(this ArtColor color)
        {
            if (color == null)
            {
                return null;
            }
            var hsl = color.Hsl;
            return string.Format(CultureInfo.InvariantCulture, "hsl({0}, {1}%, {2}%)",
                (int)Math.Round(hsl.H), (int)Math.Round(hsl.S * 100f), (int)Math.Round(hsl.L * 100f));
        }
    }
}

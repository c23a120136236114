using System.Globalization;
using Branorex.Graph;

namespace Branorex.Export.Helpers
{
    internal static class CssHelper
    {
        /// <summary>
        /// An opaque colour gives "#rrggbb"; a translucent one gives "rgba(r, g, b, a)" with the
        /// alpha between 0 and 1, so two colours that render the same give the same text.
        /// </summary>
        public static string ColorValueToCSS(ArtColor color)
        {
            if (color.Alpha == 255)
            {
                return color.ToWeb();
            }

            return string.Format(CultureInfo.InvariantCulture, "rgba({0}, {1}, {2}, {3:0.##})", color.R, color.G, color.B, color.Alpha / 255f);
        }

        /// <summary>
        /// The number followed by its unit, as "1px" or "50%".
        /// </summary>
        public static string ValueToCss(int value, string unit)
        {
            return value.ToString(CultureInfo.InvariantCulture) + unit;
        }
    }
}

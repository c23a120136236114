/*
 * Formats one gradient stop as CSS text: its color, a space, then its position with a unit suffix.
 */
using System;
using Branorex.Graph;

namespace Branorex.Export.Helpers
{
    /// <summary>
    /// Used to define a gradient stop.
    /// </summary>
    [Serializable]
    internal sealed class GradientStop
    {
        public int Position;
        public ArtColor Color;
        /// <summary>
        /// Unit suffix passed with Position to CssHelper.ValueToCss; it defaults to a percent sign.
        /// </summary>
        public string PositionType = "%";
        public static string ValueToCss(GradientStop stop)
        {
            // A null stop yields an empty string, which GradientStyle.ValueToCss then skips.
            if (stop == null)
                return "";

            return string.Format("{0} {1}",
                CssHelper.ColorValueToCSS(stop.Color),
                CssHelper.ValueToCss(stop.Position, stop.PositionType));
        }
    }
}

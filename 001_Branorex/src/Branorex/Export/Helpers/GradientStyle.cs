/*
 * Builds a CSS linear-gradient background value from a list of stops, and estimates one flat color
 * standing in for the whole gradient. ValueToCss checks IsNone first, then writes Position and
 * appends each stop's CSS text, comma-separated, before closing with no-repeat.
 */
using System;
using System.Collections.Generic;
using Branorex.Graph;

namespace Branorex.Export.Helpers
{
    /// <summary>
    /// Used to define a background gradient.
    /// </summary>
    [Serializable]
    internal sealed class GradientStyle
    {
        public List<GradientStop> Stops;
        public string Position;
        public bool IsFixed;
        public bool IsByHeader;

        public static string ValueToCss(GradientStyle gradient)
        {
            // Example: Position "to right" with two stops gives "linear-gradient(to right,
            // <stop1>, <stop2>) no-repeat".
            if (IsNone(gradient))
                return "";

            // Position is appended with no comma after it, so it must hold only the direction
            // part.
            var result = "linear-gradient(" + gradient.Position;

            foreach (var stop in gradient.Stops)
            {
                var stopVal = GradientStop.ValueToCss(stop);
                if (!string.IsNullOrEmpty(stopVal))
                    result += ", " + stopVal;
            }

            result += ") no-repeat";

            return result;
        }

        public static bool IsNone(GradientStyle gradient)
        {
            // Null, a missing list or fewer than two stops all count as no gradient.
            return gradient == null ||
                   gradient.Stops == null ||
                   gradient.Stops.Count < 2;
        }

        /// <summary>
        /// Averages each color channel over the gradient, weighting each adjacent pair's mean by
        /// the distance between their positions. Example: a channel of 255 at position 0 and 0 at
        /// 100 gives (255+0)*100/2/100 = 127.5, rounded to 128.
        /// </summary>
        public ArtColor GetAverageColor()
        {
            float averageR = 0;
            float averageG = 0;
            float averageB = 0;
            float totalD = 0;

            if (Stops.Count == 1)
            {
                return Stops[0].Color;
            }

            for (var i = 1; i < Stops.Count; i++)
            {
                float d = Stops[i].Position - Stops[i - 1].Position;
                averageR += (Stops[i].Color.R + Stops[i - 1].Color.R)*d;
                averageG += (Stops[i].Color.G + Stops[i - 1].Color.G) * d;
                averageB += (Stops[i].Color.B + Stops[i - 1].Color.B) * d;
                totalD += d;
            }

            // When every stop sits at one position there is no span to weigh, and this also avoids
            // dividing by zero.
            if (totalD == 0)
                return Stops[0].Color;

            // Dividing by 2 completes each pair's mean; adding 0.5 before the byte cast rounds to
            // the nearest value.
            return ArtColor.FromRgb((byte)(averageR / 2 / totalD + 0.5), (byte)(averageG / 2 / totalD + 0.5), (byte)(averageB / 2 / totalD + 0.5));
        }

    }
}

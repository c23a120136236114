/*
 * Models a CSS border as width, style and color, and treats a null, zero-width or colorless border
 * as no border. The equality check and the CSS text build on that single absence rule, and cloning
 * copies the three fields.
 */
using System;
using Branorex.Graph;

namespace Branorex.Export.Helpers
{
    [Serializable]
    internal sealed class BorderStyle : ICloneable
    {
        #region Properties

        public int Width = 0;
        public string Style = "solid";
        public ArtColor Color = null;

        /// <summary>
        /// Style plays no part here: a zero width or a missing color alone makes the border absent.
        /// </summary>
        public static bool IsNone(BorderStyle borderStyle)
        {
            return borderStyle == null || borderStyle.Width == 0 || borderStyle.Color == null;
        }

        /// <summary>
        /// Two absent borders are equal even if their other fields differ. Otherwise width, style
        /// (compared case-sensitively) and the CSS text of each color must match, so distinct color
        /// objects with the same CSS text count as equal.
        /// </summary>
        public static bool IsEquals(BorderStyle borderStyle1, BorderStyle borderStyle2)
        {
            if (IsNone(borderStyle1) && IsNone(borderStyle2))
            {
                return true;
            }

            return !IsNone(borderStyle1) && !IsNone(borderStyle2) && borderStyle1.Width == borderStyle2.Width && borderStyle1.Style == borderStyle2.Style && Branorex.Export.Helpers.CssHelper.ColorValueToCSS(borderStyle1.Color) == Branorex.Export.Helpers.CssHelper.ColorValueToCSS(borderStyle2.Color);
        }

        /// <summary>
        /// A present border yields the CSS width, the lowercased style and the CSS color joined by
        /// spaces; an absent one yields "none".
        /// </summary>
        public static string ValueToCss(BorderStyle borderStyle)
        {
            if (!IsNone(borderStyle))
            {
                return string.Format("{0} {1} {2}", Branorex.Export.Helpers.CssHelper.ValueToCss(borderStyle.Width, "px"), borderStyle.Style.ToLowerInvariant(), Branorex.Export.Helpers.CssHelper.ColorValueToCSS(borderStyle.Color));
            }
            return "none";
        }

        #endregion Properties

        #region ICloneable Members

        /// <summary>
        /// The copy shares the same ArtColor object as the original.
        /// </summary>
        public object Clone()
        {
            return new BorderStyle
                {
                    Width = Width,
                    Color = Color,
                    Style = Style
                };
        }

        /// <summary>
        /// Passes null through and casts the Clone result back to BorderStyle.
        /// </summary>
        public static BorderStyle GetClone(BorderStyle border)
        {
            if (border == null)
            {
                return null;
            }

            return (BorderStyle)border.Clone();
        }

        #endregion ICloneable Members
    }
}

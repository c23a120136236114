/*
 * Fixed, fully opaque colours held as static readonly fields of a nested static class, so callers
 * read them without an instance. Several fields share one value, and the shared pairs are marked
 * below so they can be changed together.
 */
using System.Drawing;

namespace App.Delegates
{
    /// <summary>
    /// Colours of the program's own drawings.
    /// </summary>
    public static class ThemeColors
    {
        /// <summary>
        /// Colours of the layout thumbnails: page, header and menu gradients and outlines.
        /// </summary>
        public static class ViewColors
        {
            public static readonly Color PageBeginGradientColor = Color.White;
            /// <summary>
            /// Same value as BeginGradientColor.
            /// </summary>
            public static readonly Color PageEndGradientColor = Color.FromArgb(255, 234, 243, 255);
            public static readonly Color BeginGradientColor = Color.FromArgb(255, 234, 243, 255);
            /// <summary>
            /// Same value as BeginMenuGradientColor.
            /// </summary>
            public static readonly Color EndGradientColor = Color.FromArgb(255, 183, 206, 246);
            public static readonly Color BeginBorderGradientColor = Color.FromArgb(255, 140, 173, 228);
            /// <summary>
            /// Same value as BeginMenuBorderGradientColor and HeaderDashColor.
            /// </summary>
            public static readonly Color EndBorderGradientColor = Color.FromArgb(255, 112, 144, 199);
            public static readonly Color BeginMenuGradientColor = Color.FromArgb(255, 183, 206, 246);
            /// <summary>
            /// Same value as BeginBorderGradientColor.
            /// </summary>
            public static readonly Color EndMenuGradientColor = Color.FromArgb(255, 140, 173, 228);
            public static readonly Color BeginMenuBorderGradientColor = Color.FromArgb(255, 112, 144, 199);
            public static readonly Color HeaderDashColor = Color.FromArgb(255, 112, 144, 199);
        }
    }
}

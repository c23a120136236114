using System.Drawing;

namespace Branorex.Graph.Fonts
{
    /// <summary>
    /// A font description: family, size, style and unit, with its line height as a multiple of the size.
    /// </summary>
    public sealed class ArtFont
    {
        private ArtFont(string family, float size, FontStyle style, GraphicsUnit unit)
        {
            Family = family;
            Size = size;
            Style = style;
            Unit = unit;
        }

        public string Family { get; private set; }

        public float Size { get; private set; }

        public FontStyle Style { get; private set; }

        public GraphicsUnit Unit { get; private set; }

        /// <summary>
        /// Line spacing of the family divided by its em height (about 1.2 for most fonts).
        /// </summary>
        public float LineHeight
        {
            get
            {
                using (var font = ToFont())
                {
                    var family = font.FontFamily;
                    return (float)family.GetLineSpacing(font.Style) / family.GetEmHeight(font.Style);
                }
            }
        }

        public static ArtFont Create(string family, float size, FontStyle style, GraphicsUnit unit)
        {
            return new ArtFont(family, size, style, unit);
        }

        public Font ToFont()
        {
            return new Font(Family, Size, Style, Unit);
        }
    }
}

using System.Drawing;
using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A font setting: family, size in pixels and style.
    /// </summary>
    public abstract class FontBase : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Family = "Arial";
            Size = 13;
            Style = FontStyle.Regular;
        }

        [Configurable]
        public string Family { get; set; }

        [Configurable]
        public int Size { get; set; }

        [Configurable]
        public FontStyle Style { get; set; }

        /// <summary>
        /// Space around a text in this font (list items, icon texts), in em.
        /// </summary>
        public float MarginLeft { get; set; }
        public float MarginRight { get; set; }
        public float MarginTop { get; set; }
        public float MarginBottom { get; set; }

        public Branorex.Graph.Fonts.ArtFont GetCoreFont()
        {
            return Branorex.Graph.Fonts.ArtFont.Create(Family, Size, Style, GraphicsUnit.Pixel);
        }
    }
}

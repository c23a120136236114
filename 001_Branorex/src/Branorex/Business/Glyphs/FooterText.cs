using System.Xml.Xsl;

namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// Represents the text in the footer area.
    /// </summary>
    public sealed class FooterText : DesignGlyph
    {    
        /// <summary>
        /// Initializes a new instance of the <see cref="FooterText"/> class.
        /// </summary>
        /// <param name="name">The HTML tag name associated with glyph.</param>
        /// <param name="storage">The <see cref="GlyphStorage"/> instance this glyph is to be added.</param>
        public FooterText(string name, GlyphStorage storage)
            : base(storage, name)
        {
        }

        /// <summary>
        /// The implementation should create the template and the corresponding CSS instructions 
        /// for each design.
        /// </summary>
        protected override void Build()
        {
        }
    }
}

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Branorex.Business.Templates
{
    /// <summary>
    /// Output template for one glyph type and extension, optionally tied to one glyph through
    /// GlyphId.
    /// </summary>
    public sealed class GlyphTemplate : ICloneable
    {
        #region Properties

        /// <summary>
        /// Template content.
        /// </summary>
        /// <value>The template content.</value>
        public string Content { get; set; }

        /// <summary>
        /// Extension used for template.
        /// </summary>
        public string Extension { get; set; }

        /// <summary>
        /// Type of glyph which template is used for.
        /// </summary>
        /// <value>The type of glyph which template is used for.</value>
        public string GlyphType { get; set; }

        /// <summary>
        /// Id ('guid') of glyph which have to be rendered.
        /// </summary>
        /// <value>Id ('guid') of glyph which have to be rendered.</value>
        public string GlyphId { get; set; }

        /// <summary>
        /// Decides whether the extension is reported by GetStyleExtensions or by
        /// GetNonStyleExtensions.
        /// </summary>
        public bool StyleTemplate { get; set; }
        #endregion

        #region ICloneable members

        /// <summary>
        /// All members are strings or bool, so a shallow copy is independent.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion

        /// <summary>
        /// For example, "menu.html (120 chars)", or "menu.x1.html (120 chars)" when the id is set.
        /// This throws if Content is null.
        /// </summary>
        public override string ToString()
        {
            return GlyphType + (GlyphId == null ? "" : "." + GlyphId) + "." + Extension + " (" + Content.Length.ToString(CultureInfo.InvariantCulture) + " chars)";
        }
    }
}

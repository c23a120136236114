using System.Collections.ObjectModel;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Branorex.Business.Templates
{
    /// <summary>
    /// Named content container whose glyphs are wrapped with the Prepend and Append text. Its
    /// strings default to empty and it starts visible.
    /// </summary>
    public sealed class Block : ICloneable
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Block()
        {
            // By the default, content (body) glyph always exists.
            ContentGlyphs = new Collection<Glyph>();
            Caption = "";
            Append = "";
            Prepend = "";
            Visible = true;
        }

        /// <summary>
        /// Gets or sets content which have to be appended after rendered glyphs.
        /// </summary>
        public string Append { get; set; }

        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets sequence of glyphs to be rendered within content area.
        /// </summary>
        public Collection<Glyph> ContentGlyphs { get; private set; }

        public string Name { get; set; }

        /// <summary>
        /// Gets or sets content which have to be appended before rendered glyphs.
        /// </summary>
        public string Prepend { get; set; }

        public bool Visible { get; set; }

        #region ICloneable members

        /// <summary>
        /// Shallow on the glyphs: the list is new, but it holds the same Glyph instances, so
        /// changing a glyph in the clone also changes it here.
        /// </summary>
        public object Clone()
        {
            var c = (Block)MemberwiseClone();

            c.ContentGlyphs = new Collection<Glyph>();
            foreach (var item in ContentGlyphs)
            {
                c.ContentGlyphs.Add(item);
            }

            return c;
        }
        #endregion ICloneable members
    }
}

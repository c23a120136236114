using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Branorex.Business.Templates
{
    /// <summary>
    /// Represents an article content area within <see cref="Block"/>.
    /// </summary>
    public sealed class Article : ICloneable
    {
        /// <summary>
        /// Both collections start empty, so callers can add to them without null checks.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Article()
        {
            // By the default, content (body) glyph always exists.
            ContentGlyphs = new Collection<Glyph>();
            Icons = new Dictionary<string, string>();
        }

        #region Properties
        /// <summary>
        /// Gets or sets sequence of glyphs to be rendered within content area.
        /// </summary>
        /// <value>The sequence of glyphs to be rendered within content area.</value>
        public Collection<Glyph> ContentGlyphs { get; private set; }

        /// <summary>
        /// Article name.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Collection of the link icons. Key specifies 'cms' value, while value is an icon image path.
        /// </summary>
        public IDictionary<string, string> Icons { get; private set; }

        public string Name { get; set; }

        #endregion
        #region ICloneable members

        /// <summary>
        /// Deep copy: each glyph is cloned and the icon map is copied, so edits to the clone never
        /// touch this article.
        /// </summary>
        public object Clone()
        {
            var c = (Article)MemberwiseClone();

            c.ContentGlyphs = new Collection<Glyph>();
            foreach (var item in ContentGlyphs)
            {
                c.ContentGlyphs.Add((Glyph)item.Clone());
            }

            c.Icons = new Dictionary<string, string>(Icons);

            return c;
        }
        #endregion
    }
}

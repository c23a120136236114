/*
 * Tree node for template content: a named element with name/value attributes and ordered child
 * nodes. Clone makes a deep copy, so edits to the copy's attributes or children never reach the
 * original.
 */
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Branorex.Business.Templates
{
    public sealed class Glyph : ICloneable
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Glyph()
        {
            Attributes = new NameValueCollection();
            ChildGlyphs = new Collection<Glyph>();
        }

        public NameValueCollection Attributes { get; private set; }
        public Collection<Glyph> ChildGlyphs { get; private set; }
        public string Name { get; set; }

        #region Clone

        #region ICloneable members

        public object Clone()
        {
            var c = (Glyph)MemberwiseClone();

            // Without these replacements, MemberwiseClone would leave the clone sharing the
            // original's attribute collection and child list.
            c.Attributes = new NameValueCollection(Attributes);

            c.ChildGlyphs = new Collection<Glyph>();
            foreach (var item in ChildGlyphs)
            {
                c.ChildGlyphs.Add((Glyph)item.Clone());
            }

            return c;
        }
        #endregion ICloneable members

        #endregion Clone
    }
}

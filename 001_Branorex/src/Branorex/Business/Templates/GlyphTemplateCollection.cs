/*
 * Collection of glyph templates with lookups by glyph type, glyph id and extension. The two
 * extension methods split the templates by the StyleTemplate flag and return each distinct
 * extension once, in first-seen order. FindTemplate prefers an exact id match and otherwise falls
 * back to a template with no id, while Get accepts only an exact match.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Branorex.Business.Templates
{
    public sealed class GlyphTemplateCollection : Collection<GlyphTemplate>
    {
        /// <summary>
        /// Gets project template extensions.
        /// </summary>
        public string[] GetStyleExtensions()
        {
            var l = new List<string>();

            foreach (var i in this)
            {
                // Example: style templates with the extensions css, js and css yield [css, js].
                if (i.StyleTemplate && !l.Contains(i.Extension))
                    l.Add(i.Extension);
            }

            return l.ToArray();
        }

        /// <summary>
        /// Gets resource template extensions.
        /// </summary>
        public string[] GetNonStyleExtensions()
        {
            var l = new List<string>();

            foreach (var i in this)
            {
                if (!i.StyleTemplate && !l.Contains(i.Extension))
                    l.Add(i.Extension);
            }

            return l.ToArray();
        }

        /// <summary>
        /// Returns template for specified glyph, falling back to the template without id.
        /// </summary>
        public GlyphTemplate FindTemplate(string glyphType, string glyphId, string extension)
        {
            GlyphTemplate defaultValue = null;

            foreach (var item in this)
            {
                if (item.GlyphType != glyphType)
                    continue;

                if (item.Extension != extension)
                    continue;

                // An exact id match returns at once; when glyphId is null, a template with no id
                // also matches here.
                if (item.GlyphId == glyphId)
                    return item;

                // If several templates lack an id, the last one seen becomes the fallback.
                if (item.GlyphId == null)
                    defaultValue = item;
            }

            return defaultValue;
        }

        /// <summary>
        /// Returns template exactly matching specified glyph.
        /// </summary>
        public GlyphTemplate Get(string glyphType, string glyphId, string extension)
        {
            foreach (var item in this)
            {
                if (item.GlyphType == glyphType
                    && item.Extension == extension
                    && item.GlyphId == glyphId)
                    return item;
            }

            return null;
        }
    }
}

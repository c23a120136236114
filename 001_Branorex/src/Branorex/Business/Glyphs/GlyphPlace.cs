/*
 * Names the position a glyph's content occupies, defaulting to "children" when none is given;
 * factories build one place or a one-item default list, and lookup returns the first exact name
 * match or null.
 */
using System.Collections.Generic;

namespace Branorex.Business.Glyphs
{
    public sealed class GlyphPlace
    {
        public GlyphPlace()
        {
            this.Name = "children";
        }

        public string Name;

        public static GlyphPlace Create(string position)
        {
            return new GlyphPlace
            {
                Name = NormalizeName(position)
            };
        }

        public static List<GlyphPlace> CreateDefaultList()
        {
            return new List<GlyphPlace> { new GlyphPlace() };
        }

        public static GlyphPlace FindByName(List<GlyphPlace> list, string position)
        {
            if (list == null)
            {
                return null;
            }

            foreach (var o in list)
            {
                // Exact, case-sensitive match, so an unnormalized empty position won't find the
                // default "children" place.
                if (o.Name == position)
                {
                    return o;
                }
            }

            return null;
        }

        public static string NormalizeName(string name)
        {
            return string.IsNullOrEmpty(name) ? "children" : name;
        }
    }
}

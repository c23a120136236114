/*
 * Builds a header background glyph. It stores the height as an invariant-culture string, using "0"
 * when no height is set, and marks the "exists" block.
 */
using System.Globalization;

namespace Branorex.Business.Glyphs
{
    public sealed class HeaderFluidBg : DesignGlyph
    {
        public HeaderFluidBg(string name, GlyphStorage storage)
            : base(storage, name)
        {
        }

        protected override void Build()
        {
            // A height variable that is already present is kept as it is.
            if (!Variables.ContainsKey("height"))
            {
                Variables.Add("height", Height.HasValue ? Height.Value.ToString(CultureInfo.InvariantCulture) : "0");
            }
            Blocks.Add("exists");
        }
    }
}
